#!/usr/bin/env bash
# Stand-in for the SQL Server database the program reads: SQL Server is not on these machines, so
# this starts MariaDB on 127.0.0.1 (port SAMPLE_DB_PORT, 3307 by default) and loads a small sample
# database with its own user. It does nothing but load the sample when the server is already up.
set -e
port=${SAMPLE_DB_PORT:-3307}
dir="$(cd "$(dirname "$0")/.." && pwd)/.database"
sock="$dir/mysqld.sock"

if ! command -v mariadbd >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi

if [ ! -d "$dir/data/mysql" ]; then
  mkdir -p "$dir"
  mariadb-install-db --user=root --datadir="$dir/data" >/dev/null
fi

if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
  mariadbd --user=root --datadir="$dir/data" --bind-address=127.0.0.1 --port="$port" --socket="$sock" \
    --pid-file="$dir/mysqld.pid" --log-error="$dir/error.log" >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break
    sleep 1
  done
fi

mariadb --socket="$sock" -u root <<'SQL'
-- mariadb-install-db's anonymous accounts would shadow the sample user on localhost.
DELETE FROM mysql.global_priv WHERE User = '';
FLUSH PRIVILEGES;
CREATE DATABASE IF NOT EXISTS sampledb;
CREATE USER IF NOT EXISTS 'sample'@'%' IDENTIFIED BY 'sample-password';
GRANT ALL ON sampledb.* TO 'sample'@'%';
-- A database with no tables, with its own user, who can also read sampledb.
CREATE DATABASE IF NOT EXISTS emptydb;
CREATE USER IF NOT EXISTS 'empty'@'%' IDENTIFIED BY 'empty-password';
GRANT ALL ON emptydb.* TO 'empty'@'%';
GRANT SELECT ON sampledb.* TO 'empty'@'%';
USE sampledb;
CREATE TABLE IF NOT EXISTS customers (customer_id INT PRIMARY KEY AUTO_INCREMENT, name VARCHAR(50) NOT NULL, email VARCHAR(100));
CREATE TABLE IF NOT EXISTS products (product_id INT PRIMARY KEY AUTO_INCREMENT, name VARCHAR(50) NOT NULL, price DECIMAL(10,2) NOT NULL);
CREATE TABLE IF NOT EXISTS orders (order_id INT PRIMARY KEY AUTO_INCREMENT, customer_id INT NOT NULL, order_date DATETIME NOT NULL,
  FOREIGN KEY (customer_id) REFERENCES customers (customer_id));
CREATE TABLE IF NOT EXISTS order_products (order_id INT NOT NULL, product_id INT NOT NULL, PRIMARY KEY (order_id, product_id),
  FOREIGN KEY (order_id) REFERENCES orders (order_id), FOREIGN KEY (product_id) REFERENCES products (product_id));
CREATE TABLE IF NOT EXISTS audit_log (message VARCHAR(200), logged_at DATETIME);
CREATE OR REPLACE VIEW customer_orders AS
  SELECT c.customer_id, c.name, o.order_id, o.order_date FROM customers c JOIN orders o ON o.customer_id = c.customer_id;
SQL

echo "Database Settings: Server 127.0.0.1,$port  Database sampledb  User Name sample  Password sample-password"
echo "(a database with no tables: Database emptydb  User Name empty  Password empty-password; this user can also read sampledb)"
