# Shared by test.sh and start.sh: Debian packages, the private MariaDB server, db/ loading, build, runtime settings.
set -euo pipefail
REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
. "$REPO/scripts/db.conf"
DB_DIR="$REPO/.db"; RUN_DIR="$REPO/.run"; SOCK="$DB_DIR/mysqld.sock"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
SQL=(mariadb --no-defaults --protocol=socket --socket="$SOCK" -uroot --default-character-set=utf8mb4)

install_missing() {
  local missing=() p
  for p in mono-devel xvfb xauth libgdiplus fonts-wqy-microhei mariadb-server; do
    dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
  done
  if [ ${#missing[@]} -gt 0 ]; then
    echo "Installing ${missing[*]}"
    local sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -qq
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq "${missing[@]}" >/dev/null
  fi
}

db_start() {
  DB_STARTED=0
  if mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1; then return; fi
  if [ ! -d "$DB_DIR/mysql" ]; then
    mkdir -p "$DB_DIR"
    mariadb-install-db --no-defaults --datadir="$DB_DIR" --auth-root-authentication-method=normal \
      --lower-case-table-names=1 --skip-test-db $([ "$(id -u)" = 0 ] && echo --user=root) >"$DB_DIR/install.log" 2>&1 \
      || { cat "$DB_DIR/install.log"; exit 1; }
  fi
  setsid mariadbd --no-defaults --datadir="$DB_DIR" --socket="$SOCK" --port="$DB_PORT" --bind-address=127.0.0.1 \
    --pid-file="$DB_DIR/mariadbd.pid" --log-error="$DB_DIR/error.log" --lower-case-table-names=1 --skip-name-resolve \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --innodb-buffer-pool-size=64M \
    $([ "$(id -u)" = 0 ] && echo --user=root) </dev/null >/dev/null 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --no-defaults --socket="$SOCK" -uroot ping >/dev/null 2>&1 && { DB_STARTED=1; return; }
    sleep 1
  done
  echo "MariaDB did not start:"; tail -20 "$DB_DIR/error.log"; exit 1
}

db_stop() {
  if [ "${DB_STARTED:-0}" = 1 ] && [ "${KEEP_DB:-0}" != 1 ]; then
    mariadb-admin --no-defaults --socket="$SOCK" -uroot shutdown >/dev/null 2>&1 || true
  fi
}

db_load() {
  "${SQL[@]}" -e "DROP DATABASE IF EXISTS \`$DB_NAME\`; CREATE DATABASE \`$DB_NAME\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
    CREATE USER IF NOT EXISTS '$DB_USER'@'%' IDENTIFIED BY '$DB_PASSWORD'; GRANT ALL ON \`$DB_NAME\`.* TO '$DB_USER'@'%';"
  for f in schema procedures seed; do
    "${SQL[@]}" "$DB_NAME" < "$REPO/db/$f.sql" || { echo "db/$f.sql failed to load"; exit 1; }
  done
}

# .run/appSettings.config: Client.exe's and the tests' settings (App.config files point at it), with the port and absolute folders.
write_settings() {
  mkdir -p "$RUN_DIR/print"
  { echo '<?xml version="1.0" encoding="utf-8"?>'; echo '<appSettings>'
    grep '<add key=' "$REPO/000_Client/Start/App.config" \
      | sed -e "s|Port=[0-9]*;Database=[^;]*;User ID=[^;]*;Password=[^\"]*|Port=$DB_PORT;Database=$DB_NAME;User ID=$DB_USER;Password=$DB_PASSWORD|" \
            -e "s|key=\"TemplateFolder\" value=\"[^\"]*\"|key=\"TemplateFolder\" value=\"$REPO/templates\"|" \
            -e "s|key=\"PrintFolder\" value=\"[^\"]*\"|key=\"PrintFolder\" value=\"$RUN_DIR/print\"|"
    echo '</appSettings>'; } > "$RUN_DIR/appSettings.config"
}

build() {
  dotnet build "$REPO/Client.slnx" -nologo -v:q -clp:ErrorsOnly
}

prepare() {
  install_missing
  db_start
  trap db_stop EXIT
  db_load
  write_settings
  build
}
