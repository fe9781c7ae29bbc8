-- Schema of cspJinryoYsDataConv: the databases that src/DbCon.ini names, and every table and
-- column that the program reads or writes. Run as a MariaDB/MySQL administrator: mysql < db/schema.sql
CREATE DATABASE IF NOT EXISTS ysdb CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS jinryo1 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS jinryo2 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS jinryo3 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS jinryo4 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS mis1 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS mis2 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS mis3 CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS mis4 CHARACTER SET utf8mb4;

USE ysdb;

-- Doctors, with the unit (사업자, 1 to 4) each works in.
CREATE TABLE IF NOT EXISTS doctor (
  doctor_saup VARCHAR(2) NOT NULL DEFAULT ''
);

-- Drug master: the drug code and its H/M code (H in characters 1-2, M in 3-4).
CREATE TABLE IF NOT EXISTS ys (
  ys_code VARCHAR(20) NOT NULL PRIMARY KEY,
  ys_hmcode VARCHAR(10) NOT NULL DEFAULT ''
);

-- Fees of a drug from the date jk_ymd (yyyyMMdd) on.
CREATE TABLE IF NOT EXISTS jk (
  jk_code VARCHAR(20) NOT NULL,
  jk_ymd CHAR(8) NOT NULL,
  jk_bodanga DECIMAL(12,2) NULL,
  jk_ildanga DECIMAL(12,2) NULL,
  jk_jbdanga DECIMAL(12,2) NULL,
  PRIMARY KEY (jk_code, jk_ymd)
);

-- The same two tables for Hanbang units.
CREATE TABLE IF NOT EXISTS hys LIKE ys;
CREATE TABLE IF NOT EXISTS hjk LIKE jk;

-- Usages: a row keyed "14" + usage code gives the M code for H code "04".
CREATE TABLE IF NOT EXISTS br (
  br_code VARCHAR(12) NOT NULL PRIMARY KEY,
  br_mcode VARCHAR(4) NOT NULL DEFAULT ''
);

-- Code names by group, such as group '유형' (prescription type).
CREATE TABLE IF NOT EXISTS codemyung (
  cm_group VARCHAR(20) NOT NULL,
  cm_code VARCHAR(10) NOT NULL,
  cm_myung VARCHAR(50) NOT NULL DEFAULT '',
  PRIMARY KEY (cm_group, cm_code)
);

-- The shape of a monthly prescription table jyYYYYMM in a unit's database (jinryoN or misN);
-- a month's table is made from it, e.g. CREATE TABLE jinryo1.jy202612 LIKE ysdb.jy_form;
CREATE TABLE IF NOT EXISTS jy_form (
  jy_auto INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  jy_ymd CHAR(8) NOT NULL DEFAULT '',
  jy_chart VARCHAR(10) NOT NULL DEFAULT '',
  jy_yuhyung VARCHAR(2) NOT NULL DEFAULT '',
  jy_weibgu CHAR(1) NOT NULL DEFAULT '',
  jy_jinchal VARCHAR(10) NOT NULL DEFAULT '',
  jy_yscode VARCHAR(20) NOT NULL DEFAULT '',
  jy_gu CHAR(1) NOT NULL DEFAULT '',
  jy_ilto DECIMAL(10,2) NOT NULL DEFAULT 0,
  jy_chongto DECIMAL(10,2) NOT NULL DEFAULT 0,
  jy_yongbup VARCHAR(10) NOT NULL DEFAULT '',
  jy_dc CHAR(1) NOT NULL DEFAULT '',
  jy_hcode VARCHAR(2) NOT NULL DEFAULT '',
  jy_mcode VARCHAR(4) NOT NULL DEFAULT '',
  jy_jumsu DECIMAL(12,2) NOT NULL DEFAULT 0,
  jy_danga DECIMAL(12,2) NOT NULL DEFAULT 0,
  jy_kumak DECIMAL(14,2) NOT NULL DEFAULT 0
);

-- The program's user, as src/DbCon.ini names it.
CREATE USER IF NOT EXISTS 'jinryo'@'localhost' IDENTIFIED BY 'jinryo';
GRANT ALL ON ysdb.* TO 'jinryo'@'localhost';
GRANT ALL ON `jinryo_`.* TO 'jinryo'@'localhost';
GRANT ALL ON `mis_`.* TO 'jinryo'@'localhost';
