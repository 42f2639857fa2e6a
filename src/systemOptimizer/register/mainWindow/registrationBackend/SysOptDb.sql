-- The licence database that DBManager asks: keys and their status ('available' until used,
-- then 'inuse'). It ships empty: no key is ever inserted here.
CREATE DATABASE IF NOT EXISTS SysOptDb;
CREATE TABLE IF NOT EXISTS SysOptDb.activation_details (
    activation_key VARCHAR(64) NOT NULL PRIMARY KEY,
    status VARCHAR(16) NOT NULL DEFAULT 'available'
);
CREATE USER IF NOT EXISTS 'SysOptDb'@'localhost' IDENTIFIED BY '<password>';
CREATE USER IF NOT EXISTS 'SysOptDb'@'127.0.0.1' IDENTIFIED BY '<password>';
GRANT SELECT, UPDATE ON SysOptDb.activation_details TO 'SysOptDb'@'localhost';
GRANT SELECT, UPDATE ON SysOptDb.activation_details TO 'SysOptDb'@'127.0.0.1';
