#!/bin/bash
# Starts MariaDB when it is not running, then creates the database $1 (default ems) and its
# user, and loads db/schema.sql into it. Run as root.
set -e
DB=${1:-ems}
cd "$(dirname "$0")"
if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld && (mysqld_safe --user=mysql >/dev/null 2>&1 &))
    for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS \`$DB\`;
CREATE USER IF NOT EXISTS 'ems'@'localhost' IDENTIFIED BY 'ems';
CREATE USER IF NOT EXISTS 'ems'@'127.0.0.1' IDENTIFIED BY 'ems';
GRANT ALL ON \`$DB\`.* TO 'ems'@'localhost';
GRANT ALL ON \`$DB\`.* TO 'ems'@'127.0.0.1';"
mysql "$DB" < schema.sql
