#!/bin/bash
# Installs what the site needs, builds it, starts it and runs the tests.
set -e
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete mono-fastcgi-server4 nginx-light mariadb-server chromium
npm ci
m=node_modules p=src/assets/global/plugins z=src/Content/scripts/zTree
mkdir -p src/scripts $p/bootstrap $p/font-awesome $p/simple-line-icons $z/js $z/css
cp $m/jquery/dist/jquery.min.js src/scripts/jquery-1.10.2.min.js
cp $m/jquery-validation/dist/jquery.validate.min.js src/scripts/
cp $m/jquery-validation/dist/localization/messages_zh.min.js src/scripts/messages_cn.js
cp -r $m/bootstrap/dist/. $p/bootstrap
cp -r $m/font-awesome/css $m/font-awesome/fonts $p/font-awesome
cp $m/simple-line-icons/css/simple-line-icons.css $p/simple-line-icons/simple-line-icons.min.css
cp $m/@ztree/ztree_v3/js/jquery.ztree.core.js $z/js/
cp -r $m/@ztree/ztree_v3/css/metroStyle $z/css/
dotnet build src/Manage.csproj
bash start.sh
node --test tests/
