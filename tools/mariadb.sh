#!/bin/bash
# Starts a MariaDB server on 127.0.0.1 with a data folder of its own (the stand-in for SQL Server,
# see README) and creates the central and the local database. Settings: DB_PORT, DB_DIR.
set -e
PORT=${DB_PORT:-3306}
DIR=${DB_DIR:-/tmp/frontend-mariadb}
if mariadb -h 127.0.0.1 -P "$PORT" -u root -e 'select 1' >/dev/null 2>&1; then exit 0; fi
mkdir -p "$DIR"
if [ ! -d "$DIR/data/mysql" ]; then
  mariadb-install-db --no-defaults --user=root --datadir="$DIR/data" --auth-root-authentication-method=normal >"$DIR/install.log" 2>&1
fi
mariadbd --no-defaults --user=root --datadir="$DIR/data" --bind-address=127.0.0.1 --port="$PORT" \
  --socket="$DIR/mysqld.sock" --pid-file="$DIR/mysqld.pid" --log-error="$DIR/error.log" \
  --lower-case-table-names=1 --sql-mode=ANSI_QUOTES,PIPES_AS_CONCAT,STRICT_TRANS_TABLES \
  --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --max-allowed-packet=256M >/dev/null 2>&1 &
for i in $(seq 1 60); do
  mariadb -h 127.0.0.1 -P "$PORT" -u root -e 'select 1' >/dev/null 2>&1 && break
  sleep 1
done
mariadb -h 127.0.0.1 -P "$PORT" -u root -e "CREATE DATABASE IF NOT EXISTS StoreMasterPOS CHARACTER SET utf8mb4; CREATE DATABASE IF NOT EXISTS StoreMasterPOS_Local CHARACTER SET utf8mb4;"
