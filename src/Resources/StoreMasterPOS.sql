-- Schema of the central and the local database (MariaDB), run by UiHelper.CreateDatabase through the SQL Server stand-in.
-- Batches are separated by lines holding only GO; the views need the tables of StoreMasterPOS.modelb.sql, joined in before them.
-- For the mariadb client: (echo 'DELIMITER //'; sed -e '1,/^USE/d' -e 's/^GO$/\/\//' StoreMasterPOS.sql) | mariadb DB
CREATE DATABASE [RealtimePOS]
GO
USE [RealtimePOS]
GO
-- tables of the Model entities AccountAudit..InvSnAudit
CREATE TABLE IF NOT EXISTS `AccountAudit` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AccountType` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `CreationPointId` VARCHAR(255) NULL,
  `CustomerCode` BIGINT NULL,
  `CustomerFullName` VARCHAR(255) NULL,
  `DocNameFull` VARCHAR(255) NULL,
  `DocType` VARCHAR(255) NULL,
  `EmployeeId` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ProgramName` VARCHAR(255) NULL,
  `StoreName` VARCHAR(255) NULL,
  `StoreNum` VARCHAR(255) NULL,
  `TimeStamp` DATETIME(3) NULL,
  `UniqueKey` VARCHAR(255) NULL,
  `Username` VARCHAR(255) NULL,
  `ValueChange` DECIMAL(19,4) NULL,
  `ValueNew` DECIMAL(19,4) NULL,
  `ValueOld` DECIMAL(19,4) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Addresses` (
  `AddressId` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `City` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Country` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `State` VARCHAR(255) NULL,
  `Zip` VARCHAR(255) NULL,
  `ZipId` BIGINT NULL,
  PRIMARY KEY (`AddressId`)
);

