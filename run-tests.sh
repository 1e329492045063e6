#!/usr/bin/env bash
# Builds everything and runs all the tests; installs and starts what the tests need.
set -uo pipefail
cd "$(dirname "$0")"

# Host names that the code names are mapped to this machine.
for host in melvoza docserver.example transport unionsync; do
  grep -qE "^127\.0\.0\.1\s+$host\$" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts
done

dotnet build MelvoZa.slnx -v q -clp:NoSummary || exit 1
dotnet test MelvoZa.slnx --no-build -v q 2>&1 | tee /tmp/melvoza-test.log
exit "${PIPESTATUS[0]}"
