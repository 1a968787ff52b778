#!/bin/sh
# (Re)creates database mCourier and user mcourier on localhost, then loads every db/*.sql.
set -e
cd "$(dirname "$0")"
mysql -u root <<SQL
DROP DATABASE IF EXISTS mCourier;
CREATE DATABASE mCourier;
CREATE OR REPLACE USER 'mcourier'@'localhost' IDENTIFIED BY 'mcourier';
GRANT ALL ON mCourier.* TO 'mcourier'@'localhost';
SQL
for f in *.sql; do mysql -u root mCourier < "$f"; done