CREATE TRIGGER IF NOT EXISTS `Addresses_ModifyDate_ins` BEFORE INSERT ON `Addresses` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `Addresses_ModifyDate_upd` BEFORE UPDATE ON `Addresses` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `AutoAction` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Action` INT NULL,
  `ActionParams` TEXT NULL,
  `Active` TINYINT(1) NULL,
  `CompanyCode` BIGINT NULL,
  `LastRunTime` DATETIME(3) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `PrintAction` INT NULL,
  `PrintParams` TEXT NULL,
  `ProgramName` INT NULL,
  `StoreName` VARCHAR(255) NULL,
  `WkstName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `AutoAction_ModifyDate_ins` BEFORE INSERT ON `AutoAction` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `AutoAction_ModifyDate_upd` BEFORE UPDATE ON `AutoAction` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `AutoActionAudit` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ActionId` BIGINT NULL,
  `CompanyCode` BIGINT NULL,
  `Description` TEXT NULL,
  `Result` VARCHAR(255) NULL,
  `TimeStamp` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Barcodes` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Barcode` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `Barcodes_ModifyDate_ins` BEFORE INSERT ON `Barcodes` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `Barcodes_ModifyDate_upd` BEFORE UPDATE ON `Barcodes` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CashDrawerAudit` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(19,4) NULL,
  `AuditType` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `TimeStamp` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `CashDrawerAudit_ModifyDate_ins` BEFORE INSERT ON `CashDrawerAudit` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CashDrawerAudit_ModifyDate_upd` BEFORE UPDATE ON `CashDrawerAudit` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CashDrawerCount` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CarryOverAmount` DECIMAL(19,4) NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `FiftyDollarCount` BIGINT NULL,
  `FiveCentCount` BIGINT NULL,
  `FiveDollarCount` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `OneCentCount` BIGINT NULL,
  `OneDollarCount` BIGINT NULL,
  `OneHundredDollarCount` BIGINT NULL,
  `OtherDenomCount` BIGINT NULL,
  `TenCentCount` BIGINT NULL,
  `TenDollarCount` BIGINT NULL,
  `TimeStamp` DATETIME(3) NULL,
  `TwentyDollarCount` BIGINT NULL,
  `TwentyFiveCentCount` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `CashDrawerCount_ModifyDate_ins` BEFORE INSERT ON `CashDrawerCount` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CashDrawerCount_ModifyDate_upd` BEFORE UPDATE ON `CashDrawerCount` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `Categories` (
  `CategoryCode` BIGINT NOT NULL AUTO_INCREMENT,
  `CategoryName` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Description` TEXT NULL,
  PRIMARY KEY (`CategoryCode`)
);

CREATE TRIGGER IF NOT EXISTS `Categories_ModifyDate_ins` BEFORE INSERT ON `Categories` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `Categories_ModifyDate_upd` BEFORE UPDATE ON `Categories` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CommissionLevels` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `EndAmount` DECIMAL(19,4) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `StartAmount` DECIMAL(19,4) NULL,
  `Percentage` DECIMAL(19,4) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `CommissionLevels_ModifyDate_ins` BEFORE INSERT ON `CommissionLevels` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CommissionLevels_ModifyDate_upd` BEFORE UPDATE ON `CommissionLevels` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CompanyInfo` (
  `CompanyCode` BIGINT NOT NULL,
  `AllowMultiPO` TINYINT(1) NULL,
  `AllowMultiVendor` TINYINT(1) NULL,
  `AllowRtLoyalty` TINYINT(1) NULL,
  `CompanyName` VARCHAR(255) NULL,
  `EnableBi` TINYINT(1) NULL,
  `EnableEstimates` TINYINT(1) NULL,
  `EnableSalesOrders` TINYINT(1) NULL,
  `EnableServiceOrders` TINYINT(1) NULL,
  `EnableTransfers` TINYINT(1) NULL,
  `EnableVouchers` TINYINT(1) NULL,
  `MaintenanceThrough` DATETIME(3) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `PingIpAddress` VARCHAR(255) NULL,
  `StartDayOfWeek` VARCHAR(255) NULL,
  `WebOrderAllowed` TINYINT(1) NULL,
  PRIMARY KEY (`CompanyCode`)
);

CREATE TRIGGER IF NOT EXISTS `CompanyInfo_ModifyDate_ins` BEFORE INSERT ON `CompanyInfo` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CompanyInfo_ModifyDate_upd` BEFORE UPDATE ON `CompanyInfo` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CompanyLocation` (
  `LocationId` VARCHAR(50) NOT NULL,
  `ActiveFromDate` DATETIME(3) NULL,
  `ActiveToDate` DATETIME(3) NULL,
  `AddressId` BIGINT NULL,
  `AllowHeadOffice` TINYINT(1) NULL,
  `AllowPI` TINYINT(1) NULL,
  `AllowPOS` TINYINT(1) NULL,
  `ClearKey` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `DrawerMustBeOpen` TINYINT(1) NULL,
  `Inactive` TINYINT(1) NULL,
  `InvGroupId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Phone` VARCHAR(255) NULL,
  `StoreName` VARCHAR(255) NULL,
  `StoreNum` VARCHAR(255) NULL,
  `TimesActivated` INT NULL,
  `ValidationKey` VARCHAR(255) NULL,
  `ValidationKeyHO` VARCHAR(255) NULL,
  PRIMARY KEY (`LocationId`)
);

CREATE TRIGGER IF NOT EXISTS `CompanyLocation_ModifyDate_ins` BEFORE INSERT ON `CompanyLocation` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CompanyLocation_ModifyDate_upd` BEFORE UPDATE ON `CompanyLocation` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CorporateInfo` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `CorporateInfo_ModifyDate_ins` BEFORE INSERT ON `CorporateInfo` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CorporateInfo_ModifyDate_upd` BEFORE UPDATE ON `CorporateInfo` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `Customer` (
  `CustomerCode` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `AddressId` BIGINT NULL,
  `AllowOnAccount` TINYINT(1) NULL,
  `BillingTerms` VARCHAR(255) NULL,
  `City` VARCHAR(255) NULL,
  `Company` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Country` VARCHAR(255) NULL,
  `CustomerId` VARCHAR(255) NULL,
  `CustPriceLevel` INT NULL,
  `DisableCash` TINYINT(1) NULL,
  `DisableCheck` TINYINT(1) NULL,
  `DisableCreditCard` TINYINT(1) NULL,
  `DisableGiftCard` TINYINT(1) NULL,
  `Email` VARCHAR(255) NULL,
  `ExtId` VARCHAR(255) NULL,
  `Fax` VARCHAR(255) NULL,
  `FirstName` VARCHAR(255) NULL,
  `GlobalDiscPerc` DECIMAL(19,4) NULL,
  `Inactive` TINYINT(1) NULL,
  `InvGroupIdLast` BIGINT NULL,
  `IsCatgDisc` TINYINT(1) NULL,
  `IsGlobalDisc` TINYINT(1) NULL,
  `IsTaxExempt` TINYINT(1) NULL,
  `LastName` VARCHAR(255) NULL,
  `Mobile` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes` TEXT NULL,
  `OnAccountBalance` DECIMAL(19,4) NULL,
  `OnAccountLimit` DECIMAL(19,4) NULL,
  `ParentCustCode` BIGINT NULL,
  `Phone` VARCHAR(255) NULL,
  `ResellerId` VARCHAR(255) NULL,
  `State` VARCHAR(255) NULL,
  `StoreCredit` DECIMAL(19,4) NULL,
  `TotalItemsReturned` DECIMAL(19,4) NULL,
  `TotalItemsSold` DECIMAL(19,4) NULL,
  `TotalReceipts` DECIMAL(19,4) NULL,
  `TotalReceiptsCount` INT NULL,
  `TotalReturns` DECIMAL(19,4) NULL,
  `TotalReturnsCount` INT NULL,
  `TotalSales` DECIMAL(19,4) NULL,
  `TotalSalesCount` INT NULL,
  `TrackDate1` DATETIME(3) NULL,
  `TrackDate2` DATETIME(3) NULL,
  `TrackDate3` DATETIME(3) NULL,
  `TrackDate4` DATETIME(3) NULL,
  `TrackDate5` DATETIME(3) NULL,
  `Udf1` VARCHAR(255) NULL,
  `Udf2` VARCHAR(255) NULL,
  `Udf3` VARCHAR(255) NULL,
  `Udf4` VARCHAR(255) NULL,
  `Udf5` VARCHAR(255) NULL,
  `Udf6` VARCHAR(255) NULL,
  `Udf7` VARCHAR(255) NULL,
  `Udf8` VARCHAR(255) NULL,
  `UsePriceLevel` TINYINT(1) NULL,
  `Zip` VARCHAR(255) NULL,
  PRIMARY KEY (`CustomerCode`)
);

CREATE TRIGGER IF NOT EXISTS `Customer_ModifyDate_ins` BEFORE INSERT ON `Customer` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `Customer_ModifyDate_upd` BEFORE UPDATE ON `Customer` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CustomerAddress` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `AddressId` BIGINT NULL,
  `City` VARCHAR(255) NULL,
  `Companycode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Nickname` VARCHAR(255) NULL,
  `State` VARCHAR(255) NULL,
  `Zip` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `CustomerAddress_ModifyDate_ins` BEFORE INSERT ON `CustomerAddress` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CustomerAddress_ModifyDate_upd` BEFORE UPDATE ON `CustomerAddress` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `CustomerDiscLvls` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `DiscountLevelId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `CustomerDiscLvls_ModifyDate_ins` BEFORE INSERT ON `CustomerDiscLvls` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `CustomerDiscLvls_ModifyDate_upd` BEFORE UPDATE ON `CustomerDiscLvls` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `DB_Upgrade` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `UpgradeScript` TEXT NULL,
  `Version` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `DB_Version` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TimeStamp` DATETIME(3) NULL,
  `Version` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Departments` (
  `DepartmentCode` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `DepartmentName` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`DepartmentCode`)
);

