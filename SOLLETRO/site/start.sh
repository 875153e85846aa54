#!/usr/bin/env bash
# Hosts the SOLLETRO web service (WebService.asmx in this folder) with Debian's nginx-light in
# front of mono-fastcgi-server4, both on 127.0.0.1.
#   bash start.sh [HTTP_PORT] [FASTCGI_PORT]    start (defaults 8080 and 9090)
#   bash start.sh stop [HTTP_PORT]              stop the pair started on HTTP_PORT
# Build first (dotnet build Backend.slnx), which fills bin/ with SOLLETRO.dll and the actions.
set -u
site=$(cd "$(dirname "$0")" && pwd)
if [ "${1:-}" = stop ]; then
  state=/tmp/solletro-site-${2:-8080}
  [ -f "$state/nginx.pid" ] && kill "$(cat "$state/nginx.pid")" 2>/dev/null
  [ -f "$state/fastcgi.pid" ] && kill "$(cat "$state/fastcgi.pid")" 2>/dev/null
  rm -rf "$state"
  exit 0
fi
http=${1:-8080}
fcgi=${2:-9090}
state=/tmp/solletro-site-$http
mkdir -p "$state/logs"
cat > "$state/nginx.conf" <<CONF
worker_processes 1;
pid $state/nginx.pid;
error_log $state/logs/error.log;
events { worker_connections 64; }
http {
  underscores_in_headers on;
  access_log off;
  client_body_temp_path $state/body;
  fastcgi_temp_path $state/fastcgi;
  proxy_temp_path $state/proxy;
  uwsgi_temp_path $state/uwsgi;
  scgi_temp_path $state/scgi;
  server {
    listen 127.0.0.1:$http;
    root $site;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
    }
  }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fcgi" > "$state/logs/fastcgi.log" 2>&1 &
echo $! > "$state/fastcgi.pid"
nginx -c "$state/nginx.conf" -p "$state" 2>>"$state/logs/error.log" || { bash "$0" stop "$http"; exit 1; }
for _ in $(seq 1 100); do
  (exec 3<>/dev/tcp/127.0.0.1/"$fcgi") 2>/dev/null && { echo "http://127.0.0.1:$http/WebService.asmx"; exit 0; }
  sleep 0.2
done
echo "fastcgi-mono-server4 did not start: see $state/logs" >&2
bash "$0" stop "$http"
exit 1
