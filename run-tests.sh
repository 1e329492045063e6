#!/usr/bin/env bash
# Builds everything and runs all the tests; installs and starts what the tests need.
set -uo pipefail
cd "$(dirname "$0")"

# Host names that the code names are mapped to this machine.
for host in melvoza docserver.example transport unionsync; do
  grep -qE "^127\.0\.0\.1\s+$host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done

# Redis for the caches (CACHEMODULE other than local): installed from Debian's packages when
# missing, started on 127.0.0.1:6379 when not running.
if ! command -v redis-server >/dev/null; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y redis-server || exit 1
fi
if ! redis-cli -h 127.0.0.1 -p 6379 ping >/dev/null 2>&1; then
  redis-server --bind 127.0.0.1 --port 6379 --save '' --dir /tmp --daemonize yes >/dev/null || exit 1
  for _ in $(seq 30); do redis-cli -h 127.0.0.1 -p 6379 ping >/dev/null 2>&1 && break; sleep 1; done
fi

# MariaDB for the data layer: installed from Debian's packages when missing, started when not
# running, and the account of the settings DatabaseUser / DatabasePassword (README) created.
if ! command -v mariadbd >/dev/null; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server || exit 1
fi
if ! mariadb-admin ping >/dev/null 2>&1; then
  service mariadb start || { mkdir -p /run/mysqld && chown mysql: /run/mysqld && (mysqld_safe >/dev/null 2>&1 &); }
  for _ in $(seq 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
db_user=${DatabaseUser:-root}
db_password=${DatabasePassword:-}
for db_host in localhost 127.0.0.1; do
  mariadb -e "CREATE USER IF NOT EXISTS '$db_user'@'$db_host';
    ALTER USER '$db_user'@'$db_host' IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('$db_password');
    GRANT ALL ON *.* TO '$db_user'@'$db_host' WITH GRANT OPTION;" || exit 1
done

# slapd for the LDAP and AD org sync tests: installed from Debian's packages when missing, started
# on 127.0.0.1:$LdapPort (default 3890) with the directory of tests/OrgSync/directory.ldif, new
# each run (config and data in a temp folder; the slapd of the previous run is stopped).
if ! command -v slapd >/dev/null || ! command -v ldapsearch >/dev/null; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y slapd ldap-utils || exit 1
fi
ldap_port=${LdapPort:-3890}
ldap_dir=${TMPDIR:-/tmp}/melvoza-slapd
if [ -f "$ldap_dir/slapd.pid" ]; then
  ldap_pid=$(cat "$ldap_dir/slapd.pid")
  [ "$(ps -p "$ldap_pid" -o comm= 2>/dev/null)" = slapd ] && kill "$ldap_pid"
  for _ in $(seq 20); do kill -0 "$ldap_pid" 2>/dev/null || break; sleep 0.5; done
fi
rm -rf "$ldap_dir" && mkdir -p "$ldap_dir/data"
cat > "$ldap_dir/slapd.conf" <<EOF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include /etc/ldap/schema/nis.schema
pidfile $ldap_dir/slapd.pid
argsfile $ldap_dir/slapd.args
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
maxsize 104857600
suffix "dc=example,dc=com"
rootdn "cn=admin,dc=example,dc=com"
rootpw secret
directory $ldap_dir/data
index objectClass eq
EOF
slapadd -f "$ldap_dir/slapd.conf" -l tests/OrgSync/directory.ldif -q || exit 1
slapd -h "ldap://127.0.0.1:$ldap_port/" -f "$ldap_dir/slapd.conf" || exit 1
for _ in $(seq 30); do ldapsearch -x -H "ldap://127.0.0.1:$ldap_port" -b dc=example,dc=com -s base >/dev/null 2>&1 && break; sleep 1; done

dotnet build MelvoZa.slnx -v q -clp:NoSummary || exit 1
dotnet test MelvoZa.slnx --no-build -v q --logger "console;verbosity=minimal" 2>&1 | tee /tmp/melvoza-test.log
exit "${PIPESTATUS[0]}"