CREATE TRIGGER IF NOT EXISTS `Departments_ModifyDate_ins` BEFORE INSERT ON `Departments` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `Departments_ModifyDate_upd` BEFORE UPDATE ON `Departments` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `DiscountLevels` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `DiscountPerc` DECIMAL(19,4) NULL,
  `LevelName` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `DiscountLevels_ModifyDate_ins` BEFORE INSERT ON `DiscountLevels` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `DiscountLevels_ModifyDate_upd` BEFORE UPDATE ON `DiscountLevels` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `DocComment` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CommentLong` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `ServiceHeaderId` BIGINT NULL,
  `SoHeaderId` BIGINT NULL,
  `TimeStamp` DATETIME(3) NULL,
  `Username` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `DocComment_ModifyDate_ins` BEFORE INSERT ON `DocComment` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `DocComment_ModifyDate_upd` BEFORE UPDATE ON `DocComment` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `Employee` (
  `EmployeeId` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `CurrentLocationId` VARCHAR(255) NULL,
  `FlatCommission` DECIMAL(19,4) NULL,
  `FullName` VARCHAR(255) NULL,
  `Inactive` TINYINT(1) NULL,
  `IsClockedIn` TINYINT(1) NULL,
  `IsFlatCommission` TINYINT(1) NULL,
  `IsSysadmin` TINYINT(1) NULL,
  `IsTechnician` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `MustChangePassword` TINYINT(1) NULL,
  `Password` VARCHAR(255) NULL,
  `ScanCardData` VARCHAR(255) NULL,
  `UserName` VARCHAR(255) NULL,
  `UsesCommissionLevels` TINYINT(1) NULL,
  PRIMARY KEY (`EmployeeId`)
);

CREATE TRIGGER IF NOT EXISTS `Employee_ModifyDate_ins` BEFORE INSERT ON `Employee` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `Employee_ModifyDate_upd` BEFORE UPDATE ON `Employee` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EmployeeAddress` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AddressId` BIGINT NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EmployeeAddress_ModifyDate_ins` BEFORE INSERT ON `EmployeeAddress` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EmployeeAddress_ModifyDate_upd` BEFORE UPDATE ON `EmployeeAddress` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EmployeeAssignStore` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EmployeeAssignStore_ModifyDate_ins` BEFORE INSERT ON `EmployeeAssignStore` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EmployeeAssignStore_ModifyDate_upd` BEFORE UPDATE ON `EmployeeAssignStore` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EmployeeCommissionHistory` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EmployeeCommissionHistory_ModifyDate_ins` BEFORE INSERT ON `EmployeeCommissionHistory` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EmployeeCommissionHistory_ModifyDate_upd` BEFORE UPDATE ON `EmployeeCommissionHistory` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EmployeeRole` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `Inactive` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `RoleId` BIGINT NULL,
  `RoleName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EmployeeRole_ModifyDate_ins` BEFORE INSERT ON `EmployeeRole` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EmployeeRole_ModifyDate_upd` BEFORE UPDATE ON `EmployeeRole` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EpsSignature` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AccountAuditId` BIGINT NULL,
  `CompanyCode` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `PageId` INT NULL,
  `ReceiptChargeId` BIGINT NULL,
  `SignatureData` TEXT NULL,
  `TimeStamp` DATETIME(3) NULL,
  `X` INT NULL,
  `Y` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `EstimateDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Barcode` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Description` TEXT NULL,
  `EstimateHeaderId` BIGINT NULL,
  `ExtPrice` DECIMAL(19,4) NULL,
  `ItemNum` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Price` DECIMAL(19,4) NULL,
  `Quantity` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EstimateDetail_ModifyDate_ins` BEFORE INSERT ON `EstimateDetail` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EstimateDetail_ModifyDate_upd` BEFORE UPDATE ON `EstimateDetail` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EstimateHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `CustomerName` VARCHAR(255) NULL,
  `EmployeeId` BIGINT NULL,
  `EstimateDate` DATETIME(3) NULL,
  `EstimateNum_Full` VARCHAR(255) NULL,
  `ExpireDate` DATETIME(3) NULL,
  `InvGroupId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `ServiceObjectId` BIGINT NULL,
  `SubTotal` DECIMAL(19,4) NULL,
  `Tax` DECIMAL(19,4) NULL,
  `Total` DECIMAL(19,4) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EstimateHeader_ModifyDate_ins` BEFORE INSERT ON `EstimateHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EstimateHeader_ModifyDate_upd` BEFORE UPDATE ON `EstimateHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `EstimateWork` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `EstimateHeaderId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `ServiceItemId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `EstimateWork_ModifyDate_ins` BEFORE INSERT ON `EstimateWork` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `EstimateWork_ModifyDate_upd` BEFORE UPDATE ON `EstimateWork` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `GiftCardCharge` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `GiftCardTenderId` BIGINT NULL,
  `ReceiptTenderId` BIGINT NULL,
  `ApprovalCode` VARCHAR(255) NULL,
  `MaskedCardNumber` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `GiftCardHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(19,4) NULL,
  `AuthorizationCode` VARCHAR(255) NULL,
  `CardNumber` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `InvoiceNum` VARCHAR(255) NULL,
  `SaleDate` DATETIME(3) NULL,
  `TransId` VARCHAR(255) NULL,
  `TransType` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `GiftCardTender` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(19,4) NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `GCHeaderId` BIGINT NULL,
  `TenderType` VARCHAR(255) NULL,
  `TimeStamp` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `InvAvgCost` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `CurQty` DECIMAL(19,4) NULL,
  `InvStoreQtyId` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `ReceivingDetailId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `InvChangeHistory` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `InvChangeHistory_ModifyDate_ins` BEFORE INSERT ON `InvChangeHistory` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvChangeHistory_ModifyDate_upd` BEFORE UPDATE ON `InvChangeHistory` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `InvGroup` (
  `InvGroupId` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `AddressId` BIGINT NULL,
  `CanReceiveDefectiveTransfers` TINYINT(1) NULL,
  `CompanyCode` BIGINT NULL,
  `DisallowStoreCredit` TINYINT(1) NULL,
  `DisplayName` VARCHAR(255) NULL,
  `IsWarehouse` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Phone` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `City` VARCHAR(255) NULL,
  `Country` VARCHAR(255) NULL,
  `State` VARCHAR(255) NULL,
  `Zip` VARCHAR(255) NULL,
  PRIMARY KEY (`InvGroupId`)
);

