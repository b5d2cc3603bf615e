-- The DBReport tables that ReportingDataContext maps (dbo.server_monitoring,
-- dbo.server_availability, dbo.system_information). On SQL Server they live in
-- the schema dbo of DBReport; on MariaDB, run this in a database named dbo.

CREATE TABLE IF NOT EXISTS server_monitoring (
    monitoring_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    server_id INT,
    monitoring_date DATE,
    monitoring_time TIME,
    hostname VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS server_availability (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    monitoring_id INT,
    server_type VARCHAR(50),
    server_status VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS system_information (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    monitoring_id INT,
    item_name VARCHAR(255),
    item_value VARCHAR(255)
);
