# Stand-in for a GSM modem: answers AT commands (text mode SMS) on stdin/stdout; socat connects it to a pty.
# Usage: modem.py LOGFILE [--silent]   (each sent SMS is appended to LOGFILE as "number<TAB>text")
import os
import re
import sys

log, silent = sys.argv[1], '--silent' in sys.argv[2:]
buf, number, count = b'', None, 0


def say(text):
    os.write(1, text.encode('latin-1'))


while True:
    data = os.read(0, 4096)
    if not data:
        break
    buf += b'' if silent else data
    while True:
        if number is not None:
            i = buf.find(b'\x1a')
            if i < 0:
                break
            text, buf = buf[:i].decode('latin-1'), buf[i + 1:]
            text = text.replace('\\', '\\\\').replace('\r', '\\r').replace('\n', '\\n')
            with open(log, 'a', encoding='utf-8') as f:
                f.write(number + '\t' + text + '\n')
            count += 1
            number = None
            say('\r\n+CMGS: %d\r\n\r\nOK\r\n' % count)
            continue
        i = buf.find(b'\r')
        if i < 0:
            break
        cmd, buf = buf[:i].decode('latin-1').strip(), buf[i + 1:]
        m = re.fullmatch(r'AT\+CMGS="([^"]*)"', cmd, re.I)
        if not cmd:
            pass
        elif cmd.upper() in ('AT', 'AT+CMGF=1'):
            say('\r\nOK\r\n')
        elif m and re.search(r'\d', m.group(1)):
            number = m.group(1)
            say('\r\n> ')
        else:
            say('\r\nERROR\r\n')
