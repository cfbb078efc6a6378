#!/bin/sh
# Builds the site and serves it behind nginx.
cd "$(dirname "$0")"
dotnet build src || exit 1
nginx -p "$PWD/" -c nginx.conf
exec fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000
