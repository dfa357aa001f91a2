#!/bin/bash
# Serves the report pages on http://127.0.0.1:PORT/ (PORT defaults to 8080) until stopped:
# Debian's ASP.NET host for FastCGI (mono-fastcgi-server4) behind nginx. Debian's xsp4 (4.2)
# doesn't start on Mono 6.8, whose Mono.Security no longer has the TLS types it names.
PORT=${1:-8080}
ROOT="$(cd "$(dirname "$0")" && pwd)"
RUN=$(mktemp -d)
trap 'kill $FCGI $NGINX 2>/dev/null; wait; rm -rf "$RUN"; exit' EXIT INT TERM
fastcgi-mono-server4 --applications=/:"$ROOT" --socket=unix --filename="$RUN/fcgi.sock" &
FCGI=$!
cat > "$RUN/nginx.conf" <<CONF
daemon off;
user root;
pid nginx.pid;
error_log stderr;
events { }
http {
	access_log off;
	server {
		listen 127.0.0.1:$PORT;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME $ROOT\$fastcgi_script_name;
			fastcgi_pass unix:$RUN/fcgi.sock;
		}
	}
}
CONF
nginx -e stderr -p "$RUN" -c "$RUN/nginx.conf" &
NGINX=$!
wait
