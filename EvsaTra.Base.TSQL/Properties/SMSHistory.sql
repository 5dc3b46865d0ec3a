CREATE TABLE IF NOT EXISTS `smshistory` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `MobileNOs` TEXT,
  `UserName` VARCHAR(50),
  `MobileCount` INT,
  `Content` TEXT,
  `ContentCount` INT,
  PRIMARY KEY (`ID`)
);
