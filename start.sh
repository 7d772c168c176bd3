#!/usr/bin/env bash
# Builds the site, then serves src/ on http://127.0.0.1:8080/ with Debian's mono-fastcgi-server4
# behind Debian's nginx. Stays in the foreground; stopping it stops both servers.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
site=$PWD/src
run=$PWD/obj/nginx
mkdir -p "$run"
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:8080;
        root $site;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:9000 &
nginx -c "$run/nginx.conf" &
wait -n
