#!/bin/bash
# Starts MariaDB (loading the schema) and the site: fastcgi-mono-server4 behind nginx on 127.0.0.1:8080.
set -e
cd "$(dirname "$0")"
service mariadb start
mysql < src/App_Data/schema.sql
cat > /etc/nginx/conf.d/manage.conf <<CONF
server {
    listen 127.0.0.1:8080;
    root $PWD/src;
    location / {
        include /etc/nginx/fastcgi_params;
        fastcgi_param PATH_INFO "";
        fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        fastcgi_pass 127.0.0.1:9000;
    }
}
CONF
pkill -f fastcgi-mono-server4 || true
nohup fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 > /tmp/manage-fastcgi.log 2>&1 &
nginx -s reload 2>/dev/null || nginx
curl -sf -o /dev/null --retry 30 --retry-connrefused --retry-all-errors --retry-delay 2 http://127.0.0.1:8080/CategoryManager/Index
echo "http://127.0.0.1:8080/CategoryManager/Index"