CREATE TRIGGER IF NOT EXISTS `InvGroup_ModifyDate_ins` BEFORE INSERT ON `InvGroup` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvGroup_ModifyDate_upd` BEFORE UPDATE ON `InvGroup` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `InvKitItems` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `InvKitItems_ModifyDate_ins` BEFORE INSERT ON `InvKitItems` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvKitItems_ModifyDate_upd` BEFORE UPDATE ON `InvKitItems` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `InvPiTemplate` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `InvPiTemplate_ModifyDate_ins` BEFORE INSERT ON `InvPiTemplate` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvPiTemplate_ModifyDate_upd` BEFORE UPDATE ON `InvPiTemplate` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `InvQtyAudit` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `CreationPointId` VARCHAR(255) NULL,
  `DocumentNumFull` VARCHAR(255) NULL,
  `EmployeeId` BIGINT NULL,
  `InvStoreQtyId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifiedBy` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `QtyChange` BIGINT NULL,
  `QtyNew` BIGINT NULL,
  `QtyOld` BIGINT NULL,
  `Source` VARCHAR(255) NULL,
  `TimeStamp` DATETIME(3) NULL,
  `UniqueKey` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `InvQtyAudit_ModifyDate_ins` BEFORE INSERT ON `InvQtyAudit` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvQtyAudit_ModifyDate_upd` BEFORE UPDATE ON `InvQtyAudit` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `InvSN` (
  `InvSNId` BIGINT NOT NULL AUTO_INCREMENT,
  `Attribute` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `DateSold` DATETIME(3) NULL,
  `Description` TEXT NULL,
  `InvGroupId` BIGINT NULL,
  `InvStoreQtyId` BIGINT NULL,
  `IsSold` TINYINT(1) NULL,
  `ItemNum` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `ReceiptDetailId` BIGINT NULL,
  `ReturnDetailId` BIGINT NULL,
  `ReceiveDetailId` BIGINT NULL,
  `ServiceObjectId` BIGINT NULL,
  `Size` VARCHAR(255) NULL,
  `Sn` VARCHAR(255) NULL,
  `SODetailId` BIGINT NULL,
  `TransferDetailId` BIGINT NULL,
  PRIMARY KEY (`InvSNId`)
);

