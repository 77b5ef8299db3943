#!/usr/bin/env bash
# Creates the MariaDB database `school` and its user (as root through the socket), then loads
# every Database/*.sql in sorted order (999_Seed.sql last), each run again from scratch.
#
# Conventions for the .sql files (one file per part that calls procedures, named after the part:
# 028_SimsObject.sql; each table or procedure is defined in one file only):
# - Idempotent: DROP TABLE IF EXISTS + CREATE TABLE, CREATE OR REPLACE PROCEDURE.
# - Procedures between "DELIMITER $$" and "DELIMITER ;" lines, as the mysql client reads them.
# - Tables from the object classes: one table per class, named as the class (names are
#   case-sensitive on Linux), its columns the class's C_ constants, typed from the fields:
#   int?/long? INT/BIGINT NULL, string VARCHAR(n)/TEXT (utf8mb4), bool TINYINT(1),
#   DateTime? DATETIME, decimal DECIMAL(18,4), double DOUBLE, byte[] LONGBLOB.
#   The key column is AUTO_INCREMENT where the _ADD procedure returns the new key.
# - Procedure parameters are named as the callers' "@Name" without the "@". MariaDB has no
#   parameter defaults: the data layer binds every declared parameter that a caller leaves out
#   as NULL. Inside a procedure, qualify columns with the table alias (t.Name), since a
#   parameter named like a column hides it.
# - _ADD procedures end with SELECT LAST_INSERT_ID() (read by ExecStoreToString).
# - A procedure that several parts call is defined once and takes all their parameters
#   (SYS_ErrorLog_ADD, in 036_SystemObject.sql, for JalvoZo.SystemError and SYS_ErrorLog).
set -euo pipefail
cd "$(dirname "$0")"
DB=school
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS $DB CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
ALTER DATABASE $DB CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
CREATE USER IF NOT EXISTS 'school'@'localhost' IDENTIFIED BY 'school';
CREATE USER IF NOT EXISTS 'school'@'127.0.0.1' IDENTIFIED BY 'school';
GRANT ALL PRIVILEGES ON $DB.* TO 'school'@'localhost';
GRANT ALL PRIVILEGES ON $DB.* TO 'school'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
for f in $(LC_ALL=C ls *.sql | LC_ALL=C sort); do
  mysql -uroot --default-character-set=utf8mb4 --init-command="SET FOREIGN_KEY_CHECKS=0" "$DB" < "$f" \
    || { echo "create.sh: loading $f failed" >&2; exit 1; }
done
# The old mark database that the mark-transfer screens (StudentManager) read, on this machine.
OLD=B_OldSchoolData
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS $OLD CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
GRANT ALL PRIVILEGES ON $OLD.* TO 'school'@'localhost';
GRANT ALL PRIVILEGES ON $OLD.* TO 'school'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
mysql -uroot --default-character-set=utf8mb4 "$OLD" < old/B_OldSchoolData.sql \
  || { echo "create.sh: loading old/B_OldSchoolData.sql failed" >&2; exit 1; }
# The website's database that Chuyển dữ liệu lên web (SimsSystem's frmPublishData) copies the catalogues
# into, on this machine: the same tables and procedures, then its own delete procedures.
WEB=school_web
mysql -uroot <<SQL
CREATE DATABASE IF NOT EXISTS $WEB CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
GRANT ALL PRIVILEGES ON $WEB.* TO 'school'@'localhost';
GRANT ALL PRIVILEGES ON $WEB.* TO 'school'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL
for f in $(LC_ALL=C ls *.sql | LC_ALL=C sort) web/school_web.sql; do
  mysql -uroot --default-character-set=utf8mb4 --init-command="SET FOREIGN_KEY_CHECKS=0" "$WEB" < "$f" \
    || { echo "create.sh: loading $f into $WEB failed" >&2; exit 1; }
done
echo "create.sh: database $DB loaded"
