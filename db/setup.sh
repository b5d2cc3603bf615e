#!/usr/bin/env bash
# Starts the local MariaDB and creates the monitoring database, the DBReport
# stand-in (database dbo) and their user, as README.md describes.
set -eu
cd "$(dirname "$0")"
service mariadb start
mysql <<'SQL'
CREATE DATABASE IF NOT EXISTS monitoring;
CREATE DATABASE IF NOT EXISTS dbo;
CREATE USER IF NOT EXISTS 'report'@'localhost' IDENTIFIED BY 'report';
GRANT ALL ON monitoring.* TO 'report'@'localhost';
GRANT ALL ON dbo.* TO 'report'@'localhost';
SQL
mysql monitoring < monitoring.sql
mysql dbo < dbreport.sql
