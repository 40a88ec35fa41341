#!/usr/bin/env bash
# The IIS replacement: serves src/ with Mono's ASP.NET FastCGI server behind nginx at
# http://127.0.0.1:8080/ until Ctrl+C, which stops both.
cd "$(dirname "$0")/.." && run=$(mktemp -d) && trap 'kill 0' EXIT
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9100 &
sed "s|ROOT|$PWD/src|" host/nginx.conf > $run/nginx.conf
nginx -p $run -e stderr -c $run/nginx.conf -g 'daemon off; pid nginx.pid;'
