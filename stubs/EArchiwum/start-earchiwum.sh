#!/bin/bash
# Starts the eArchiwum stand-in on 127.0.0.1 in the background (port $EARCHIWUM_PORT or 8792, documents
# in $EARCHIWUM_DANE or $TMPDIR/ixrora-earchiwum). Records the PID of the server it starts in bin/earchiwum.pid (beside this
# script); does nothing when something already listens on the port.
cd "$(dirname "$0")"
PORT=${EARCHIWUM_PORT:-8792}
if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
DANE=${EARCHIWUM_DANE:-${TMPDIR:-/tmp}/ixrora-earchiwum}
[ -f bin/Debug/EArchiwum.dll ] || dotnet build -nologo -v q . >/dev/null || exit 1
nohup dotnet bin/Debug/EArchiwum.dll "$PORT" "$DANE" > "${TMPDIR:-/tmp}/ixrora-earchiwum.log" 2>&1 &
echo $! > bin/earchiwum.pid
for i in $(seq 1 50); do
  if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
  sleep 0.2
done
echo "eArchiwum stand-in did not start" >&2; exit 1
