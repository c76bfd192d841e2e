# Stand-in for the HTTP SMS gateway (api.bipkampany.hu), reached as an HTTP proxy (http_proxy) on 127.0.0.1.
# Usage: gateway.py PORT KEY LOGFILE   (each accepted SMS is appended to LOGFILE as "number<TAB>message<TAB>senderid")
import re
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

port, key, log = int(sys.argv[1]), sys.argv[2], sys.argv[3]


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        q = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path != '/sendsms':
            reply = 'status=ERR code=100'
        elif q.get('key') != key:
            reply = 'status=ERR code=101'
        elif not re.fullmatch(r'36\d{9}', q.get('number', '')):
            reply = 'status=ERR code=102'
        else:
            text = q.get('message', '').replace('\\', '\\\\').replace('\r', '\\r').replace('\n', '\\n')
            with open(log, 'a', encoding='utf-8') as f:
                f.write('\t'.join([q['number'], text, q.get('senderid', '')]) + '\n')
            reply = 'status=OK'
        body = reply.encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = HTTPServer(('127.0.0.1', port), Handler)
print('listening', flush=True)
server.serve_forever()
