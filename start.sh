#!/usr/bin/env bash
# Builds the page and its stand-ins, lays out the site in out/site, starts the SQL Server stand-in on
# src/App_Data/schema.sql, fastcgi-mono-server4 and nginx on localhost, and prints the address to open.
# "./start.sh stop" stops them. AUDIT_DB names the database file (default: out/auditing.db), PORT the web port.
set -e
cd "$(dirname "$0")"
out=$PWD/out site=$PWD/out/site run=$PWD/out/run
port=${PORT:-8080} fastcgi_port=9070 sql_port=14330
db=$(realpath -m "${AUDIT_DB:-$out/auditing.db}")

for pid in "$run"/*.pid; do [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null || true; rm -f "$pid"; done
[ "$1" = stop ] && exit 0

for project in src stubs/SignIn stubs/SqlServer; do dotnet build -nologo -v q "$project" >/dev/null; done
rm -rf "$site" && mkdir -p "$site/bin" "$run"
cp -r src/web.config src/images src/script "$site/"
cp src/bin/Debug/net48/*.dll stubs/SignIn/bin/Debug/net48/SignIn.dll "$site/bin/"

dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$db" src/App_Data/schema.sql $sql_port >"$run/sqlserver.log" 2>&1 &
echo $! >"$run/sqlserver.pid"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fastcgi_port >"$run/fastcgi.log" 2>&1 &
echo $! >"$run/fastcgi.pid"
cat >"$run/nginx.conf" <<NGINX
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            fastcgi_pass 127.0.0.1:$fastcgi_port;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
NGINX
nginx -c "$run/nginx.conf" -g 'daemon off;' >>"$run/nginx.log" 2>&1 &

for p in $sql_port $fastcgi_port $port; do
    for i in $(seq 100); do (echo >/dev/tcp/127.0.0.1/$p) 2>/dev/null && break; sleep 0.2; done
done
echo "Open http://localhost:$port/signin.ashx and sign in (role \"manager\" sees the search, grid, export and purge)."
echo "Database: $db (any SQLite client can add records)."
