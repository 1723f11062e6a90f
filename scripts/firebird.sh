#!/usr/bin/env bash
# Starts Debian's Firebird 3 server on localhost (as root, without systemd), sets the SYSDBA password,
# creates the database from Paul.sql when absent, puts empty.fdb beside Paul.exe, writes the database
# settings into Paul's ini and the Firebird folder into Mono's registry. Safe to run again.
set -euo pipefail
repo=$(cd "$(dirname "$0")/.." && pwd)
sql=$repo/Paul/Database/Paul.sql
bin=${BUILD_ROOT:-$repo/build}/bin
pw=masterkey                                   # the password TFormDatenbankeinstellungen's "Neu" also fills in
data=/var/lib/firebird/3.0/data
db=$data/paul.fdb
template=$data/empty.fdb
secdb=/var/lib/firebird/3.0/system/security3.fdb
pwfile=/etc/firebird/3.0/SYSDBA.password
for t in /usr/sbin/fbguard isql-fb fbsvcmgr gbak; do
  command -v "$t" >/dev/null || { echo "firebird.sh: $t missing (apt-get install firebird3.0-server firebird3.0-utils)" >&2; exit 1; }
done

up() { fbsvcmgr localhost:service_mgr -user SYSDBA -password "$1" info_server_version >/dev/null 2>&1; }

if ! up "$pw"; then
  # A server the package started (as user firebird, with the password Debian generated) makes way for ours: it runs as
  # root like the Windows service did, so it can open the databases the program copies itself ("Neu", the tests).
  if pidof /usr/sbin/fbguard >/dev/null; then /etc/init.d/firebird3.0 stop >/dev/null; fi
  # The password is set in the security database directly (embedded) while no server runs.
  echo "create or alter user SYSDBA password '$pw';" | isql-fb -q -user SYSDBA "$secdb" >/dev/null
  mkdir -p /run/firebird3.0 /var/log/firebird /tmp/firebird
  /usr/sbin/fbguard -daemon -forever -pidfile /run/firebird3.0/firebird.pid
  for i in $(seq 50); do up "$pw" && break; sleep 0.2; done
  up "$pw" || { echo "firebird.sh: server does not answer on localhost:3050" >&2; exit 1; }
  [ -f "$pwfile" ] && sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$pw\"/" "$pwfile"
fi

# The template empty.fdb is rebuilt whenever Paul.sql changes; paul.fdb (the working data) only when absent.
sum=$(sha1sum "$sql" | cut -d' ' -f1)
if [ ! -f "$template" ] || [ "$(cat "$template.sha1" 2>/dev/null)" != "$sum" ]; then
  new=$data/empty.$$.fdb
  script=$(mktemp)
  trap 'rm -f "$script"' EXIT
  { echo "SET BAIL ON;"
    echo "CREATE DATABASE 'localhost:$new' USER 'SYSDBA' PASSWORD '$pw' PAGE_SIZE 8192 DEFAULT CHARACTER SET UTF8;"
    cat "$sql"; } >"$script"
  rm -f "$new"
  isql-fb -q -b -ch UTF8 -i "$script" >/dev/null
  mv -f "$new" "$template"
  echo "$sum" >"$template.sha1"
fi
[ -f "$db" ] || cp -p "$template" "$db"
mkdir -p "$bin"
cmp -s "$template" "$bin/empty.fdb" || cp "$template" "$bin/empty.fdb"

# Paul's ini: UnitCommon.GetIniFilename() = CommonApplicationData (/usr/share under Mono) + "\" + ApplicationPath
# + "PaulSettings.ini"; the resource lookup gives the keys themselves, MONO_IOMAP=all turns "\" into "/".
ini="/usr/share/UnitPaulConst:ApplicationPathPaulSettings.ini"
sec='[UnitPaulConst:rsSectionDatenbank]'
keys="UnitPaulConst:rsSDServer=localhost\nUnitPaulConst:rsSDDatenbank=$db\nUnitPaulConst:rsSDBenutzer=SYSDBA\nUnitPaulConst:rsSDKennwort=$pw"
touch "$ini"
grep -vE '^UnitPaulConst:rsSD(Server|Datenbank|Benutzer|Kennwort)=' "$ini" >"$ini.tmp" || true
grep -qF "$sec" "$ini.tmp" || echo "$sec" >>"$ini.tmp"
awk -v sec="$sec" -v keys="$keys" '{ print } index($0, sec) { print keys }' "$ini.tmp" >"$ini"
rm -f "$ini.tmp"

# gbak as TFormBackup/FormRestore reach it: registry HKLM\SOFTWARE\Firebird Project\Firebird Server\Instances,
# value DefaultInstance (Mono keeps it in files), + "bin\gbak.exe".
fbroot=$(dirname "$(ls /usr/lib/*/firebird/3.0/firebird.msg | head -1)")
mkdir -p "$fbroot/bin"
ln -sfn "$(command -v gbak)" "$fbroot/bin/gbak.exe"
reg="/etc/mono/registry/LocalMachine/software/firebird project/firebird server/instances"
mkdir -p "$reg"
printf '<values>\n<value name="DefaultInstance"\ntype="string">%s</value>\n</values>\n' "$fbroot" >"$reg/values.xml"
echo "Firebird on localhost:3050 (SYSDBA/$pw), database $db, settings in $ini"
