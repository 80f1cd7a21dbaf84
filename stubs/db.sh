#!/bin/bash
# Stand-in for the Access file data.db that SqlHelper opens through ODBC: starts the preinstalled
# PostgreSQL, creates the role and database "Admin" with the password SqlHelper passes when they
# are missing, and loads evviria_hd.sql. SqlHelper then reaches it with ODBCSYSINI set to this
# folder (odbcinst.ini) and PGHOST=127.0.0.1.
set -e
cd "$(dirname "$0")"
PASSWORD=DB_PASSWORD_PLACEHOLDER
service postgresql start >/dev/null
su postgres -c "psql -h /var/run/postgresql -q -v ON_ERROR_STOP=1" <<SQL
SELECT 'CREATE ROLE "Admin" LOGIN PASSWORD ''$PASSWORD'''
WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'Admin') \gexec
SELECT 'CREATE DATABASE "Admin" OWNER "Admin" ENCODING ''UTF8'' TEMPLATE template0'
WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'Admin') \gexec
SQL
PGOPTIONS="-c client_min_messages=warning" PGPASSWORD=$PASSWORD psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U Admin -d Admin -f evviria_hd.sql
