#!/usr/bin/env bash
# Loads db/ into the local MariaDB as root over the socket: drops and re-creates the database (JXC, or
# $JXC_DB), loads schema.sql and seed.sql, and creates the account the programs connect as (DbConst:
# root with its str2 password, on 127.0.0.1). MYSQL_SOCKET picks another server's socket.
set -euo pipefail
cd "$(dirname "$0")"
db="${JXC_DB:-JXC}"
sql() { mysql ${MYSQL_SOCKET:+-S "$MYSQL_SOCKET"} -u root "$@"; }

# The code names one table in several cases (JXC_S_User, jxc_s_user) and stores empty strings and zero
# dates as MySQL on Windows took them: table names fold to lower case and the SQL mode is not strict.
if [ "$(sql -N -e 'select @@lower_case_table_names')" != 1 ]; then
  printf '[mysqld]\nlower_case_table_names = 1\nsql_mode = NO_ENGINE_SUBSTITUTION\n' > /etc/mysql/mariadb.conf.d/90-jxc.cnf
  service mariadb restart >/dev/null 2>&1 || { mysqladmin -u root shutdown; (mysqld_safe --bind-address=127.0.0.1 >/dev/null 2>&1 &); }
  for i in $(seq 1 60); do sql -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
fi
sql -e "SET GLOBAL sql_mode = 'NO_ENGINE_SUBSTITUTION'"

sql -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
sql "$db" < schema.sql
sql "$db" < seed.sql
# A TCP client from 127.0.0.1 is matched as root@localhost unless names are not resolved: both take the
# password, and root@localhost keeps its socket login without one.
sql -e "CREATE USER IF NOT EXISTS 'root'@'127.0.0.1' IDENTIFIED BY '<db-password>';
  ALTER USER 'root'@'127.0.0.1' IDENTIFIED BY '<db-password>';
  GRANT ALL PRIVILEGES ON *.* TO 'root'@'127.0.0.1' WITH GRANT OPTION;
  ALTER USER 'root'@'localhost' IDENTIFIED VIA mysql_native_password USING PASSWORD('<db-password>') OR unix_socket;"
echo "db/: loaded $db"
