#!/bin/bash
# Sets up the local MariaDB server, both databases, their users and the ODBC DSNs.
# Run as root after mariadb-server, unixodbc and odbc-mariadb are installed. Safe to run again.
set -euo pipefail

DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
CNF=/etc/mysql/mariadb.conf.d/99-centralstation.cnf
DATADIR=/var/lib/mysql
MARKER="$DATADIR/.centralstation-lctn1"
PASSWORD='<password>'

cat > "$CNF" <<'EOF'
[mysqld]
lower_case_table_names = 1
sql_mode = NO_ENGINE_SUBSTITUTION
# Under Mono a closed MDI child is never collected, so the connections its CSWorker opened
# stay open as long as the program runs: a working day of forms needs many more than 151.
max_connections = 2000
EOF

running() { mariadb-admin ping --silent >/dev/null 2>&1; }

stop_server() {
    service mariadb stop >/dev/null 2>&1 || mariadb-admin shutdown >/dev/null 2>&1 || true
    for _ in $(seq 1 60); do running || return 0; sleep 1; done
    echo "MariaDB did not stop" >&2; exit 1
}

start_server() {
    if ! running; then
        service mariadb start >/dev/null 2>&1 || true
        for _ in $(seq 1 60); do running && break; sleep 1; done
        if ! running; then
            # Without a working init script start the server directly.
            mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
            (mysqld_safe >/dev/null 2>&1 &)
            for _ in $(seq 1 60); do running && break; sleep 1; done
        fi
    fi
    running || { echo "MariaDB did not start" >&2; exit 1; }
}

# lower_case_table_names must be set when the data directory is created: a data directory
# made before this script (e.g. by the package) is wiped and created again, once.
if [ ! -e "$MARKER" ]; then
    running && stop_server
    rm -rf "${DATADIR:?}"/* "$DATADIR"/.[!.]* 2>/dev/null || true
    mkdir -p "$DATADIR" && chown mysql:mysql "$DATADIR"
    mariadb-install-db --user=mysql --datadir="$DATADIR" >/dev/null
    touch "$MARKER"
fi

settings_ok() {
    [ "$(mariadb -N -s -e 'SELECT @@lower_case_table_names')" = "1" ] &&
        [ "$(mariadb -N -s -e 'SELECT @@max_connections')" = "2000" ] &&
        ! mariadb -N -s -e 'SELECT @@GLOBAL.sql_mode' | grep -q STRICT
}

# A running server reads the config file only when it starts.
if running && ! settings_ok; then
    stop_server
fi
start_server
settings_ok || { echo "lower_case_table_names, max_connections or sql_mode not in effect" >&2; exit 1; }

mariadb < "$DIR/schema.sql"

mariadb <<EOF
CREATE USER IF NOT EXISTS 'spcsdbu'@'localhost' IDENTIFIED BY '$PASSWORD';
CREATE USER IF NOT EXISTS 'sptodbu'@'localhost' IDENTIFIED BY '$PASSWORD';
ALTER USER 'spcsdbu'@'localhost' IDENTIFIED BY '$PASSWORD';
ALTER USER 'sptodbu'@'localhost' IDENTIFIED BY '$PASSWORD';
GRANT ALL PRIVILEGES ON spcsdb.* TO 'spcsdbu'@'localhost';
GRANT ALL PRIVILEGES ON sptodb.* TO 'spcsdbu'@'localhost';
GRANT ALL PRIVILEGES ON sptodb.* TO 'sptodbu'@'localhost';
FLUSH PRIVILEGES;
EOF

# ODBC: the MariaDB driver (Debian package odbc-mariadb) and the two DSNs the code names.
DRIVER=/usr/lib/x86_64-linux-gnu/odbc/libmaodbc.so
[ -e "$DRIVER" ] || DRIVER="$(find /usr/lib /usr/local/lib -name libmaodbc.so 2>/dev/null | head -n 1)"
[ -n "$DRIVER" ] || { echo "libmaodbc.so not found" >&2; exit 1; }
SOCKET="$(mariadb -N -s -e 'SELECT @@socket')"

touch /etc/odbcinst.ini
if ! grep -q '^\[MariaDB Unicode\]' /etc/odbcinst.ini; then
    cat >> /etc/odbcinst.ini <<EOF

[MariaDB Unicode]
Description=MariaDB Connector/ODBC(Unicode)
Driver=$DRIVER
EOF
fi

# Calls on a connection are serialised by the driver manager: under Mono the finalizer thread
# frees the statements of dropped commands while the program runs others on the same
# connection, which this driver does not guard against. unixODBC takes the Threading level of
# a DSN that names the driver by its path from the [ODBC] section.
awk '/^\[/ { skip = ($0 == "[ODBC]") } !skip' /etc/odbcinst.ini > /etc/odbcinst.ini.tmp
printf '[ODBC]\nThreading=3\n' >> /etc/odbcinst.ini.tmp
mv /etc/odbcinst.ini.tmp /etc/odbcinst.ini

touch /etc/odbc.ini
awk '/^\[/ { skip = ($0 == "[dsnspcsdb]" || $0 == "[dsnsptodb]") } !skip' /etc/odbc.ini > /etc/odbc.ini.tmp
for db in spcsdb sptodb; do
    cat >> /etc/odbc.ini.tmp <<EOF
[dsn$db]
Description=Central station database $db
Driver=$DRIVER
Server=localhost
Socket=$SOCKET
Database=$db
Charset=utf8mb4

EOF
done
mv /etc/odbc.ini.tmp /etc/odbc.ini

echo "Database setup done."
