#!/usr/bin/env bash
# Sets up what the service needs on Debian (Mono, MariaDB, nginx with fastcgi-mono-server4),
# loads db/kms.sql into MariaDB and builds, then:
#   bash run.sh test    runs the tests
#   bash run.sh start   serves http://127.0.0.1:8080 in the foreground (Ctrl-C stops it)
set -eu
cd "$(dirname "$0")"
root="$PWD"

missing=""
for package in mono-devel mariadb-server nginx-light mono-fastcgi-server4 libmono-microsoft-web-infrastructure1.0-cil; do
    dpkg -s "$package" > /dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi

mysqladmin ping > /dev/null 2>&1 || service mariadb start
mysql -e "CREATE DATABASE IF NOT EXISTS kms CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'kms'@'localhost' IDENTIFIED BY 'kms';
    CREATE USER IF NOT EXISTS 'kms'@'127.0.0.1' IDENTIFIED BY 'kms';
    GRANT ALL ON kms.* TO 'kms'@'localhost';
    GRANT ALL ON kms.* TO 'kms'@'127.0.0.1';"
mysql kms < db/kms.sql

case "${1:-}" in
    test)
        dotnet test tests/KMSRestApi.Tests/KMSRestApi.Tests.csproj
        ;;
    start)
        dotnet build src/KMSRestApi.csproj
        run=/tmp/kms-nginx
        mkdir -p "$run"
        cat > "$run/nginx.conf" <<NGINX
worker_processes 1;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run;
    server {
        listen 127.0.0.1:8080;
        root $root/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:9000;
        }
    }
}
NGINX
        fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 &
        trap 'kill $! 2> /dev/null' EXIT
        nginx -c "$run/nginx.conf" -g 'daemon off;'
        ;;
    *)
        echo "usage: bash run.sh test|start" >&2
        exit 2
        ;;
esac