CREATE TRIGGER IF NOT EXISTS `InvSN_ModifyDate_ins` BEFORE INSERT ON `InvSN` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvSN_ModifyDate_upd` BEFORE UPDATE ON `InvSN` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);

CREATE TABLE IF NOT EXISTS `InvSnAudit` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TRIGGER IF NOT EXISTS `InvSnAudit_ModifyDate_ins` BEFORE INSERT ON `InvSnAudit` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
CREATE TRIGGER IF NOT EXISTS `InvSnAudit_ModifyDate_upd` BEFORE UPDATE ON `InvSnAudit` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO

-- views and procedures
-- layaway interest rates of a company (Model.Unmapped.CompanyInterestRate)
CREATE TABLE IF NOT EXISTS `CompanyInterestRate` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `LayawayInterestRate` DECIMAL(19,4) NULL,
  `CreateDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

-- Ids handed out by procNextIdGet, one counter a name
CREATE TABLE IF NOT EXISTS `NextId` (
  `TableName` VARCHAR(100) NOT NULL,
  `NextId` BIGINT NOT NULL,
  PRIMARY KEY (`TableName`)
);

CREATE OR REPLACE VIEW `CustSearchView` AS
SELECT c.`CustomerCode`, c.`CompanyCode`, c.`CustomerId`, c.`FirstName`, c.`LastName`, c.`Company`, c.`Email`, c.`Phone`, c.`Inactive`, c.`ModifyDate`
FROM `Customer` c;

