#!/usr/bin/env bash
# Builds the site, sets up MariaDB, and serves src/ with fastcgi-mono-server4 behind nginx.
set -e
cd "$(dirname "$0")"
bash setup.sh
dotnet build src -v q -nologo
pkill -f fastcgi-mono-server4 || true
[ -f /tmp/almuhasba-nginx.pid ] && nginx -p "$PWD/" -c nginx.conf -s stop 2>/dev/null || true
nohup fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 >/tmp/almuhasba-mono.log 2>&1 &
nginx -p "$PWD/" -c nginx.conf
echo "Almuhasba is served at http://127.0.0.1:8080/"
