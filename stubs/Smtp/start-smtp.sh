#!/bin/bash
# Starts the SMTP stand-in on 127.0.0.1 in the background (port $SMTP_PORT or 2525, mail in $SMTP_MAILDIR or
# $TMPDIR/ixrora-mail). Records the PID of the server it starts in bin/smtp.pid (beside this
# script); does nothing when something already listens on the port.
cd "$(dirname "$0")"
PORT=${SMTP_PORT:-2525}
if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
[ -f bin/Debug/Smtp.dll ] || dotnet build -nologo -v q . >/dev/null || exit 1
nohup dotnet bin/Debug/Smtp.dll "$PORT" > "${TMPDIR:-/tmp}/ixrora-smtp.log" 2>&1 &
echo $! > bin/smtp.pid
for i in $(seq 1 50); do
  if (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then exit 0; fi
  sleep 0.2
done
echo "SMTP stand-in did not start" >&2; exit 1
