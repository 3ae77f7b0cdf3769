#!/bin/bash
set -e
P="mono-devel mono-fastcgi-server4 libmono-system-web-mvc3.0-cil nginx-light postgresql"
dpkg -s $P &>/dev/null || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y $P; }
service postgresql start
su postgres -c "psql -c \"ALTER USER postgres PASSWORD 'postgres'\""
dotnet build src
cd src && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 &>/dev/null &
nginx -c "$PWD/nginx.conf"
