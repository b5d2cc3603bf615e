-- The monitoring database that ReportMapper reads (MySQL or MariaDB).
-- Table names are in capitals, as ReportMapper's queries write them.

CREATE TABLE IF NOT EXISTS SERVER_MONITORING (
    monitoring_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    server_id INT,
    monitoring_date DATE,
    monitoring_time TIME,
    hostname VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS SERVER_AVAILABILITY (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    monitoring_id INT,
    item_name VARCHAR(50),
    item_value VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS SYSTEM_INFORMATION (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    monitoring_id INT,
    item_name VARCHAR(255),
    item_value VARCHAR(255)
);
