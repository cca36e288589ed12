#!/usr/bin/env bash
# Builds the site, makes its SQLite database when missing, and serves it at http://127.0.0.1:8080/
# through nginx and fastcgi-mono-server4 (standing in for IIS) until stopped.
# "./start.sh test" does the same, then runs the tests against the started site and stops it again.
set -e
root=$(cd "$(dirname "$0")" && pwd)
site=$root/src/webUygulamasi
dotnet build "$site" -nologo -v q
[ "$(uname -m)" = x86_64 ] || gcc -shared -fPIC -o "$site/bin/SQLite.Interop.dll" "$root/stubs/SQLite.Interop.c" -lsqlite3
db=$site/App_Data/webUygulamasi.sqlite
[ -f "$db" ] || sqlite3 "$db" < "$site/App_Data/schema.sql"
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
nginx -e stderr -p "$run" -c "$root/stubs/nginx.conf" &
for i in $(seq 120); do
    curl -sf -o /dev/null http://127.0.0.1:8080/ && break
    sleep 1
done
echo "webUygulamasi: http://127.0.0.1:8080/"
if [ "$1" = test ]; then
    dotnet test "$root/tests"
else
    wait
fi
