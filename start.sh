#!/usr/bin/env bash
# Starts the program: MariaDB if it is not running, Database/ if database `school` has no SYS_User
# table, the build if bin/MainManager.exe is missing, then MainManager.exe under Mono (under
# xvfb-run when there is no DISPLAY), with the designers' font of fonts.conf. Log in as administrator,
# password admin.
set -euo pipefail
cd "$(dirname "$0")"
if ! mysqladmin -uroot ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe --user=mysql >/tmp/mysqld.log 2>&1 &)
  for i in $(seq 60); do mysqladmin -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -uroot school -e "SELECT 1 FROM SYS_User LIMIT 1" >/dev/null 2>&1 || bash Database/create.sh
[ -f bin/MainManager.exe ] || dotnet build SchoolManager.sln -nologo -v q
export FONTCONFIG_FILE="$PWD/fonts.conf"
cd bin
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a -s "-screen 0 1600x900x24" mono MainManager.exe
fi
exec mono MainManager.exe
