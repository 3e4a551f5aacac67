CREATE TABLE IF NOT EXISTS category (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name varchar(100) NOT NULL,
  IsActive tinyint NOT NULL
);

CREATE TABLE IF NOT EXISTS supplier (
  Id int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  First_Name varchar(100) NOT NULL,
  Last_Name varchar(100) NULL,
  Phone varchar(50) NULL,
  Address varchar(255) NULL,
  Cnic varchar(50) NULL,
  Area varchar(100) NULL,
  Province varchar(100) NULL
);
