#!/bin/bash
# Stands in for the Active Directory that LogowanieAD.WeryfikacjaAD binds to: Debian's slapd, started as a plain
# process on ldap://127.0.0.1:$IXRORA_LDAP_PORT (default 3890) with its own configuration and data in $IXRORA_LDAP_DIR
# (default /tmp/ixrora-slapd), suffix dc=ixrora,dc=test, people under ou=ludzie,dc=ixrora,dc=test, administrator
# cn=admin,dc=ixrora,dc=test with password $IXRORA_LDAP_ADMIN_PASSWORD (default admin). userPrincipalName (the attribute
# the code searches by) is declared here, for entries of class extensibleObject. As a directory of a domain, it lets only a
# bound user read (an anonymous client sees nothing). Installs slapd and ldap-utils when
# missing. The PID of the slapd it starts is in $DIR/slapd.pid and, copied, in bin/slapd.pid beside this script; does
# nothing when something already listens on the port.
set -e
PORT=${IXRORA_LDAP_PORT:-3890}
DIR=${IXRORA_LDAP_DIR:-/tmp/ixrora-slapd}
SUFFIX="dc=ixrora,dc=test"
ADMIN="cn=admin,$SUFFIX"
HASLO=${IXRORA_LDAP_ADMIN_PASSWORD:-admin}

nasluch() { (exec 3<>/dev/tcp/127.0.0.1/"$PORT") 2>/dev/null; }
if nasluch; then echo "start-slapd: already running (ldap://127.0.0.1:$PORT/, $SUFFIX)"; exit 0; fi

if [ ! -x /usr/sbin/slapd ] || ! command -v ldapadd >/dev/null; then
  echo "slapd slapd/no_configuration boolean true" | debconf-set-selections
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq slapd ldap-utils >/dev/null
fi

rm -rf "$DIR" && mkdir -p "$DIR/dane"
cat > "$DIR/ad.schema" <<'SCHEMA'
attributetype ( 1.2.840.113556.1.4.656 NAME 'userPrincipalName'
	EQUALITY caseIgnoreMatch SUBSTR caseIgnoreSubstringsMatch
	SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
SCHEMA
cat > "$DIR/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
include $DIR/ad.schema
pidfile $DIR/slapd.pid
modulepath /usr/lib/ldap
moduleload back_mdb
database mdb
suffix "$SUFFIX"
rootdn "$ADMIN"
rootpw $(slappasswd -s "$HASLO")
directory $DIR/dane
access to attrs=userPassword by anonymous auth by * none
access to * by users read by * none
CONF
/usr/sbin/slapd -f "$DIR/slapd.conf" -h "ldap://127.0.0.1:$PORT/" >"$DIR/slapd.log" 2>&1
for _ in $(seq 1 50); do nasluch && [ -s "$DIR/slapd.pid" ] && break; sleep 0.2; done
nasluch || { echo "start-slapd: slapd did not start (see $DIR/slapd.log)" >&2; exit 1; }
mkdir -p "$(dirname "$0")/bin" && cp "$DIR/slapd.pid" "$(dirname "$0")/bin/slapd.pid"

ldapadd -x -H "ldap://127.0.0.1:$PORT/" -D "$ADMIN" -w "$HASLO" >/dev/null <<LDIF
dn: $SUFFIX
objectClass: dcObject
objectClass: organization
dc: ixrora
o: ixroRa

dn: ou=ludzie,$SUFFIX
objectClass: organizationalUnit
ou: ludzie
LDIF
echo "start-slapd: ldap://127.0.0.1:$PORT/ ($SUFFIX, $ADMIN)"
