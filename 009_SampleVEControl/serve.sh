#!/bin/bash
# Serves the page on http://127.0.0.1:8080/ through nginx and fastcgi-mono-server4 (xsp4 crashes on
# this Mono). The SQL Server stand-in must be running. Stops both on exit.
set -euo pipefail
cd "$(dirname "$0")"
SITE="$PWD/src"
RUN="$(mktemp -d)"
export NTLM_USER_FILE="${NTLM_USER_FILE:-$(cd ..; pwd)/stubs/SqlServer/ntlm-users}"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $RUN;
    fastcgi_temp_path $RUN;
    server {
        listen 127.0.0.1:8080;
        root $SITE;
        location / {
            index Default.aspx;
            fastcgi_index Default.aspx;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:9000 &
FASTCGI=$!
trap 'kill $FASTCGI 2>/dev/null || true; rm -rf "$RUN"' EXIT
nginx -c "$RUN/nginx.conf"