CREATE OR REPLACE VIEW `InvSearchView` AS
SELECT i.`ItemNum`, i.`CompanyCode`, i.`Sku`, i.`Description`, i.`DepartmentName`, i.`CategoryName`, i.`VendorCode`, i.`Price`, i.`Inactive`, i.`ModifyDate`,
  CAST(0 AS INT) AS `QtyOnHand`, CAST(NULL AS DECIMAL(19,4)) AS `StorePrice`
FROM `Inventory` i;

CREATE OR REPLACE VIEW `ReceiptSummaryView` AS
SELECT h.`Id`, h.`CompanyCode`, h.`LocationId`, h.`InvGroupId`, h.`ReceiptNum`, h.`ReceiptNumFull`, h.`ReceiptType`, h.`ReceiptDateTime`,
  h.`CustomerCode`, h.`CustomerName`, h.`CashierUserName`, h.`SubTotal`, h.`Tax`, h.`Total`,
  (SELECT COUNT(*) FROM `ReceiptDetail` d WHERE d.`LocationId` = h.`LocationId` AND d.`ReceiptNum` = h.`ReceiptNum`) AS `LineCount`,
  (SELECT COALESCE(SUM(d.`Quantity`), 0) FROM `ReceiptDetail` d WHERE d.`LocationId` = h.`LocationId` AND d.`ReceiptNum` = h.`ReceiptNum`) AS `ItemCount`
FROM `ReceiptHeader` h;

CREATE OR REPLACE VIEW `CustomerSalesByVendor` AS
SELECT h.`CompanyCode`, h.`CustomerCode`, c.`LastName`, c.`FirstName`, c.`Company`, i.`VendorCode`, v.`Company` AS `VendorCompany`,
  d.`ItemNum`, i.`Sku`, d.`Description`, h.`ReceiptDateTime`, d.`Quantity`, d.`ExtPrice`
FROM `ReceiptDetail` d
JOIN `ReceiptHeader` h ON h.`LocationId` = d.`LocationId` AND h.`ReceiptNum` = d.`ReceiptNum`
JOIN `Customer` c ON c.`CustomerCode` = h.`CustomerCode`
LEFT JOIN `Inventory` i ON i.`ItemNum` = d.`ItemNum`
LEFT JOIN `Vendor` v ON v.`VendorCode` = i.`VendorCode` AND v.`CompanyCode` = h.`CompanyCode`;
GO

