#!/usr/bin/env bash
# Stand-in for the Active Directory server: starts Debian's slapd on 127.0.0.1 at the port given
# (3389 when none), with users.ldif loaded into a fresh database; returns once it answers.
set -e
port=${1:-3389}
stub=$(cd "$(dirname "$0")" && pwd)
db=${TMPDIR:-/tmp}/proxyauth-ldap-$port
if [ -f "$db/slapd.pid" ]; then
    kill "$(cat "$db/slapd.pid")" 2>/dev/null || true
    while [ -f "$db/slapd.pid" ] && kill -0 "$(cat "$db/slapd.pid")" 2>/dev/null; do sleep 0.2; done
fi
rm -rf "$db"
mkdir -p "$db"
sed -e "s|@STUB@|$stub|g" -e "s|@DB@|$db|g" "$stub/slapd.conf" > "$db/slapd.conf"
/usr/sbin/slapadd -f "$db/slapd.conf" -l "$stub/users.ldif"
/usr/sbin/slapd -f "$db/slapd.conf" -h "ldap://127.0.0.1:$port/"
for i in $(seq 50); do
    ldapsearch -x -H "ldap://127.0.0.1:$port/" -b "" -s base >/dev/null 2>&1 && exit 0
    sleep 0.2
done
echo "slapd did not answer on 127.0.0.1:$port" >&2
exit 1
