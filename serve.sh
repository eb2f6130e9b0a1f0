#!/usr/bin/env bash
# Builds the blog and serves it at http://localhost:49170/ with Debian's
# fastcgi-mono-server4 behind nginx until stopped (Ctrl-C or a signal).
# Usage: ./serve.sh [site folder, default src]
set -euo pipefail
site=$(cd "${1:-$(dirname "$0")/src}" && pwd)
dotnet build "$site/Blog.csproj" -nologo -v q

run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {
}
http {
    access_log off;
    server {
        listen 127.0.0.1:49170;
        location / {
            root $site;
            index Default.aspx;
            fastcgi_pass 127.0.0.1:49171;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:49171 &
nginx -c "$run/nginx.conf" &
echo "Serving $site at http://localhost:49170/"
wait -n
