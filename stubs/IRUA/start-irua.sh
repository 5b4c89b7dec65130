#!/bin/bash
# Starts the IRUA web service stand-in on 127.0.0.1 in the background (port $IRUA_PORT or 8793, received XML in
# $IRUA_DANE or $TMPDIR/ixrora-irua). Records the PID of the server it starts in bin/irua.pid (beside this
# script); does nothing when something already listens on the port.
cd "$(dirname "$0")"
PORT=${IRUA_PORT:-8793}
if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
[ -f bin/Debug/IRUA.dll ] || dotnet build -nologo -v q . >/dev/null || exit 1
nohup dotnet bin/Debug/IRUA.dll "$PORT" > "${TMPDIR:-/tmp}/ixrora-irua.log" 2>&1 &
echo $! > bin/irua.pid
for i in $(seq 1 50); do
  if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
  sleep 0.2
done
echo "IRUA stand-in did not start" >&2; exit 1
