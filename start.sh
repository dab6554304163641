#!/usr/bin/env bash
# Builds the site, makes the SQLite database when it is absent, and serves the site on
# http://127.0.0.1:8080 (nginx in front of fastcgi-mono-server4).
#   ./start.sh        start both servers and wait until Home answers
#   ./start.sh stop   stop them
#   ./start.sh test   start, run the tests, stop
set -e
root=$(cd "$(dirname "$0")" && pwd)
src=$root/src run=$root/.run
mkdir -p "$run"

stop() {
    [ -f "$run/fastcgi.pid" ] && kill -9 "$(cat "$run/fastcgi.pid")" 2>/dev/null || true
    [ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
    rm -f "$run"/*.pid
}

case "$1" in
stop) stop; exit 0 ;;
test) "$0"; trap stop EXIT; dotnet test "$root/tests"; exit ;;
esac

stop
dotnet build "$src/IssuesManagement.csproj" -nologo -v q
[ -f "$src/App_Data/IssueManagement.db" ] || sqlite3 "$src/App_Data/IssueManagement.db" < "$src/App_Data/IssueManagement.sql"

cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    server {
        listen 127.0.0.1:8080;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME $src\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$src" /socket=tcp:127.0.0.1:9000 > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
nginx -c "$run/nginx.conf" -p "$run"

for i in $(seq 120); do
    if curl -sf -o /dev/null http://127.0.0.1:8080/UI/Home.aspx; then
        # Opens the service's host before any caller does: Mono hangs requests that race to open it.
        curl -s -o /dev/null http://127.0.0.1:8080/IssueManagementService.svc
        echo "Serving http://127.0.0.1:8080/UI/Home.aspx"; exit 0
    fi
    sleep 1
done
echo "The site did not answer; see $run/fastcgi.log" >&2
exit 1
