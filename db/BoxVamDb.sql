CREATE DATABASE IF NOT EXISTS BoxVamDb CHARACTER SET utf8mb4;
USE BoxVamDb;
CREATE TABLE IF NOT EXISTS TblMember (
  id_member INT AUTO_INCREMENT PRIMARY KEY,
  sh_member VARCHAR(20) NOT NULL,
  name_member VARCHAR(100) NOT NULL,
  date_member VARCHAR(10),
  amount_member BIGINT,
  status_member VARCHAR(50),
  tel_member VARCHAR(20),
  address_member VARCHAR(200),
  type_member VARCHAR(50)
);
CREATE TABLE IF NOT EXISTS TblVam (
  id_vam INT AUTO_INCREMENT PRIMARY KEY,
  sh_member VARCHAR(20) NOT NULL,
  name_member VARCHAR(100) NOT NULL,
  amount_vam BIGINT NOT NULL,
  date_vam VARCHAR(10)
);
