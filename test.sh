#!/bin/bash
# Installs what the build and the tests need (Mono, MariaDB, unixODBC, the MariaDB ODBC
# driver, Xvfb), starts and loads the database, builds and runs the tests.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-devel libmono-system-windows-forms4.0-cil mariadb-server unixodbc odbc-mariadb xvfb xauth gcc"
if ! dpkg -s $PACKAGES >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PACKAGES
fi
bash db/setup.sh
export MONO_IOMAP=all
dotnet build CentralStation.csproj
# The run normally takes under a minute; one that hangs on a window is ended and run once more.
for attempt in 1 2; do
    rc=0
    timeout -k 10 600 xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/Tests.csproj || rc=$?
    [ "$rc" -ne 124 ] && [ "$rc" -ne 137 ] && exit "$rc"
    echo "Test run timed out (attempt $attempt)."
done
exit 124
