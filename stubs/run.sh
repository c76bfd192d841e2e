#!/usr/bin/env bash
# Starts the stand-ins of stubs/ on this machine (SQL Server, GSM modem, SMS gateway) and SmsSender against them.
# Run-time files go to run/ (or $RUN_DIR); Settings.xml and the exe's config are written only when they don't point here yet.
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD RUN=${RUN_DIR:-$PWD/run} SQL_PORT=${SQL_PORT:-14330} GW_PORT=${GW_PORT:-18080} GW_KEY=${GW_KEY:-teszt-kulcs}
EXE_DIR=$ROOT/src/bin/Debug/net48
mkdir -p "$RUN/data"
dotnet build SmsSender.sln -v q -nologo
gcc -shared -fPIC -o "$RUN/ptyshim.so" stubs/GsmModem/ptyshim.c -ldl
trap 'kill $(jobs -p) 2>/dev/null' EXIT
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$SQL_PORT" "$RUN/data" \
    SmsSender=src/SmsSender.sql CobraConto=stubs/SqlServer/CobraConto.sql > "$RUN/sqlserver.log" 2>&1 &
socat pty,link="$RUN/ttyGSM",raw,echo=0 EXEC:"python3 $ROOT/stubs/GsmModem/modem.py $RUN/modem.log" &
python3 stubs/SmsGateway/gateway.py "$GW_PORT" "$GW_KEY" "$RUN/gateway.log" > "$RUN/gateway.out" 2>&1 &
until grep -q listening "$RUN/sqlserver.log" 2>/dev/null && [ -e "$RUN/ttyGSM" ]; do sleep 0.2; done
grep -q "127.0.0.1,$SQL_PORT" "$EXE_DIR/SmsSender.exe.config" ||
    sed -i "s|Data Source=.\\\\SQLExpress;Initial Catalog=CobraConto;Integrated Security=True|Data Source=127.0.0.1,$SQL_PORT;Initial Catalog=CobraConto;User ID=sa;Password=sa|" "$EXE_DIR/SmsSender.exe.config"
[ -e "$EXE_DIR/Settings.xml" ] || cat > "$EXE_DIR/Settings.xml" <<XML
<SettingsDialogParamDataSet>
  <SmsSendingParam>
    <ModemPort>$RUN/ttyGSM</ModemPort>
    <TimerInterval>10</TimerInterval>
    <FromHour>0</FromHour>
    <ToHour>23</ToHour>
    <IsStartAfterLoad>true</IsStartAfterLoad>
    <SendingModeType>0</SendingModeType>
  </SmsSendingParam>
  <PhoneBookParam>
    <ServerName>127.0.0.1,$SQL_PORT</ServerName>
    <CatalogName>SmsSender</CatalogName>
    <ChannelId>1</ChannelId>
  </PhoneBookParam>
  <BipkampanyParam>
    <APIIdent>$GW_KEY</APIIdent>
    <URLAddress>api.bipkampany.hu</URLAddress>
    <SenderId></SenderId>
  </BipkampanyParam>
</SettingsDialogParamDataSet>
XML
cd "$EXE_DIR"
ENV=(env MONO_IOMAP=all LD_PRELOAD="$RUN/ptyshim.so" http_proxy="http://127.0.0.1:$GW_PORT" mono SmsSender.exe)
if [ -n "${DISPLAY:-}" ]; then "${ENV[@]}"; else xvfb-run -a "${ENV[@]}"; fi
