#!/bin/bash
# Starts the FK (iFK) stand-in on 127.0.0.1 in the background (port $FK_PORT or 8791); its books are
# $FK_KSIEGI or $TMPDIR/ixrora-fk/ksiegi.xml, first copied from dane/ksiegi.xml. Records the PID of the server it
# starts in bin/fk.pid (beside this script); does nothing when something already listens on the port.
cd "$(dirname "$0")"
PORT=${FK_PORT:-8791}
if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
KSIEGI=${FK_KSIEGI:-${TMPDIR:-/tmp}/ixrora-fk/ksiegi.xml}
mkdir -p "$(dirname "$KSIEGI")"
[ -f "$KSIEGI" ] || cp dane/ksiegi.xml "$KSIEGI"
[ -f bin/Debug/FK.dll ] || dotnet build -nologo -v q . >/dev/null || exit 1
nohup dotnet bin/Debug/FK.dll "$PORT" "$KSIEGI" > "${TMPDIR:-/tmp}/ixrora-fk.log" 2>&1 &
echo $! > bin/fk.pid
for i in $(seq 1 50); do
  if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
  sleep 0.2
done
echo "FK stand-in did not start" >&2; exit 1
