#!/usr/bin/env bash
# Creates the USERGROUP and archive databases on the local Firebird server, owned by the Firebird
# user that ../App.config names, from USERGROUP.sql and ARCHIVE.sql. Run as root once the server
# is started; a database that exists already is left as it is.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
setting() { sed -n "s|.*key=\"$1\" value=\"\([^\"]*\)\".*|\1|p" "$here/../App.config"; }
user=$(setting DatabaseUser)
password=$(setting DatabasePassword)
. /etc/firebird/3.0/SYSDBA.password

# The user, and its right to create databases, go through a scratch database of SYSDBA's.
isql-fb -q -bail <<SQL
CREATE DATABASE 'localhost:/var/lib/firebird/3.0/data/SETUP.FDB' USER '$ISC_USER' PASSWORD '$ISC_PASSWORD';
CREATE OR ALTER USER $user PASSWORD '$password';
GRANT CREATE DATABASE TO USER $user;
COMMIT;
DROP DATABASE;
SQL

create() { # $1: "server:file", $2: schema
    [ -e "${1#*:}" ] && return
    { echo "CREATE DATABASE '$1' USER '$user' PASSWORD '$password' DEFAULT CHARACTER SET UTF8;"
      cat "$2"; echo "COMMIT;"; } | isql-fb -q -bail
    echo "created $1"
}
create "$(setting ServerName):$(setting UserGroupDirectory)USERGROUP" "$here/USERGROUP.sql"
create "$(setting ArchiveDatabase)" "$here/ARCHIVE.sql"
