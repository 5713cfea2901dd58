#!/usr/bin/env bash
# Starts the purchase-order page: PostgreSQL (its role, database and schema where missing), the
# build, fastcgi-mono-server4 and nginx. Run as root. A second run restarts the page's servers.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p run web/App_Data

pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
as_postgres() { runuser -u postgres -- psql -qtAc "$1"; }
[ "$(as_postgres "SELECT 1 FROM pg_roles WHERE rolname = 'pharmacystore'")" = 1 ] ||
    as_postgres "CREATE ROLE pharmacystore LOGIN PASSWORD 'pharmacystore'"
[ "$(as_postgres "SELECT 1 FROM pg_database WHERE datname = 'pharmacystore'")" = 1 ] ||
    as_postgres "CREATE DATABASE pharmacystore OWNER pharmacystore"
PGPASSWORD=pharmacystore PGOPTIONS="-c client_min_messages=warning" psql -q -h 127.0.0.1 -U pharmacystore -d pharmacystore -v ON_ERROR_STOP=1 -f src/schema.sql

dotnet build src/PharmacyStore.csproj -nologo -v q

for pidfile in run/nginx.pid run/fastcgi.pid; do
    if [ -f "$pidfile" ]; then kill "$(cat "$pidfile")" 2>/dev/null || true; rm -f "$pidfile"; fi
done
sleep 1
nohup fastcgi-mono-server4 /applications=/:"$PWD/web" /socket=tcp:127.0.0.1:9000 >run/fastcgi.log 2>&1 &
echo $! >run/fastcgi.pid
nginx -p "$PWD/" -c nginx.conf

url=http://127.0.0.1:8080/PharmacyStore/PurchaseOrder.aspx
for _ in $(seq 60); do
    if curl -fs -o /dev/null "$url"; then echo "$url"; exit 0; fi
    sleep 1
done
echo "the page did not answer at $url; see run/fastcgi.log" >&2
exit 1