-- the first of pCount new ids for the name pTableName (1, 2, 3, ... a name)
CREATE PROCEDURE IF NOT EXISTS `procNextIdGet`(IN pTableName VARCHAR(100), IN pCount INT)
BEGIN
  INSERT IGNORE INTO `NextId` (`TableName`, `NextId`) VALUES (pTableName, 1);
  UPDATE `NextId` SET `NextId` = LAST_INSERT_ID(`NextId`) + GREATEST(COALESCE(pCount, 1), 1) WHERE `TableName` = pTableName;
  SELECT LAST_INSERT_ID() AS `NextId`;
END
GO

-- the register locations of a store
CREATE PROCEDURE IF NOT EXISTS `procInvGroupLocationId`(IN pCompanyCode BIGINT, IN pInvGroupId BIGINT)
SELECT `LocationId` FROM `CompanyLocation` WHERE `CompanyCode` = pCompanyCode AND `InvGroupId` = pInvGroupId ORDER BY `LocationId`
GO

CREATE PROCEDURE IF NOT EXISTS `procUniqueKey`()
SELECT UUID() AS `UniqueKey`
GO

-- an audit row of an on-hand change; returns its id
CREATE PROCEDURE IF NOT EXISTS `procInvQtyAuditCreate`(IN pCompanyCode BIGINT, IN pInvStoreQtyId BIGINT, IN pQtyOld BIGINT, IN pQtyChange BIGINT,
  IN pEmployeeId BIGINT, IN pSource VARCHAR(255), IN pDocumentNumFull VARCHAR(255), IN pLocationId VARCHAR(50))
BEGIN
  INSERT INTO `InvQtyAudit` (`CompanyCode`, `InvStoreQtyId`, `QtyOld`, `QtyChange`, `QtyNew`, `EmployeeId`, `ModifiedBy`, `Source`, `DocumentNumFull`, `LocationId`, `TimeStamp`, `UniqueKey`)
  VALUES (pCompanyCode, pInvStoreQtyId, pQtyOld, pQtyChange, COALESCE(pQtyOld, 0) + COALESCE(pQtyChange, 0), pEmployeeId, pEmployeeId, pSource, pDocumentNumFull, pLocationId, NOW(3), UUID());
  SELECT LAST_INSERT_ID() AS `Id`;
END
GO

-- the stock row of an item at a store, made when missing; returns its id
CREATE PROCEDURE IF NOT EXISTS `procInvStoreQtyCreate`(IN pCompanyCode BIGINT, IN pItemNum BIGINT, IN pInvGroupId BIGINT, IN pLocationId VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM `InvStoreQuantity` WHERE `CompanyCode` = pCompanyCode AND `ItemNum` = pItemNum AND `InvGroupId` = pInvGroupId) THEN
    INSERT INTO `InvStoreQuantity` (`CompanyCode`, `ItemNum`, `InvGroupId`, `LocationId`, `LocationOHQty`, `Inactive`, `ModifyDate`)
    VALUES (pCompanyCode, pItemNum, pInvGroupId, pLocationId, 0, 0, NOW(3));
  END IF;
  SELECT `Id` FROM `InvStoreQuantity` WHERE `CompanyCode` = pCompanyCode AND `ItemNum` = pItemNum AND `InvGroupId` = pInvGroupId LIMIT 1;
END
GO

-- adds pQtyChange to the on-hand quantity of an item at one store, with an audit row; returns the new quantity
CREATE PROCEDURE IF NOT EXISTS `procInvStoreQtyOnHandUpdate`(IN pCompanyCode BIGINT, IN pItemNum BIGINT, IN pInvGroupId BIGINT, IN pQtyChange BIGINT,
  IN pEmployeeId BIGINT, IN pSource VARCHAR(255), IN pDocumentNumFull VARCHAR(255), IN pLocationId VARCHAR(50))
