#!/usr/bin/env bash
# Starts MariaDB if it is not up, creates the almuhasba database, its user and tables,
# and installs the front-end packages. Safe to run again.
set -e
cd "$(dirname "$0")"
mariadb-admin ping >/dev/null 2>&1 || service mariadb start
mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS almuhasba;
CREATE USER IF NOT EXISTS 'almuhasba'@'localhost' IDENTIFIED BY 'almuhasba';
GRANT ALL ON almuhasba.* TO 'almuhasba'@'localhost';
SQL
mariadb almuhasba < src/App_Data/almuhasba.sql
(cd src && npm install --no-audit --no-fund --silent)
