#!/usr/bin/env bash
# Builds the site, then serves src/DataBindingDemo/files/ at http://127.0.0.1:$PORT/ (8080 by default)
# with fastcgi-mono-server4 on 127.0.0.1:$((PORT + 1000)) behind nginx, until Ctrl-C.
set -eu
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FASTCGI_PORT=$((PORT + 1000))
ROOT=$PWD/src/DataBindingDemo/files
dotnet build src/DataBindingDemo/DataBindingDemo.csproj -nologo -v q

RUN=$(mktemp -d)
cat > "$RUN/nginx.conf" <<CONF
user $(id -un);
pid $RUN/nginx.pid;
error_log stderr;
events {}
http {
    include /etc/nginx/mime.types;
    access_log off;
    client_body_temp_path $RUN;
    fastcgi_temp_path $RUN;
    proxy_temp_path $RUN;
    uwsgi_temp_path $RUN;
    scgi_temp_path $RUN;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT;
        # all to ASP.NET, which serves the stylesheets too and keeps webdb/ and the sources from view
        location /bin/ {
            deny all;
        }
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$ROOT" /socket=tcp:127.0.0.1:$FASTCGI_PORT &
MONO=$!
nginx -e stderr -c "$RUN/nginx.conf" -g 'daemon off;' &
NGINX=$!
trap 'kill $MONO $NGINX 2>/dev/null; wait; rm -rf "$RUN"' EXIT
trap 'exit 0' INT TERM
echo "Serving $ROOT at http://127.0.0.1:$PORT/"
wait