BEGIN
  DECLARE vId BIGINT;
  DECLARE vOld BIGINT;
  SELECT `Id`, COALESCE(`LocationOHQty`, 0) INTO vId, vOld FROM `InvStoreQuantity`
    WHERE `CompanyCode` = pCompanyCode AND `ItemNum` = pItemNum AND `InvGroupId` = pInvGroupId LIMIT 1;
  IF vId IS NULL THEN
    INSERT INTO `InvStoreQuantity` (`CompanyCode`, `ItemNum`, `InvGroupId`, `LocationId`, `LocationOHQty`, `Inactive`, `ModifyDate`)
    VALUES (pCompanyCode, pItemNum, pInvGroupId, pLocationId, pQtyChange, 0, NOW(3));
    SET vId = LAST_INSERT_ID(), vOld = 0;
  ELSE
    UPDATE `InvStoreQuantity` SET `LocationOHQty` = COALESCE(`LocationOHQty`, 0) + pQtyChange, `ModifyDate` = NOW(3) WHERE `Id` = vId;
  END IF;
  INSERT INTO `InvQtyAudit` (`CompanyCode`, `InvStoreQtyId`, `QtyOld`, `QtyChange`, `QtyNew`, `EmployeeId`, `ModifiedBy`, `Source`, `DocumentNumFull`, `LocationId`, `TimeStamp`, `UniqueKey`)
  VALUES (pCompanyCode, vId, vOld, pQtyChange, vOld + pQtyChange, pEmployeeId, pEmployeeId, pSource, pDocumentNumFull, pLocationId, NOW(3), UUID());
  SELECT vOld + pQtyChange AS `LocationOHQty`;
END
GO

-- sets the fields listed in pFieldChanges ("Col = value, Col2 = value, ") on the stock row of an item at a store
CREATE PROCEDURE IF NOT EXISTS `procInvStoreQtySetFieldM`(IN pCompanyCode BIGINT, IN pFieldChanges VARCHAR(3000), IN pItemN BIGINT, IN pInvGroup BIGINT)
BEGIN
  DECLARE vSet VARCHAR(3000) DEFAULT TRIM(TRAILING ',' FROM TRIM(pFieldChanges));
  IF vSet <> '' THEN
    SET @procInvStoreQtySetFieldM_sql = CONCAT('UPDATE `InvStoreQuantity` SET ', vSet, ', `ModifyDate` = NOW(3) WHERE `CompanyCode` = ? AND `ItemNum` = ? AND `InvGroupId` = ?');
    SET @procInvStoreQtySetFieldM_c = pCompanyCode, @procInvStoreQtySetFieldM_i = pItemN, @procInvStoreQtySetFieldM_g = pInvGroup;
    PREPARE procInvStoreQtySetFieldM_stmt FROM @procInvStoreQtySetFieldM_sql;
    EXECUTE procInvStoreQtySetFieldM_stmt USING @procInvStoreQtySetFieldM_c, @procInvStoreQtySetFieldM_i, @procInvStoreQtySetFieldM_g;
    DEALLOCATE PREPARE procInvStoreQtySetFieldM_stmt;
  END IF;
END
GO

-- the next free numeric customer id
CREATE PROCEDURE IF NOT EXISTS `procGetNextCustomerID`()
SELECT COALESCE(MAX(CAST(`CustomerId` AS UNSIGNED)), 0) + 1 AS `NextCustomerId` FROM `Customer` WHERE `CustomerId` REGEXP '^[0-9]+$'
GO

-- what each customer bought from each vendor in a time span (all time when the dates are null)
CREATE PROCEDURE IF NOT EXISTS `procCustomerSalesByVendor`(IN pCompanyCode BIGINT, IN pStartDate DATETIME, IN pEndDate DATETIME)
SELECT `CustomerCode`, `LastName`, `FirstName`, `Company`, `VendorCode`, `VendorCompany`, SUM(`Quantity`) AS `Quantity`, SUM(`ExtPrice`) AS `ExtPrice`
FROM `CustomerSalesByVendor`
WHERE `CompanyCode` = pCompanyCode AND (pStartDate IS NULL OR `ReceiptDateTime` >= pStartDate) AND (pEndDate IS NULL OR `ReceiptDateTime` < pEndDate)
GROUP BY `CustomerCode`, `LastName`, `FirstName`, `Company`, `VendorCode`, `VendorCompany`
ORDER BY `LastName`, `FirstName`, `VendorCode`
GO
