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

dotnet build MelvoZa.slnx -v q -clp:NoSummary || exit 1
dotnet test MelvoZa.slnx --no-build -v q 2>&1 | tee /tmp/melvoza-test.log
exit "${PIPESTATUS[0]}"
