#!/bin/bash
# Starts the eZamowienia stand-in on 127.0.0.1 in the background (port $EZAM_PORT or 8794); its orders are
# $EZAM_ZAMOWIENIA or $TMPDIR/ixrora-ezamowienia/zamowienia.xml, first copied from dane/zamowienia.xml. Records the PID of the server it
# starts in bin/ezamowienia.pid (beside this script); does nothing when something already listens on the port.
cd "$(dirname "$0")"
PORT=${EZAM_PORT:-8794}
if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
PLIK=${EZAM_ZAMOWIENIA:-${TMPDIR:-/tmp}/ixrora-ezamowienia/zamowienia.xml}
mkdir -p "$(dirname "$PLIK")"
[ -f "$PLIK" ] || cp dane/zamowienia.xml "$PLIK"
[ -f bin/Debug/EZamowienia.dll ] || dotnet build -nologo -v q . >/dev/null || exit 1
nohup dotnet bin/Debug/EZamowienia.dll "$PORT" "$PLIK" > "${TMPDIR:-/tmp}/ixrora-ezamowienia.log" 2>&1 &
echo $! > bin/ezamowienia.pid
for i in $(seq 1 50); do
  if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
  sleep 0.2
done
echo "eZamowienia stand-in did not start" >&2; exit 1
