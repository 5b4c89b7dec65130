#!/bin/bash
# Starts the SQL Server stand-in: MariaDB on 127.0.0.1:3307 (data in /tmp/ixrora-mariadb) with the
# program's database from db/*.sql and SQL Server's own procedures from stubs/SqlServer/*.sql, and the TDS
# listener stubs/SqlServer on 127.0.0.1:14330. Their PIDs are in $DATA/mariadbd.pid and $DATA/listener.pid, and
# what this run started also in .ci/bin/*.pid of this clone (what CI stops).
# The program then connects with server "127.0.0.1,14330", database IXRORA, login ixrora, password ixrora.
# Settings can be changed through the environment variables below; IXRORA_SQL_TRACE=1 makes the listener
# write every request and its MariaDB rewrite to $DATA/listener.log.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATA="${IXRORA_SQL_DATA:-/tmp/ixrora-mariadb}"
MPORT="${IXRORA_MARIADB_PORT:-3307}"
TPORT="${IXRORA_SQL_PORT:-14330}"
BAZA="${IXRORA_SQL_DB:-IXRORA}"
LOGIN="${IXRORA_SQL_LOGIN:-ixrora}"
HASLO="${IXRORA_SQL_PASSWORD:-ixrora}"
DANE="$DATA/data"
SOCK="$DATA/mysqld.sock"

if ! command -v mariadbd >/dev/null && [ ! -x /usr/sbin/mariadbd ]; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server mariadb-client >/dev/null
fi
MARIADBD="$(command -v mariadbd || echo /usr/sbin/mariadbd)"

czekaj() { # czekaj <opis> <polecenie...>
  local opis="$1"; shift
  for _ in $(seq 1 120); do "$@" >/dev/null 2>&1 && return 0; sleep 0.5; done
  echo "start-sql: $opis did not come up" >&2; return 1
}

nasluch() { (exec 3<>/dev/tcp/127.0.0.1/"$TPORT") 2>/dev/null; }
if mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1 && nasluch && [ -z "${IXRORA_SQL_RELOAD:-}" ]; then
  echo "start-sql: already running (MariaDB 127.0.0.1:$MPORT, SQL Server stand-in 127.0.0.1,$TPORT); IXRORA_SQL_RELOAD=1 reloads db/"
  exit 0
fi

# MariaDB: started here => a new data folder, and the database loaded from db/*.sql
ZALADUJ="${IXRORA_SQL_RELOAD:-}"
if ! mariadb-admin --socket="$SOCK" -uroot ping >/dev/null 2>&1; then
  if [ -f "$DATA/mariadbd.pid" ] && kill -0 "$(cat "$DATA/mariadbd.pid")" 2>/dev/null; then
    czekaj "MariaDB" mariadb-admin --socket="$SOCK" -uroot ping   # still starting
  else
    rm -rf "$DANE"
    mkdir -p "$DANE"
    mariadb-install-db --no-defaults --lower-case-table-names=1 --datadir="$DANE" --user=root --auth-root-authentication-method=normal >"$DATA/install.log" 2>&1
    "$MARIADBD" --no-defaults --datadir="$DANE" --socket="$SOCK" --port="$MPORT" --bind-address=127.0.0.1 \
      --user=root --pid-file="$DATA/mariadbd.pid" --log-error="$DATA/error.log" \
      --character-set-server=utf8mb4 --collation-server=utf8mb4_polish_ci --lower-case-table-names=1 --max-connections=2000 >>"$DATA/mariadbd.out" 2>&1 &
    mkdir -p "$ROOT/.ci/bin" && echo $! > "$ROOT/.ci/bin/mariadbd.pid"
    czekaj "MariaDB" mariadb-admin --socket="$SOCK" -uroot ping
  fi
  ZALADUJ=1
fi

SQL() { mariadb --socket="$SOCK" -uroot --default-character-set=utf8mb4 "$@"; }
if [ -n "$ZALADUJ" ] || ! SQL -e "USE \`$BAZA\`" >/dev/null 2>&1; then
  SQL -e "DROP DATABASE IF EXISTS \`$BAZA\`; CREATE DATABASE \`$BAZA\` CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;
    CREATE USER IF NOT EXISTS '$LOGIN'@'127.0.0.1' IDENTIFIED BY '$HASLO';
    CREATE USER IF NOT EXISTS '$LOGIN'@'localhost' IDENTIFIED BY '$HASLO';
    GRANT ALL ON *.* TO '$LOGIN'@'127.0.0.1'; GRANT ALL ON *.* TO '$LOGIN'@'localhost'; FLUSH PRIVILEGES;"
  for f in $(ls "$ROOT"/db/*.sql 2>/dev/null | LC_ALL=C sort) $(ls "$ROOT"/stubs/SqlServer/*.sql 2>/dev/null | LC_ALL=C sort); do
    SQL --database="$BAZA" < "$f" || echo "start-sql: WARNING: loading $f failed, going on" >&2
  done
fi

if ! nasluch; then
  dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -nologo -v q -o "$DATA/listener" >"$DATA/listener-build.log" 2>&1 \
    || { cat "$DATA/listener-build.log" >&2; exit 1; }
  nohup dotnet "$DATA/listener/SqlServer.dll" --port "$TPORT" --mariadb-host 127.0.0.1 --mariadb-port "$MPORT" \
    --database "$BAZA" ${IXRORA_SQL_TRACE:+--trace} >"$DATA/listener.log" 2>&1 & echo $! > "$DATA/listener.pid"
  mkdir -p "$ROOT/.ci/bin" && cp "$DATA/listener.pid" "$ROOT/.ci/bin/listener.pid"
  czekaj "TDS listener" nasluch
fi
echo "start-sql: MariaDB 127.0.0.1:$MPORT, SQL Server stand-in 127.0.0.1,$TPORT (database $BAZA, login $LOGIN)"
