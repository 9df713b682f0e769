-- Schema of the central and the local database (MariaDB), run by UiHelper.CreateDatabase through the SQL Server stand-in.
-- Batches are separated by lines holding only GO.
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
  `OtherDenomCount` DECIMAL(19,4) NULL,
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
  `DepartmentCode` BIGINT NULL,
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
  `Motto` TEXT NULL,
  `PoRemark` TEXT NULL,
  `CommissionType` VARCHAR(50) NULL,
  `ServiceStatuses` TEXT NULL,
  `Description2Label` VARCHAR(50) NULL,
  `Description3Label` VARCHAR(50) NULL,
  `Description4Label` VARCHAR(50) NULL,
  `AttributeLabel` VARCHAR(50) NULL,
  `Attribute2Label` VARCHAR(50) NULL,
  `ItemLoc1Label` VARCHAR(50) NULL,
  `ItemLoc2Label` VARCHAR(50) NULL,
  `ItemLoc3Label` VARCHAR(50) NULL,
  `ItemLoc4Label` VARCHAR(50) NULL,
  `ItemLoc5Label` VARCHAR(50) NULL,
  `ItemLoc6Label` VARCHAR(50) NULL,
  `ReceiptNotes1Label` VARCHAR(50) NULL,
  `ReceiptNotes2Label` VARCHAR(50) NULL,
  `ReceitpNotes3Label` VARCHAR(50) NULL,
  `ReceiptNotes4Label` VARCHAR(50) NULL,
  `ReceiptNotesLongLabel` VARCHAR(50) NULL,
  `CustUdf1` VARCHAR(50) NULL,
  `CustUdf2` VARCHAR(50) NULL,
  `CustUdf3` VARCHAR(50) NULL,
  `CustUdf4` VARCHAR(50) NULL,
  `CustUdf5` VARCHAR(50) NULL,
  `CustUdf6` VARCHAR(50) NULL,
  `CustUdf7` VARCHAR(50) NULL,
  `CustUdf8` VARCHAR(50) NULL,
  `CustTrackDate1` VARCHAR(50) NULL,
  `CustTrackDate2` VARCHAR(50) NULL,
  `CustTrackDate3` VARCHAR(50) NULL,
  `CustTrackDate4` VARCHAR(50) NULL,
  `CustTrackDate5` VARCHAR(50) NULL,
  `CostCodeKey` VARCHAR(50) NULL,
  `ShowAttr2` TINYINT(1) NULL,
  `EnableSimpleReturns` TINYINT(1) NULL,
  `CanHandleWebOrders` TINYINT(1) NULL,
  `UseReserved` TINYINT(1) NULL,
  `TaxAfterDiscount` TINYINT(1) NULL,
  `AllowCashReturn` TINYINT(1) NULL,
  `AllowCreditReturn` TINYINT(1) NULL,
  `AllowStoreCredit` TINYINT(1) NULL,
  `ServiceObjectLabel1` VARCHAR(50) NULL,
  `ServiceObjectLabel2` VARCHAR(50) NULL,
  `ServiceObjectLabel3` VARCHAR(50) NULL,
  `ServiceObjectLabel4` VARCHAR(50) NULL,
  `ServiceObjectLabel5` VARCHAR(50) NULL,
  `ShipStationApiKey` VARCHAR(255) NULL,
  `ShipStationApiSecret` VARCHAR(255) NULL,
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
  `SpeedMenuId` BIGINT NULL,
  `DrawerIsOpen` TINYINT(1) NULL,
  `DrawerOpenAmount` DECIMAL(19,4) NULL,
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
  `AddressId` BIGINT NULL,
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
  `DisallowCashReturn` TINYINT(1) NULL,
  `DisallowCreditReturn` TINYINT(1) NULL,
  `ShowMasterItemList` TINYINT(1) NULL,
  `Inactive` TINYINT(1) NULL,
  `TaxGroupId` BIGINT NULL,
  `DepositMinPerc` DECIMAL(19,4) NULL,
  `AllowCash` TINYINT(1) NULL,
  `AllowCheck` TINYINT(1) NULL,
  `AllowCredit` TINYINT(1) NULL,
  `AllowGiftCard` TINYINT(1) NULL,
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

-- Tables of the Model entities Inventory..Zout (MariaDB); joined into StoreMasterPOS.sql

CREATE TABLE IF NOT EXISTS `Inventory` (
  `ItemNum` BIGINT NOT NULL AUTO_INCREMENT,
  `AllowSales` TINYINT(1) NULL,
  `AllowSalesOrder` TINYINT(1) NULL,
  `AllowServiceOrder` TINYINT(1) NULL,
  `AllowTransfer` TINYINT(1) NULL,
  `Attribute` VARCHAR(255) NULL,
  `Attribute2` VARCHAR(255) NULL,
  `AvgCost` DECIMAL(19,4) NULL,
  `CategoryCode` VARCHAR(255) NULL,
  `CategoryName` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Cost` DECIMAL(19,4) NULL,
  `DefaultReturnType` VARCHAR(255) NULL,
  `DepartmentCode` BIGINT NULL,
  `DepartmentName` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `Description2` VARCHAR(255) NULL,
  `Description3` VARCHAR(255) NULL,
  `Description4` VARCHAR(255) NULL,
  `EnforceSN` TINYINT(1) NULL,
  `ExtendedSku` VARCHAR(255) NULL,
  `ImageUrl` TEXT NULL,
  `Inactive` TINYINT(1) NULL,
  `InvStatusName` VARCHAR(255) NULL,
  `IsARPayment` TINYINT(1) NULL,
  `IsFlashItem` TINYINT(1) NULL,
  `IsFoodItem` TINYINT(1) NULL,
  `IsLottoPayout` TINYINT(1) NULL,
  `IsNonInventory` TINYINT(1) NULL,
  `IsPackage` TINYINT(1) NULL,
  `IsStyleMainItem` TINYINT(1) NULL,
  `IsTaxable` TINYINT(1) NULL,
  `IsUOMSubItem` TINYINT(1) NULL,
  `LastCost` DECIMAL(19,4) NULL,
  `LocationOHQty` DECIMAL(19,4) NULL,
  `MinPrice` DECIMAL(19,4) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Msrp` DECIMAL(19,4) NULL,
  `NonReturnable` TINYINT(1) NULL,
  `Notes` TEXT NULL,
  `NotesInternal` TEXT NULL,
  `OnHand_other` BIGINT NULL,
  `OrdQty` DECIMAL(19,4) NULL,
  `Price` DECIMAL(19,4) NULL,
  `PriceLevel1` DECIMAL(19,4) NULL,
  `PriceLevel2` DECIMAL(19,4) NULL,
  `PriceLevel3` DECIMAL(19,4) NULL,
  `PriceLevel4` DECIMAL(19,4) NULL,
  `PriceLevel5` DECIMAL(19,4) NULL,
  `PromoEligibleAfter` DATETIME(3) NULL,
  `SellByWeight` TINYINT(1) NULL,
  `Size` VARCHAR(255) NULL,
  `Sku` VARCHAR(255) NULL,
  `StorePriceTemp` DECIMAL(19,4) NULL,
  `StyleParentItemNum` BIGINT NULL,
  `SubCategoryId` BIGINT NULL,
  `TempQty` DECIMAL(19,4) NULL,
  `Udf1` VARCHAR(255) NULL,
  `Udf2` VARCHAR(255) NULL,
  `Udf3` VARCHAR(255) NULL,
  `Udf4` VARCHAR(255) NULL,
  `Udf5` VARCHAR(255) NULL,
  `UOMParentItemNum` BIGINT NULL,
  `UOMQtyMultiplyer` DECIMAL(19,4) NULL,
  `UseUnitOfMeasure` TINYINT(1) NULL,
  `UseUOMPrompt` TINYINT(1) NULL,
  `VendorCode` VARCHAR(255) NULL,
  `VendorCompany` VARCHAR(255) NULL,
  `VendorItemNum` VARCHAR(255) NULL,
  `EmpSpiffAmt` DECIMAL(19,4) NULL,
  PRIMARY KEY (`ItemNum`)
);

CREATE TABLE IF NOT EXISTS `InvStoreQuantity` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ComTransferQty` BIGINT NULL,
  `DefectiveQty` BIGINT NULL,
  `DemoQty` BIGINT NULL,
  `Inactive` TINYINT(1) NULL,
  `InvGroupId` BIGINT NULL,
  `ItemLoc1` VARCHAR(255) NULL,
  `ItemLoc2` VARCHAR(255) NULL,
  `ItemLoc3` VARCHAR(255) NULL,
  `ItemLoc4` VARCHAR(255) NULL,
  `ItemLoc5` VARCHAR(255) NULL,
  `ItemLoc6` VARCHAR(255) NULL,
  `ItemNum` BIGINT NULL,
  `LastRcvd` DATETIME(3) NULL,
  `LastRcvdQty` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `LocationOHQty` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `OnOrderQty` BIGINT NULL,
  `RsvdQty` DECIMAL(19,4) NULL,
  `StorePrice` DECIMAL(19,4) NULL,
  `TempQty` BIGINT NULL,
  PRIMARY KEY (`Id`),
  UNIQUE KEY `IX_InvStoreQuantity` (`CompanyCode`, `ItemNum`, `InvGroupId`)
);

CREATE TABLE IF NOT EXISTS `InvVend` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `ItemNum` BIGINT NULL,
  `VendorCode` VARCHAR(255) NULL,
  `VendorItemNum` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `InvWebField` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Loyalty` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Description01` VARCHAR(255) NULL,
  `Description02` VARCHAR(255) NULL,
  `Description03` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `LookupId` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `LoyaltyRule` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `PODetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Cost` DECIMAL(19,4) NULL,
  `ExtCost` DECIMAL(19,4) NULL,
  `FlashItemNum` VARCHAR(255) NULL,
  `InvGroupId` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes` TEXT NULL,
  `POId` BIGINT NULL,
  `PONum` BIGINT NULL,
  `printLabel` TINYINT(1) NULL,
  `printPickTicket` TINYINT(1) NULL,
  `QtyDue` DECIMAL(19,4) NULL,
  `QtyFullfiled` DECIMAL(19,4) NULL,
  `QtyReceiveTemp` DECIMAL(19,4) NULL,
  `Quantity` BIGINT NULL,
  `RsvdQty` DECIMAL(19,4) NULL,
  `TempQty` DECIMAL(19,4) NULL,
  `VendorItemNum` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `POHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `CancelDate` DATETIME(3) NULL,
  `CityStateZip` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `ConfirmationNum` VARCHAR(255) NULL,
  `EmployeeId` BIGINT NULL,
  `Fob` VARCHAR(255) NULL,
  `Freight` DECIMAL(19,4) NULL,
  `Inactive` TINYINT(1) NULL,
  `ItemCost` DECIMAL(19,4) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `OrderDateTime` DATETIME(3) NULL,
  `PoMessage` TEXT NULL,
  `PONum` BIGINT NULL,
  `PoNumFull` VARCHAR(255) NULL,
  `QtyDue` DECIMAL(19,4) NULL,
  `QtyDuePerc` DECIMAL(19,4) NULL,
  `SOFromText` VARCHAR(255) NULL,
  `SOId` BIGINT NULL,
  `SONum` VARCHAR(255) NULL,
  `StationName` VARCHAR(255) NULL,
  `Status` VARCHAR(255) NULL,
  `StoreName` VARCHAR(255) NULL,
  `Terms` VARCHAR(255) NULL,
  `Total` DECIMAL(19,4) NULL,
  `VendorAddress1` VARCHAR(255) NULL,
  `VendorAddress2` VARCHAR(255) NULL,
  `VendorBillingTerms` VARCHAR(255) NULL,
  `VendorCode` VARCHAR(255) NULL,
  `VendorName` VARCHAR(255) NULL,
  `VendorPhone` VARCHAR(255) NULL,
  `AddressId` BIGINT NULL,
  `CombinedPOId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `PackagesGroup` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `GroupName` VARCHAR(255) NULL,
  `ItemNum` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `PackagesItem` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ItemNum` BIGINT NULL,
  `PackagesGroupId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceiptCharge` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AcqRefData` VARCHAR(255) NULL,
  `AID` VARCHAR(255) NULL,
  `Amount` DECIMAL(19,4) NULL,
  `AppLabel` VARCHAR(255) NULL,
  `ApprovalCode` VARCHAR(255) NULL,
  `ARC` VARCHAR(255) NULL,
  `CardHolderName` VARCHAR(255) NULL,
  `CardLast4` VARCHAR(255) NULL,
  `CardType` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `CVM` VARCHAR(255) NULL,
  `Date` VARCHAR(255) NULL,
  `EntryMethod` VARCHAR(255) NULL,
  `GCTenderId` BIGINT NULL,
  `IAD` VARCHAR(255) NULL,
  `InvoiceNumber` VARCHAR(255) NULL,
  `LocationId` VARCHAR(255) NULL,
  `MaskedCardNumber` VARCHAR(255) NULL,
  `MerchantId` VARCHAR(255) NULL,
  `ProcessData` TEXT NULL,
  `ServiceTenderId` BIGINT NULL,
  `SOPaymentId` BIGINT NULL,
  `StoreName` VARCHAR(255) NULL,
  `TenderID` BIGINT NULL,
  `TerminalId` VARCHAR(255) NULL,
  `TextResponse` VARCHAR(255) NULL,
  `Time` VARCHAR(255) NULL,
  `TimeStamp` DATETIME(3) NULL,
  `TimeStampUTC` DATETIME(3) NULL,
  `Token` VARCHAR(255) NULL,
  `TransNum` VARCHAR(255) NULL,
  `TSI` VARCHAR(255) NULL,
  `TVR` VARCHAR(255) NULL,
  `Voided` TINYINT(1) NULL,
  `WkstName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceiptDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Attribute` VARCHAR(255) NULL,
  `Barcode` VARCHAR(255) NULL,
  `CategoryCode` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Cost` DECIMAL(19,4) NULL,
  `DepartmentName` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `Description2` VARCHAR(255) NULL,
  `Description3` VARCHAR(255) NULL,
  `Description4` VARCHAR(255) NULL,
  `DiscAmount` DECIMAL(19,4) NULL,
  `DiscPerc` DECIMAL(19,4) NULL,
  `EmployeeId` BIGINT NULL,
  `ExtPrice` DECIMAL(19,4) NULL,
  `ExtPriceAdj` DECIMAL(19,4) NULL,
  `InvGroupId` BIGINT NULL,
  `IsARPayment` TINYINT(1) NULL,
  `IsGCActivation` TINYINT(1) NULL,
  `isLottoPayout` TINYINT(1) NULL,
  `IsSplit` TINYINT(1) NULL,
  `ItemNum` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes` TEXT NULL,
  `OrigPrice` DECIMAL(19,4) NULL,
  `Price` DECIMAL(19,4) NULL,
  `PriceAdj` DECIMAL(19,4) NULL,
  `QtyComboMarked` DECIMAL(19,4) NULL,
  `QtySaleMarked` DECIMAL(19,4) NULL,
  `QtyTemp` BIGINT NULL,
  `Quantity` DECIMAL(19,4) NULL,
  `ReceiptNum` BIGINT NULL,
  `ReceiptType` BIGINT NULL,
  `ReturnDetailId` BIGINT NULL,
  `ReturnQty` DECIMAL(19,4) NULL,
  `ReturnType` VARCHAR(255) NULL,
  `SaleDate` DATETIME(3) NULL,
  `Size` VARCHAR(255) NULL,
  `Tax` DECIMAL(19,4) NULL,
  `TaxRateItems` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceiptGiftCard` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AuthAmount` DECIMAL(19,4) NULL,
  `AuthorizationCode` VARCHAR(255) NULL,
  `Balance` DECIMAL(19,4) NULL,
  `InvoiceNum` VARCHAR(255) NULL,
  `MaskedCardNum` VARCHAR(255) NULL,
  `ReceiptDetailId` BIGINT NULL,
  `ReceiptTenderId` BIGINT NULL,
  `TransId` VARCHAR(255) NULL,
  `TransTime` DATETIME(3) NULL,
  `Voided` TINYINT(1) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceiptHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `CashierUserName` VARCHAR(255) NULL,
  `ChangeDue` DECIMAL(19,4) NULL,
  `CityStateZip` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `CreatedBy` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `CustomerName` VARCHAR(255) NULL,
  `EstimateHeaderId` BIGINT NULL,
  `EstimateNum_Wkst` VARCHAR(255) NULL,
  `HasBeenHeld` TINYINT(1) NULL,
  `InvGroupId` BIGINT NULL,
  `IsTaxInclusive` TINYINT(1) NULL,
  `LocationId` VARCHAR(255) NULL,
  `LoyaltyId` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes1` TEXT NULL,
  `Notes2` TEXT NULL,
  `Notes3` TEXT NULL,
  `Notes4` TEXT NULL,
  `NotesLong` TEXT NULL,
  `OrigRecId` BIGINT NULL,
  `OrigSoId` BIGINT NULL,
  `ReceiptDateTime` DATETIME(3) NULL,
  `ReceiptDiscAmt` DECIMAL(19,4) NULL,
  `ReceiptDiscLine` INT NULL,
  `ReceiptNum` BIGINT NULL,
  `ReceiptNumFull` VARCHAR(255) NULL,
  `ReceiptType` BIGINT NULL,
  `SaleCouponId` BIGINT NULL,
  `SaleCouponName` VARCHAR(255) NULL,
  `StoreName` VARCHAR(255) NULL,
  `SubTotal` DECIMAL(19,4) NULL,
  `SubTotalAdj` DECIMAL(19,4) NULL,
  `Tax` DECIMAL(19,4) NULL,
  `TaxGroupId` BIGINT NULL,
  `TenderAmount` DECIMAL(19,4) NULL,
  `Total` DECIMAL(19,4) NULL,
  `TotalDiscounts` DECIMAL(19,4) NULL,
  `TotalItemCount` DECIMAL(19,4) NULL,
  `TotalRecQty` DECIMAL(19,4) NULL,
  `VoidBy` BIGINT NULL,
  `VoidReason` VARCHAR(255) NULL,
  `VoidTime` DATETIME(3) NULL,
  `WkstName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`),
  UNIQUE KEY `IX_ReceiptHeader` (`LocationId`, `ReceiptNum`)
);

CREATE TABLE IF NOT EXISTS `ReceiptPackItem` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ItemNum` BIGINT NULL,
  `Quantity` BIGINT NULL,
  `ReceiptDetailId` BIGINT NULL,
  `PackagesGroupId` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `CompanyCode` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceiptStaff` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CommissionEarned` DECIMAL(19,4) NULL,
  `CommMultiplyer` DECIMAL(19,4) NULL,
  `EmployeeId` BIGINT NULL,
  `EmpSpiffAmt` DECIMAL(19,4) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ReceiptNum` BIGINT NULL,
  `Username` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceiptTender` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(19,4) NULL,
  `CheckNumber` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `DateTime` DATETIME(3) NULL,
  `EmployeeId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `OfflineCardType` VARCHAR(255) NULL,
  `Reason` VARCHAR(255) NULL,
  `ReceiptNum` BIGINT NULL,
  `TenderId` BIGINT NULL,
  `TenderType` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceivingDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Cost` DECIMAL(19,4) NULL,
  `ExtCost` DECIMAL(19,4) NULL,
  `FlashItemNum` VARCHAR(255) NULL,
  `InvGroupId` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `Notes` TEXT NULL,
  `OldAvgCost` DECIMAL(19,4) NULL,
  `OldLastCost` DECIMAL(19,4) NULL,
  `OrigCost` DECIMAL(19,4) NULL,
  `printLabel` TINYINT(1) NULL,
  `printPickTicket` TINYINT(1) NULL,
  `Quantity` DECIMAL(19,4) NULL,
  `ReceivingNum` BIGINT NULL,
  `ReceiveDateTime` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReceivingHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `ConfirmationNum` VARCHAR(255) NULL,
  `EmployeeId` BIGINT NULL,
  `FOB` VARCHAR(255) NULL,
  `InvoiceNum` VARCHAR(255) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `POId` BIGINT NULL,
  `POLocationId` VARCHAR(255) NULL,
  `PoMessage` TEXT NULL,
  `PONum` BIGINT NULL,
  `QtyDue` DECIMAL(19,4) NULL,
  `QtyDuePerc` DECIMAL(19,4) NULL,
  `ReceiveDateTime` DATETIME(3) NULL,
  `ReceivingNum` BIGINT NULL,
  `ReceivingNumFull` VARCHAR(255) NULL,
  `StoreName` VARCHAR(255) NULL,
  `TotalCost` DECIMAL(19,4) NULL,
  `TotalFreight` DECIMAL(19,4) NULL,
  `VendorAddress1` VARCHAR(255) NULL,
  `VendorAddress2` VARCHAR(255) NULL,
  `VendorBillingTerms` VARCHAR(255) NULL,
  `VendorCode` VARCHAR(255) NULL,
  `VendorName` VARCHAR(255) NULL,
  `VendorPhone` VARCHAR(255) NULL,
  `WkstName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `RequestStockDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `RequestHeaderId` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `Quantity` DECIMAL(19,4) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `RequestStockHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `IsCancelled` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `RequestNum` BIGINT NULL,
  `StoreName` VARCHAR(255) NULL,
  `WkstName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ReturnType` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Role` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `Description` TEXT NULL,
  `MaxDiscPerc` DECIMAL(19,4) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Name` VARCHAR(255) NULL,
  `PriorityLevel` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `RoleRights` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AssignId` BIGINT NULL,
  `Authorized` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `RoleId` BIGINT NULL,
  `RightsId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SODetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Category` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Cost` DECIMAL(19,4) NULL,
  `CreateDate` DATETIME(3) NULL,
  `DepartmentName` VARCHAR(255) NULL,
  `Description` TEXT NULL,
  `DiscAmt` DECIMAL(19,4) NULL,
  `DiscPerc` DECIMAL(19,4) NULL,
  `EmployeeId` BIGINT NULL,
  `ExtPrice` DECIMAL(19,4) NULL,
  `FlashDescription` VARCHAR(255) NULL,
  `FlashItemNum` VARCHAR(255) NULL,
  `InvGroupId` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes` TEXT NULL,
  `OrderCompleteDate` DATETIME(3) NULL,
  `OrigExtPrice` DECIMAL(19,4) NULL,
  `OrigPrice` DECIMAL(19,4) NULL,
  `Price` DECIMAL(19,4) NULL,
  `QtyDeliverable` BIGINT NULL,
  `QtyDelivered` BIGINT NULL,
  `QtyDue` BIGINT NULL,
  `QtyReceived` BIGINT NULL,
  `QtyReturned` BIGINT NULL,
  `Quantity` BIGINT NULL,
  `ReturnQty` DECIMAL(19,4) NULL,
  `SaleCouponId` BIGINT NULL,
  `Sku` VARCHAR(255) NULL,
  `SOId` BIGINT NULL,
  `TaxRateItems` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SOHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `BillToAddressId` BIGINT NULL,
  `CashierId` BIGINT NULL,
  `CashierUsername` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `CreateDate` DATETIME(3) NULL,
  `CustNotes` TEXT NULL,
  `CustomerAddress1` VARCHAR(255) NULL,
  `CustomerAddress2` VARCHAR(255) NULL,
  `CustomerCityStateZip` VARCHAR(255) NULL,
  `CustomerCode` BIGINT NULL,
  `CustomerName` VARCHAR(255) NULL,
  `CustTerms` VARCHAR(255) NULL,
  `DropShip` TINYINT(1) NULL,
  `EmployeeId` BIGINT NULL,
  `EmployeeUsername` VARCHAR(255) NULL,
  `EstimateHeaderId` BIGINT NULL,
  `FillThroughPO` TINYINT(1) NULL,
  `inStock` TINYINT(1) NULL,
  `InvGroupId` BIGINT NULL,
  `InvGroupName` VARCHAR(255) NULL,
  `isFilled` TINYINT(1) NULL,
  `IsInvoice` TINYINT(1) NULL,
  `IsTaxInclusive` TINYINT(1) NULL,
  `IsVoided` TINYINT(1) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes1` TEXT NULL,
  `Notes2` TEXT NULL,
  `Notes3` TEXT NULL,
  `Notes4` TEXT NULL,
  `NotesLong` TEXT NULL,
  `OrderComplete` TINYINT(1) NULL,
  `OrderCompleteDate` DATETIME(3) NULL,
  `OrderDate` DATETIME(3) NULL,
  `OrderDueDate` DATETIME(3) NULL,
  `pullInStock` TINYINT(1) NULL,
  `ReceiptDiscAmt` DECIMAL(19,4) NULL,
  `RequestFill` TINYINT(1) NULL,
  `SaleCouponId` BIGINT NULL,
  `SaleCouponName` VARCHAR(255) NULL,
  `ShipStationRefId` VARCHAR(255) NULL,
  `ShipStationTrackingNum` VARCHAR(255) NULL,
  `ShipStationUrl` TEXT NULL,
  `ShipToAddressId` BIGINT NULL,
  `ShipToCustomer` TINYINT(1) NULL,
  `SoDiscAmt` DECIMAL(19,4) NULL,
  `SONum` BIGINT NULL,
  `SoNumFull` VARCHAR(255) NULL,
  `StoreName` VARCHAR(255) NULL,
  `SubTotal` DECIMAL(19,4) NULL,
  `SubTotalAdj` DECIMAL(19,4) NULL,
  `Tax` DECIMAL(19,4) NULL,
  `TaxGroupId` BIGINT NULL,
  `Total` DECIMAL(19,4) NULL,
  `TotalDeposits` DECIMAL(19,4) NULL,
  `UseReserved` TINYINT(1) NULL,
  `VendorId` BIGINT NULL,
  `WkstName` VARCHAR(255) NULL,
  `Workstation` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SOPayment` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(19,4) NULL,
  `CompanyCode` BIGINT NULL,
  `CreateDate` DATETIME(3) NULL,
  `IsVoided` TINYINT(1) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `OfflineCardType` VARCHAR(255) NULL,
  `PaymentDate` DATETIME(3) NULL,
  `SOId` BIGINT NULL,
  `StoreName` VARCHAR(255) NULL,
  `TenderId` BIGINT NULL,
  `TenderType` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SaleCouponFilter` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CouponComboId` BIGINT NULL,
  `CouponId` BIGINT NULL,
  `ExcludeFilter` TINYINT(1) NULL,
  `FilterDescription` VARCHAR(255) NULL,
  `FilterField` VARCHAR(255) NULL,
  `Inactive` TINYINT(1) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SaleCouponHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AllowFriday` TINYINT(1) NULL,
  `AllowMonday` TINYINT(1) NULL,
  `AllowPrice` TINYINT(1) NULL,
  `AllowPrice1` TINYINT(1) NULL,
  `AllowPrice2` TINYINT(1) NULL,
  `AllowPrice3` TINYINT(1) NULL,
  `AllowPrice4` TINYINT(1) NULL,
  `AllowPrice5` TINYINT(1) NULL,
  `AllowSaturday` TINYINT(1) NULL,
  `AllowSunday` TINYINT(1) NULL,
  `AllowThursday` TINYINT(1) NULL,
  `AllowTuesday` TINYINT(1) NULL,
  `AllowWednesday` TINYINT(1) NULL,
  `AlwaysValid` TINYINT(1) NULL,
  `Amount` DECIMAL(19,4) NULL,
  `Barcode` VARCHAR(255) NULL,
  `ComboDiscApplyBase` VARCHAR(255) NULL,
  `ComboDiscQty` BIGINT NULL,
  `CompanyCode` BIGINT NULL,
  `DisplayName` VARCHAR(255) NULL,
  `EndDate` DATETIME(3) NULL,
  `InvGroupId` BIGINT NULL,
  `IsAutoApply` TINYINT(1) NULL,
  `IsEnabled` TINYINT(1) NULL,
  `IsMixAndMatch` TINYINT(1) NULL,
  `IsPerc` TINYINT(1) NULL,
  `IsWholeReceipt` TINYINT(1) NULL,
  `ItemLimit` VARCHAR(255) NULL,
  `MaxApplyCount` BIGINT NULL,
  `MinAmt` DECIMAL(19,4) NULL,
  `MinQty` INT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `StartDate` DATETIME(3) NULL,
  `TempQtyFilters` INT NULL,
  `TempQtyItems` INT NULL,
  `UseValidation` TINYINT(1) NULL,
  `ValidationCode` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SaleCouponItems` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CouponId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SaleCouponStore` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Active` TINYINT(1) NULL,
  `InvGroupId` BIGINT NULL,
  `CouponId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SecurityRights` (
  `RightsId` BIGINT NOT NULL AUTO_INCREMENT,
  `ModifyDate` DATETIME(3) NULL,
  `Name` VARCHAR(255) NULL,
  PRIMARY KEY (`RightsId`)
);

CREATE TABLE IF NOT EXISTS `ServiceCharge` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ApprovalCode` VARCHAR(255) NULL,
  `CardHolderName` VARCHAR(255) NULL,
  `CardType` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `MaskedCardNumber` VARCHAR(255) NULL,
  `ServiceTenderId` BIGINT NULL,
  `TimeStamp` DATETIME(3) NULL,
  `TransNum` VARCHAR(255) NULL,
  `Voided` TINYINT(1) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Barcode` VARCHAR(255) NULL,
  `Comments` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `Cost` DECIMAL(19,4) NULL,
  `Description` TEXT NULL,
  `DiscPerc` DECIMAL(19,4) NULL,
  `ExtPrice` DECIMAL(19,4) NULL,
  `FlashItemNum` VARCHAR(255) NULL,
  `InvGroupId_ServiceHeader` BIGINT NULL,
  `ItemNum` BIGINT NULL,
  `Price` DECIMAL(19,4) NULL,
  `PriceOriginal` DECIMAL(19,4) NULL,
  `Quantity` DECIMAL(19,4) NULL,
  `SaleCouponId` BIGINT NULL,
  `ServiceHeaderId` BIGINT NULL,
  `ServiceIntakeId` BIGINT NULL,
  `TaxRateItems` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `CityStateZip` VARCHAR(255) NULL,
  `Comments` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `CompleteDate` DATETIME(3) NULL,
  `CustomerCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `EmployeeUserName` VARCHAR(255) NULL,
  `EstCompleteDate` DATETIME(3) NULL,
  `EstimateHeaderId` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `IsComplete` TINYINT(1) NULL,
  `IsPoGenerated` TINYINT(1) NULL,
  `IsTaxInclusive` TINYINT(1) NULL,
  `IsVoided` TINYINT(1) NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `PriorityLevel` INT NULL,
  `ReceiptDiscAmt` DECIMAL(19,4) NULL,
  `SaleCouponId` BIGINT NULL,
  `ServiceNum` BIGINT NULL,
  `ServiceNum_Wkst` VARCHAR(255) NULL,
  `ServiceObjectId` BIGINT NULL,
  `StartDate` DATETIME(3) NULL,
  `Status` VARCHAR(255) NULL,
  `StatusModifyDate` DATETIME(3) NULL,
  `StoreName` VARCHAR(255) NULL,
  `SubTotalActual` DECIMAL(19,4) NULL,
  `SubTotalEstimate` DECIMAL(19,4) NULL,
  `TaxActual` DECIMAL(19,4) NULL,
  `TaxEstimate` DECIMAL(19,4) NULL,
  `TaxGroupId` BIGINT NULL,
  `TechnicianCode` BIGINT NULL,
  `TotalActual` DECIMAL(19,4) NULL,
  `TotalEstimate` DECIMAL(19,4) NULL,
  `WkstName` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceIntake` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ServiceHeaderId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceItem` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Comments` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `Description` TEXT NULL,
  `LaborCost` DECIMAL(19,4) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `PriceEstimate` DECIMAL(19,4) NULL,
  `ServiceNum` VARCHAR(255) NULL,
  `TempHours` DECIMAL(19,4) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceObject` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Comments` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `CustomerLast_FirstName` VARCHAR(255) NULL,
  `ItemDescriptor1` VARCHAR(255) NULL,
  `ItemDescriptor2` VARCHAR(255) NULL,
  `ItemDescriptor3` VARCHAR(255) NULL,
  `ItemDescriptor4` VARCHAR(255) NULL,
  `ItemDescriptor5` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceTender` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(19,4) NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `IsVoided` TINYINT(1) NULL,
  `LocationId` VARCHAR(255) NULL,
  `OfflineCardType` VARCHAR(255) NULL,
  `ServiceHeaderId` BIGINT NULL,
  `TenderId` BIGINT NULL,
  `TenderType` VARCHAR(255) NULL,
  `TimeStamp` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ServiceWork` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Comments` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `DateCompleted` DATETIME(3) NULL,
  `DateEstComplete` DATETIME(3) NULL,
  `DateRequested` DATETIME(3) NULL,
  `Description` TEXT NULL,
  `ExtPrice` DECIMAL(19,4) NULL,
  `ExtPriceEstimate` DECIMAL(19,4) NULL,
  `HoursActual` DECIMAL(19,4) NULL,
  `HoursEstimate` DECIMAL(19,4) NULL,
  `IsCompleted` TINYINT(1) NULL,
  `IsRequested` TINYINT(1) NULL,
  `LaborCost` DECIMAL(19,4) NULL,
  `LaborCostExt` DECIMAL(19,4) NULL,
  `PriceActual` DECIMAL(19,4) NULL,
  `PriceEstimate` DECIMAL(19,4) NULL,
  `ServiceHeaderId` BIGINT NULL,
  `ServiceIntakeId` BIGINT NULL,
  `ServiceItemId` BIGINT NULL,
  `ServiceNum` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SpeedMenu` (
  `SpeedMenuId` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`SpeedMenuId`)
);

CREATE TABLE IF NOT EXISTS `SpeedPage` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `SpeedMenuId` BIGINT NULL,
  `Caption` TEXT NULL,
  `Sequence` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SpeedPageItem` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `SpeedPageId` BIGINT NULL,
  `Caption` TEXT NULL,
  `Sku` TEXT NULL,
  `Sequence` INT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `SubCategory` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `Description` TEXT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TaxCategory` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CategoryCode` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `IsLuxury` TINYINT(1) NULL,
  `IsTaxable` TINYINT(1) NULL,
  `TaxGroupId` BIGINT NULL,
  `UseExemption` TINYINT(1) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TaxDepartment` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `DepartmentCode` BIGINT NULL,
  `IsLuxury` TINYINT(1) NULL,
  `IsTaxable` TINYINT(1) NULL,
  `TaxGroupId` BIGINT NULL,
  `UseExemption` TINYINT(1) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TaxGroupItems` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `ExemptBelow` DECIMAL(19,4) NULL,
  `IsLuxury` TINYINT(1) NULL,
  `Label` VARCHAR(255) NULL,
  `PrintSeparate` TINYINT(1) NULL,
  `Rate` DECIMAL(19,4) NULL,
  `TaxCatgItems` VARCHAR(255) NULL,
  `TaxDeptItems` VARCHAR(255) NULL,
  `TaxGroupId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TaxGroups` (
  `TaxGroupId` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `FoodTaxRate` DECIMAL(19,4) NULL,
  `IsPerItem` TINYINT(1) NULL,
  `IsTaxInclusive` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `RestockingFee` DECIMAL(19,4) NULL,
  PRIMARY KEY (`TaxGroupId`)
);

CREATE TABLE IF NOT EXISTS `TaxesDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TenderType` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Accepted` TINYINT(1) NULL,
  `addedPoint` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `TenderType` VARCHAR(255) NULL,
  `UseCheckNumber` TINYINT(1) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Tenders` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `addedPoint` VARCHAR(255) NULL,
  `Tender` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TimeClock` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Alert` TINYINT(1) NULL,
  `CheckIn` DATETIME(3) NULL,
  `CheckOut` DATETIME(3) NULL,
  `CompanyCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TransferDefectDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TransferDefectHeaderId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TransferDefectHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TransferDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `Cost` DECIMAL(19,4) NULL,
  `ItemNum` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  `OrigQuantity` BIGINT NULL,
  `printLabel` TINYINT(1) NULL,
  `Quantity` BIGINT NULL,
  `RsvdQty` DECIMAL(19,4) NULL,
  `TransferId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `TransferHeader` (
  `TransferId` BIGINT NOT NULL AUTO_INCREMENT,
  `Comment` TEXT NULL,
  `CompanyCode` BIGINT NULL,
  `CreateDate` DATETIME(3) NULL,
  `CreatedBy` VARCHAR(255) NULL,
  `CurrentStatus` VARCHAR(255) NULL,
  `EmployeeId` BIGINT NULL,
  `Freight` DECIMAL(19,4) NULL,
  `InvGroupIdDest` BIGINT NULL,
  `InvGroupIdSource` BIGINT NULL,
  `IsCanceled` TINYINT(1) NULL,
  `IsDefectiveShipment` TINYINT(1) NULL,
  `IsPOHold` TINYINT(1) NULL,
  `IsReceived` TINYINT(1) NULL,
  `IsShipped` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Notes` TEXT NULL,
  `PoHeaderId` BIGINT NULL,
  `ReceiveTimeStamp` DATETIME(3) NULL,
  `ReceiveUser` BIGINT NULL,
  `ShipStationRefId` VARCHAR(255) NULL,
  `ShipStationTrackingNum` VARCHAR(255) NULL,
  `ShipStationUrl` TEXT NULL,
  `ShipTimeStamp` DATETIME(3) NULL,
  `ShipUser` BIGINT NULL,
  `SOId` BIGINT NULL,
  `StoreNameDest` VARCHAR(255) NULL,
  `StoreNameSource` VARCHAR(255) NULL,
  `TotalCost` DECIMAL(19,4) NULL,
  `TransferDateTime` DATETIME(3) NULL,
  `TransferNum` VARCHAR(255) NULL,
  `WebOrderId` BIGINT NULL,
  PRIMARY KEY (`TransferId`)
);

CREATE TABLE IF NOT EXISTS `Vendor` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Address1` VARCHAR(255) NULL,
  `Address2` VARCHAR(255) NULL,
  `Company` VARCHAR(255) NULL,
  `CompanyCode` BIGINT NULL,
  `Contact` VARCHAR(255) NULL,
  `Inactive` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Phone` VARCHAR(255) NULL,
  `VendorAbvName` VARCHAR(255) NULL,
  `VendorCode` VARCHAR(255) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `WebOrderDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `WebOrderHeaderId` BIGINT NULL,
  `Sku` VARCHAR(50) NULL,
  `Description` VARCHAR(255) NULL,
  `Quantity` DECIMAL(19,4) NULL,
  `Price` DECIMAL(19,4) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `WebOrderHeader` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `IsAssigned` TINYINT(1) NULL,
  `IsShipped` TINYINT(1) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `OrderDate` DATETIME(3) NULL,
  `OrderGUID` VARCHAR(255) NULL,
  `ShippedVia` VARCHAR(255) NULL,
  `OrderNumber` VARCHAR(255) NULL,
  `StartDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `WkstDailyTotal` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `DayStart` DATETIME(3) NULL,
  `InvGroupId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `WkstMothlyTotal` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `WkstWeeklyTotal` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `InvGroupId` BIGINT NULL,
  `LocationId` VARCHAR(255) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `ZipCodes` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `Zout` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `AmexCount` BIGINT NULL,
  `AmexTotal` DECIMAL(19,4) NULL,
  `ArChargeTotal` DECIMAL(19,4) NULL,
  `AvgPricePerUnit` DECIMAL(19,4) NULL,
  `AvgUnitsSold` DECIMAL(19,4) NULL,
  `CashDiscrepency` DECIMAL(19,4) NULL,
  `CashDrop` DECIMAL(19,4) NULL,
  `CashTotal` DECIMAL(19,4) NULL,
  `CheckTotal` DECIMAL(19,4) NULL,
  `CompanyCode` BIGINT NULL,
  `CreditCardTotal` DECIMAL(19,4) NULL,
  `CreditOtherCount` BIGINT NULL,
  `CreditOtherTotal` DECIMAL(19,4) NULL,
  `CustomTender` DECIMAL(19,4) NULL,
  `DiscoverCount` BIGINT NULL,
  `DiscoverTotal` DECIMAL(19,4) NULL,
  `DrawerCarryOverAmount` DECIMAL(19,4) NULL,
  `DrawerOpenAmount` DECIMAL(19,4) NULL,
  `FiftyDollarCount` DECIMAL(19,4) NULL,
  `FiveCentCount` DECIMAL(19,4) NULL,
  `FiveDollarCount` DECIMAL(19,4) NULL,
  `GiftCardTotal` DECIMAL(19,4) NULL,
  `InvValue` DECIMAL(19,4) NULL,
  `LocationId` VARCHAR(255) NULL,
  `MasterCount` BIGINT NULL,
  `MasterTotal` DECIMAL(19,4) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `NetTotal` DECIMAL(19,4) NULL,
  `OneCentCount` DECIMAL(19,4) NULL,
  `OneDollarCount` DECIMAL(19,4) NULL,
  `OneHundredDollarCount` DECIMAL(19,4) NULL,
  `OtherDenomCount` DECIMAL(19,4) NULL,
  `PaidIn` DECIMAL(19,4) NULL,
  `PaidOut` DECIMAL(19,4) NULL,
  `ReceiptCount` BIGINT NULL,
  `ReceiptsTotal` DECIMAL(19,4) NULL,
  `ReturnCount` BIGINT NULL,
  `ReturnTotal` DECIMAL(19,4) NULL,
  `StartTime` DATETIME(3) NULL,
  `StoreCredit` DECIMAL(19,4) NULL,
  `StoreName` VARCHAR(255) NULL,
  `TaxTotal` DECIMAL(19,4) NULL,
  `TenCentCount` DECIMAL(19,4) NULL,
  `TenDollarCount` DECIMAL(19,4) NULL,
  `TillAdjust` DECIMAL(19,4) NULL,
  `TimeStamp` DATETIME(3) NULL,
  `TwentyDollarCount` DECIMAL(19,4) NULL,
  `TwentyFiveCentCount` DECIMAL(19,4) NULL,
  `UnitsSold` DECIMAL(19,4) NULL,
  `VisaCount` BIGINT NULL,
  `VisaTotal` DECIMAL(19,4) NULL,
  `VoidCount` BIGINT NULL,
  `VoidSubTotal` DECIMAL(19,4) NULL,
  `VoidTax` DECIMAL(19,4) NULL,
  `VoidTotal` DECIMAL(19,4) NULL,
  `WkstName` VARCHAR(255) NULL,
  `InvGroupId` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE IF NOT EXISTS `WebOrderShipping` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `CompanyCode` BIGINT NULL,
  `WebOrderHeaderId` BIGINT NULL,
  PRIMARY KEY (`Id`)
);

-- ModifyDate follows every insert and change of a row (the local copy and the cache merge read it); one trigger a batch
GO
CREATE TRIGGER IF NOT EXISTS `Inventory_ModifyDate_ins` BEFORE INSERT ON `Inventory` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `Inventory_ModifyDate_upd` BEFORE UPDATE ON `Inventory` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `InvStoreQuantity_ModifyDate_ins` BEFORE INSERT ON `InvStoreQuantity` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `InvStoreQuantity_ModifyDate_upd` BEFORE UPDATE ON `InvStoreQuantity` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `InvVend_ModifyDate_ins` BEFORE INSERT ON `InvVend` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `InvVend_ModifyDate_upd` BEFORE UPDATE ON `InvVend` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `InvWebField_ModifyDate_ins` BEFORE INSERT ON `InvWebField` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `InvWebField_ModifyDate_upd` BEFORE UPDATE ON `InvWebField` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `PODetail_ModifyDate_ins` BEFORE INSERT ON `PODetail` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `PODetail_ModifyDate_upd` BEFORE UPDATE ON `PODetail` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `POHeader_ModifyDate_ins` BEFORE INSERT ON `POHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `POHeader_ModifyDate_upd` BEFORE UPDATE ON `POHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `PackagesGroup_ModifyDate_ins` BEFORE INSERT ON `PackagesGroup` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `PackagesGroup_ModifyDate_upd` BEFORE UPDATE ON `PackagesGroup` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_ModifyDate_ins` BEFORE INSERT ON `ReceiptDetail` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_ModifyDate_upd` BEFORE UPDATE ON `ReceiptDetail` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptHeader_ModifyDate_ins` BEFORE INSERT ON `ReceiptHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptHeader_ModifyDate_upd` BEFORE UPDATE ON `ReceiptHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
-- the receipt's full number is the database's: its location and number
CREATE TRIGGER IF NOT EXISTS `ReceiptHeader_ReceiptNumFull_ins` BEFORE INSERT ON `ReceiptHeader` FOR EACH ROW SET NEW.`ReceiptNumFull` = CONCAT(NEW.`LocationId`, '-', NEW.`ReceiptNum`);
GO
CREATE TRIGGER IF NOT EXISTS `ReceivingHeader_ModifyDate_ins` BEFORE INSERT ON `ReceivingHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `ReceivingHeader_ModifyDate_upd` BEFORE UPDATE ON `ReceivingHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `RequestStockHeader_ModifyDate_ins` BEFORE INSERT ON `RequestStockHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `RequestStockHeader_ModifyDate_upd` BEFORE UPDATE ON `RequestStockHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `Role_ModifyDate_ins` BEFORE INSERT ON `Role` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `Role_ModifyDate_upd` BEFORE UPDATE ON `Role` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `RoleRights_ModifyDate_ins` BEFORE INSERT ON `RoleRights` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `RoleRights_ModifyDate_upd` BEFORE UPDATE ON `RoleRights` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SODetail_ModifyDate_ins` BEFORE INSERT ON `SODetail` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SODetail_ModifyDate_upd` BEFORE UPDATE ON `SODetail` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SOHeader_ModifyDate_ins` BEFORE INSERT ON `SOHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SOHeader_ModifyDate_upd` BEFORE UPDATE ON `SOHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SOPayment_ModifyDate_ins` BEFORE INSERT ON `SOPayment` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SOPayment_ModifyDate_upd` BEFORE UPDATE ON `SOPayment` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SaleCouponHeader_ModifyDate_ins` BEFORE INSERT ON `SaleCouponHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SaleCouponHeader_ModifyDate_upd` BEFORE UPDATE ON `SaleCouponHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SecurityRights_ModifyDate_ins` BEFORE INSERT ON `SecurityRights` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SecurityRights_ModifyDate_upd` BEFORE UPDATE ON `SecurityRights` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `ServiceHeader_ModifyDate_ins` BEFORE INSERT ON `ServiceHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `ServiceHeader_ModifyDate_upd` BEFORE UPDATE ON `ServiceHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `ServiceItem_ModifyDate_ins` BEFORE INSERT ON `ServiceItem` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `ServiceItem_ModifyDate_upd` BEFORE UPDATE ON `ServiceItem` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `ServiceObject_ModifyDate_ins` BEFORE INSERT ON `ServiceObject` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `ServiceObject_ModifyDate_upd` BEFORE UPDATE ON `ServiceObject` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SpeedMenu_ModifyDate_ins` BEFORE INSERT ON `SpeedMenu` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SpeedMenu_ModifyDate_upd` BEFORE UPDATE ON `SpeedMenu` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SpeedPage_ModifyDate_ins` BEFORE INSERT ON `SpeedPage` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SpeedPage_ModifyDate_upd` BEFORE UPDATE ON `SpeedPage` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `SubCategory_ModifyDate_ins` BEFORE INSERT ON `SubCategory` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `SubCategory_ModifyDate_upd` BEFORE UPDATE ON `SubCategory` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `TaxGroups_ModifyDate_ins` BEFORE INSERT ON `TaxGroups` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `TaxGroups_ModifyDate_upd` BEFORE UPDATE ON `TaxGroups` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `TenderType_ModifyDate_ins` BEFORE INSERT ON `TenderType` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `TenderType_ModifyDate_upd` BEFORE UPDATE ON `TenderType` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `TimeClock_ModifyDate_ins` BEFORE INSERT ON `TimeClock` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `TimeClock_ModifyDate_upd` BEFORE UPDATE ON `TimeClock` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `TransferDefectHeader_ModifyDate_ins` BEFORE INSERT ON `TransferDefectHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `TransferDefectHeader_ModifyDate_upd` BEFORE UPDATE ON `TransferDefectHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `TransferDetail_ModifyDate_ins` BEFORE INSERT ON `TransferDetail` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `TransferDetail_ModifyDate_upd` BEFORE UPDATE ON `TransferDetail` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `TransferHeader_ModifyDate_ins` BEFORE INSERT ON `TransferHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `TransferHeader_ModifyDate_upd` BEFORE UPDATE ON `TransferHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `Vendor_ModifyDate_ins` BEFORE INSERT ON `Vendor` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `Vendor_ModifyDate_upd` BEFORE UPDATE ON `Vendor` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `WebOrderHeader_ModifyDate_ins` BEFORE INSERT ON `WebOrderHeader` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `WebOrderHeader_ModifyDate_upd` BEFORE UPDATE ON `WebOrderHeader` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `WkstDailyTotal_ModifyDate_ins` BEFORE INSERT ON `WkstDailyTotal` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `WkstDailyTotal_ModifyDate_upd` BEFORE UPDATE ON `WkstDailyTotal` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `WkstMothlyTotal_ModifyDate_ins` BEFORE INSERT ON `WkstMothlyTotal` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `WkstMothlyTotal_ModifyDate_upd` BEFORE UPDATE ON `WkstMothlyTotal` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `WkstWeeklyTotal_ModifyDate_ins` BEFORE INSERT ON `WkstWeeklyTotal` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `WkstWeeklyTotal_ModifyDate_upd` BEFORE UPDATE ON `WkstWeeklyTotal` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
CREATE TRIGGER IF NOT EXISTS `Zout_ModifyDate_ins` BEFORE INSERT ON `Zout` FOR EACH ROW SET NEW.`ModifyDate` = COALESCE(NEW.`ModifyDate`, NOW(3));
GO
CREATE TRIGGER IF NOT EXISTS `Zout_ModifyDate_upd` BEFORE UPDATE ON `Zout` FOR EACH ROW SET NEW.`ModifyDate` = IF(NEW.`ModifyDate` <=> OLD.`ModifyDate`, NOW(3), NEW.`ModifyDate`);
GO
-- values the readers take from a document's row and the rows it names, set by the database as the row is
-- written (the persistence layer reads them back after a save): full numbers and the names of the store,
-- workstation, cashier and customer are filled where the program leaves them empty; amounts, quantities
-- and totals that follow other columns are worked out again as those change.
CREATE FUNCTION IF NOT EXISTS `fnStoreName`(pInvGroupId BIGINT) RETURNS VARCHAR(255) READS SQL DATA
RETURN (SELECT TRIM(g.`DisplayName`) FROM `InvGroup` g WHERE g.`InvGroupId` = pInvGroupId)
GO
CREATE FUNCTION IF NOT EXISTS `fnWkstName`(pLocationId VARCHAR(255)) RETURNS VARCHAR(255) READS SQL DATA
RETURN (SELECT TRIM(l.`StoreNum`) FROM `CompanyLocation` l WHERE l.`LocationId` = pLocationId)
GO
CREATE FUNCTION IF NOT EXISTS `fnWkstInvGroupId`(pLocationId VARCHAR(255)) RETURNS BIGINT READS SQL DATA
RETURN (SELECT l.`InvGroupId` FROM `CompanyLocation` l WHERE l.`LocationId` = pLocationId)
GO
CREATE FUNCTION IF NOT EXISTS `fnUserName`(pEmployeeId BIGINT) RETURNS VARCHAR(255) READS SQL DATA
RETURN (SELECT TRIM(e.`UserName`) FROM `Employee` e WHERE e.`EmployeeId` = pEmployeeId)
GO
-- "Last, First", as Customer.Last_FirstName
CREATE FUNCTION IF NOT EXISTS `fnCustomerName`(pCustomerCode BIGINT) RETURNS VARCHAR(255) READS SQL DATA
RETURN (SELECT CONCAT_WS(', ', NULLIF(c.`LastName`, ''), NULLIF(c.`FirstName`, '')) FROM `Customer` c WHERE c.`CustomerCode` = pCustomerCode)
GO
-- "City, State Zip", as cAddress.CityStateZip
CREATE FUNCTION IF NOT EXISTS `fnCityStateZip`(pCity VARCHAR(255), pState VARCHAR(255), pZip VARCHAR(255)) RETURNS VARCHAR(255) DETERMINISTIC
RETURN CONCAT_WS(', ', NULLIF(TRIM(pCity), ''), NULLIF(TRIM(CONCAT_WS(' ', NULLIF(TRIM(pState), ''), NULLIF(TRIM(pZip), ''))), ''))
GO
-- a receipt's discounts: its own and each line's (cTempHeader.TotalDiscounts)
CREATE FUNCTION IF NOT EXISTS `fnReceiptDiscounts`(pLocationId VARCHAR(255), pReceiptNum BIGINT, pReceiptDiscAmt DECIMAL(19,4)) RETURNS DECIMAL(19,4) READS SQL DATA
RETURN COALESCE(pReceiptDiscAmt, 0) + (SELECT COALESCE(SUM(COALESCE(d.`OrigPrice`, 0) - COALESCE(d.`Price`, 0)), 0) FROM `ReceiptDetail` d
  WHERE d.`LocationId` = pLocationId AND d.`ReceiptNum` = pReceiptNum)
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptHeader_Derived_ins` BEFORE INSERT ON `ReceiptHeader` FOR EACH ROW
BEGIN
  SET NEW.`InvGroupId` = COALESCE(NEW.`InvGroupId`, fnWkstInvGroupId(NEW.`LocationId`));
  SET NEW.`WkstName` = COALESCE(NEW.`WkstName`, fnWkstName(NEW.`LocationId`));
  SET NEW.`StoreName` = COALESCE(NEW.`StoreName`, fnStoreName(NEW.`InvGroupId`));
  SET NEW.`Address1` = COALESCE(NEW.`Address1`, (SELECT g.`Address1` FROM `InvGroup` g WHERE g.`InvGroupId` = NEW.`InvGroupId`));
  SET NEW.`CityStateZip` = COALESCE(NEW.`CityStateZip`, (SELECT fnCityStateZip(g.`City`, g.`State`, g.`Zip`) FROM `InvGroup` g WHERE g.`InvGroupId` = NEW.`InvGroupId`));
  SET NEW.`TaxGroupId` = COALESCE(NEW.`TaxGroupId`, (SELECT g.`TaxGroupId` FROM `InvGroup` g WHERE g.`InvGroupId` = NEW.`InvGroupId`));
  SET NEW.`IsTaxInclusive` = COALESCE(NEW.`IsTaxInclusive`, (SELECT t.`IsTaxInclusive` FROM `TaxGroups` t WHERE t.`TaxGroupId` = NEW.`TaxGroupId`));
  SET NEW.`CashierUserName` = COALESCE(NEW.`CashierUserName`, fnUserName(NEW.`CreatedBy`));
  SET NEW.`CustomerName` = COALESCE(NEW.`CustomerName`, fnCustomerName(NEW.`CustomerCode`));
  SET NEW.`SubTotalAdj` = COALESCE(NEW.`SubTotal`, 0) - COALESCE(NEW.`ReceiptDiscAmt`, 0);
  SET NEW.`TotalItemCount` = NEW.`TotalRecQty`;
  SET NEW.`TenderAmount` = COALESCE(NEW.`Total`, 0) - COALESCE(NEW.`ChangeDue`, 0);
  SET NEW.`TotalDiscounts` = fnReceiptDiscounts(NEW.`LocationId`, NEW.`ReceiptNum`, NEW.`ReceiptDiscAmt`);
END
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptHeader_Derived_upd` BEFORE UPDATE ON `ReceiptHeader` FOR EACH ROW
BEGIN
  IF NOT (NEW.`CustomerCode` <=> OLD.`CustomerCode`) THEN SET NEW.`CustomerName` = fnCustomerName(NEW.`CustomerCode`); END IF;
  SET NEW.`SubTotalAdj` = COALESCE(NEW.`SubTotal`, 0) - COALESCE(NEW.`ReceiptDiscAmt`, 0);
  SET NEW.`TotalItemCount` = NEW.`TotalRecQty`;
  SET NEW.`TenderAmount` = COALESCE(NEW.`Total`, 0) - COALESCE(NEW.`ChangeDue`, 0);
  SET NEW.`TotalDiscounts` = fnReceiptDiscounts(NEW.`LocationId`, NEW.`ReceiptNum`, NEW.`ReceiptDiscAmt`);
END
GO
-- a line's item details, its discount and its share of the receipt's discount (cTempReceiptDetail.PriceAdj)
CREATE PROCEDURE IF NOT EXISTS `procReceiptDetailDerive`(IN pItemNum BIGINT, IN pLocationId VARCHAR(255), IN pReceiptNum BIGINT, IN pOrigPrice DECIMAL(19,4),
  IN pPrice DECIMAL(19,4), IN pQuantity DECIMAL(19,4), INOUT pAttribute VARCHAR(255), INOUT pSize VARCHAR(255), INOUT pDescription2 VARCHAR(255),
  INOUT pDescription3 VARCHAR(255), INOUT pDescription4 VARCHAR(255), INOUT pDepartmentName VARCHAR(255), OUT pDiscAmount DECIMAL(19,4),
  OUT pDiscPerc DECIMAL(19,4), INOUT pPriceAdj DECIMAL(19,4), INOUT pExtPriceAdj DECIMAL(19,4))
BEGIN
  DECLARE vAvgDisc DECIMAL(19,4);
  DECLARE vHeader INT DEFAULT 0;
  SELECT COALESCE(pAttribute, i.`Attribute`), COALESCE(pSize, i.`Size`), COALESCE(pDescription2, i.`Description2`), COALESCE(pDescription3, i.`Description3`),
    COALESCE(pDescription4, i.`Description4`), COALESCE(pDepartmentName, i.`DepartmentName`)
    INTO pAttribute, pSize, pDescription2, pDescription3, pDescription4, pDepartmentName FROM `Inventory` i WHERE i.`ItemNum` = pItemNum;
  SELECT COALESCE(h.`ReceiptDiscAmt`, 0) / NULLIF(h.`TotalRecQty`, 0), 1 INTO vAvgDisc, vHeader FROM `ReceiptHeader` h
    WHERE h.`LocationId` = pLocationId AND h.`ReceiptNum` = pReceiptNum ORDER BY h.`Id` DESC LIMIT 1;
  SET pDiscAmount = COALESCE(pOrigPrice, 0) - COALESCE(pPrice, 0);
  SET pDiscPerc = IF(COALESCE(pOrigPrice, 0) = 0, 0, pDiscAmount / pOrigPrice * 100);
  -- a line written before its receipt (a copy to the local database) keeps the share it was given
  IF vHeader = 1 OR pPriceAdj IS NULL THEN
    SET pPriceAdj = COALESCE(pPrice, 0) - COALESCE(vAvgDisc, 0);
    SET pExtPriceAdj = pPriceAdj * COALESCE(pQuantity, 0);
  END IF;
END
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_Derived_ins` BEFORE INSERT ON `ReceiptDetail` FOR EACH ROW
CALL procReceiptDetailDerive(NEW.`ItemNum`, NEW.`LocationId`, NEW.`ReceiptNum`, NEW.`OrigPrice`, NEW.`Price`, NEW.`Quantity`, NEW.`Attribute`, NEW.`Size`,
  NEW.`Description2`, NEW.`Description3`, NEW.`Description4`, NEW.`DepartmentName`, NEW.`DiscAmount`, NEW.`DiscPerc`, NEW.`PriceAdj`, NEW.`ExtPriceAdj`)
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_Derived_upd` BEFORE UPDATE ON `ReceiptDetail` FOR EACH ROW
CALL procReceiptDetailDerive(NEW.`ItemNum`, NEW.`LocationId`, NEW.`ReceiptNum`, NEW.`OrigPrice`, NEW.`Price`, NEW.`Quantity`, NEW.`Attribute`, NEW.`Size`,
  NEW.`Description2`, NEW.`Description3`, NEW.`Description4`, NEW.`DepartmentName`, NEW.`DiscAmount`, NEW.`DiscPerc`, NEW.`PriceAdj`, NEW.`ExtPriceAdj`)
GO
-- the receipt's discounts follow its lines
CREATE PROCEDURE IF NOT EXISTS `procReceiptDiscountsUpdate`(IN pLocationId VARCHAR(255), IN pReceiptNum BIGINT)
UPDATE `ReceiptHeader` SET `TotalDiscounts` = fnReceiptDiscounts(`LocationId`, `ReceiptNum`, `ReceiptDiscAmt`) WHERE `LocationId` = pLocationId AND `ReceiptNum` = pReceiptNum
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_Discounts_ins` AFTER INSERT ON `ReceiptDetail` FOR EACH ROW CALL procReceiptDiscountsUpdate(NEW.`LocationId`, NEW.`ReceiptNum`)
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_Discounts_upd` AFTER UPDATE ON `ReceiptDetail` FOR EACH ROW CALL procReceiptDiscountsUpdate(NEW.`LocationId`, NEW.`ReceiptNum`)
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptDetail_Discounts_del` AFTER DELETE ON `ReceiptDetail` FOR EACH ROW CALL procReceiptDiscountsUpdate(OLD.`LocationId`, OLD.`ReceiptNum`)
GO
-- a card charge: the amount of the tender, payment or service tender it belongs to, the card's last four digits, store and workstation
CREATE TRIGGER IF NOT EXISTS `ReceiptCharge_Derived_ins` BEFORE INSERT ON `ReceiptCharge` FOR EACH ROW
BEGIN
  SET NEW.`Amount` = COALESCE(NULLIF(NEW.`Amount`, 0), (SELECT t.`Amount` FROM `ReceiptTender` t WHERE t.`Id` = NEW.`TenderID`),
    (SELECT p.`Amount` FROM `SOPayment` p WHERE p.`Id` = NEW.`SOPaymentId`), (SELECT s.`Amount` FROM `ServiceTender` s WHERE s.`Id` = NEW.`ServiceTenderId`), NEW.`Amount`);
  SET NEW.`CardLast4` = COALESCE(NEW.`CardLast4`, RIGHT(NEW.`MaskedCardNumber`, 4));
  SET NEW.`WkstName` = COALESCE(NEW.`WkstName`, fnWkstName(NEW.`LocationId`));
  SET NEW.`StoreName` = COALESCE(NEW.`StoreName`, fnStoreName(fnWkstInvGroupId(NEW.`LocationId`)));
END
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptStaff_Derived_ins` BEFORE INSERT ON `ReceiptStaff` FOR EACH ROW SET NEW.`Username` = COALESCE(NEW.`Username`, fnUserName(NEW.`EmployeeId`))
GO
CREATE TRIGGER IF NOT EXISTS `ReceiptStaff_Derived_upd` BEFORE UPDATE ON `ReceiptStaff` FOR EACH ROW
SET NEW.`Username` = IF(NEW.`EmployeeId` <=> OLD.`EmployeeId`, COALESCE(NEW.`Username`, fnUserName(NEW.`EmployeeId`)), fnUserName(NEW.`EmployeeId`))
GO
-- a sales order: its full number (location and number, as a receipt's, where the program gives none), store, workstation, users and customer
CREATE PROCEDURE IF NOT EXISTS `procSOHeaderCustomer`(IN pCustomerCode BIGINT, INOUT pName VARCHAR(255), INOUT pAddress1 VARCHAR(255), INOUT pAddress2 VARCHAR(255),
  INOUT pCityStateZip VARCHAR(255))
SELECT COALESCE(pName, fnCustomerName(c.`CustomerCode`)), COALESCE(pAddress1, c.`Address1`), COALESCE(pAddress2, c.`Address2`),
  COALESCE(pCityStateZip, fnCityStateZip(c.`City`, c.`State`, c.`Zip`)) INTO pName, pAddress1, pAddress2, pCityStateZip
  FROM `Customer` c WHERE c.`CustomerCode` = pCustomerCode
GO
CREATE TRIGGER IF NOT EXISTS `SOHeader_Derived_ins` BEFORE INSERT ON `SOHeader` FOR EACH ROW
BEGIN
  SET NEW.`SoNumFull` = COALESCE(NEW.`SoNumFull`, CONCAT(NEW.`LocationId`, '-', NEW.`SONum`));
  SET NEW.`WkstName` = COALESCE(NEW.`WkstName`, fnWkstName(NEW.`LocationId`));
  SET NEW.`Workstation` = COALESCE(NEW.`Workstation`, NEW.`WkstName`);
  SET NEW.`StoreName` = COALESCE(NEW.`StoreName`, fnStoreName(NEW.`InvGroupId`));
  SET NEW.`InvGroupName` = COALESCE(NEW.`InvGroupName`, NEW.`StoreName`);
  SET NEW.`EmployeeUsername` = COALESCE(NEW.`EmployeeUsername`, fnUserName(NEW.`EmployeeId`));
  SET NEW.`CashierUsername` = COALESCE(NEW.`CashierUsername`, fnUserName(COALESCE(NEW.`CashierId`, NEW.`EmployeeId`)));
  SET NEW.`IsTaxInclusive` = COALESCE(NEW.`IsTaxInclusive`, (SELECT t.`IsTaxInclusive` FROM `TaxGroups` t WHERE t.`TaxGroupId` = NEW.`TaxGroupId`));
  CALL procSOHeaderCustomer(NEW.`CustomerCode`, NEW.`CustomerName`, NEW.`CustomerAddress1`, NEW.`CustomerAddress2`, NEW.`CustomerCityStateZip`);
  SET NEW.`SubTotalAdj` = COALESCE(NEW.`SubTotal`, 0) - COALESCE(NEW.`ReceiptDiscAmt`, 0);
END
GO
CREATE TRIGGER IF NOT EXISTS `SOHeader_Derived_upd` BEFORE UPDATE ON `SOHeader` FOR EACH ROW
BEGIN
  IF NOT (NEW.`SONum` <=> OLD.`SONum` AND NEW.`LocationId` <=> OLD.`LocationId`) THEN SET NEW.`SoNumFull` = CONCAT(NEW.`LocationId`, '-', NEW.`SONum`); END IF;
  IF NOT (NEW.`CustomerCode` <=> OLD.`CustomerCode`) THEN
    SET NEW.`CustomerName` = NULL, NEW.`CustomerAddress1` = NULL, NEW.`CustomerAddress2` = NULL, NEW.`CustomerCityStateZip` = NULL;
  END IF;
  CALL procSOHeaderCustomer(NEW.`CustomerCode`, NEW.`CustomerName`, NEW.`CustomerAddress1`, NEW.`CustomerAddress2`, NEW.`CustomerCityStateZip`);
  SET NEW.`SubTotalAdj` = COALESCE(NEW.`SubTotal`, 0) - COALESCE(NEW.`ReceiptDiscAmt`, 0);
END
GO
-- a sales order line: its item's details, its order's store, its price before discounts
CREATE TRIGGER IF NOT EXISTS `SODetail_Derived_ins` BEFORE INSERT ON `SODetail` FOR EACH ROW
BEGIN
  SET NEW.`Sku` = COALESCE(NEW.`Sku`, (SELECT i.`Sku` FROM `Inventory` i WHERE i.`ItemNum` = NEW.`ItemNum`));
  SET NEW.`Description` = COALESCE(NEW.`Description`, NULLIF(NEW.`FlashDescription`, ''), (SELECT i.`Description` FROM `Inventory` i WHERE i.`ItemNum` = NEW.`ItemNum`));
  SET NEW.`DepartmentName` = COALESCE(NEW.`DepartmentName`, (SELECT i.`DepartmentName` FROM `Inventory` i WHERE i.`ItemNum` = NEW.`ItemNum`));
  SET NEW.`Category` = COALESCE(NEW.`Category`, (SELECT c.`Description` FROM `Inventory` i JOIN `Categories` c ON c.`CategoryCode` = i.`CategoryCode` WHERE i.`ItemNum` = NEW.`ItemNum` LIMIT 1));
  SET NEW.`InvGroupId` = COALESCE(NEW.`InvGroupId`, (SELECT h.`InvGroupId` FROM `SOHeader` h WHERE h.`Id` = NEW.`SOId`));
  SET NEW.`OrigExtPrice` = COALESCE(NEW.`OrigPrice`, 0) * COALESCE(NEW.`Quantity`, 0);
END
GO
CREATE TRIGGER IF NOT EXISTS `SODetail_Derived_upd` BEFORE UPDATE ON `SODetail` FOR EACH ROW
SET NEW.`OrigExtPrice` = COALESCE(NEW.`OrigPrice`, 0) * COALESCE(NEW.`Quantity`, 0)
GO
CREATE TRIGGER IF NOT EXISTS `SOPayment_Derived_ins` BEFORE INSERT ON `SOPayment` FOR EACH ROW
SET NEW.`StoreName` = COALESCE(NEW.`StoreName`, fnStoreName(fnWkstInvGroupId(NEW.`LocationId`)))
GO
-- a purchase order: its workstation and the store's address it is shipped to; a line's due quantity is what is not yet received,
-- and the order's due quantity and share follow its lines
CREATE PROCEDURE IF NOT EXISTS `procStoreAddress`(IN pInvGroupId BIGINT, INOUT pAddress1 VARCHAR(255), INOUT pAddress2 VARCHAR(255), INOUT pCityStateZip VARCHAR(255))
SELECT g.`Address1`, g.`Address2`, fnCityStateZip(g.`City`, g.`State`, g.`Zip`) INTO pAddress1, pAddress2, pCityStateZip FROM `InvGroup` g WHERE g.`InvGroupId` = pInvGroupId
GO
CREATE TRIGGER IF NOT EXISTS `POHeader_Derived_ins` BEFORE INSERT ON `POHeader` FOR EACH ROW
BEGIN
  SET NEW.`StationName` = COALESCE(NEW.`StationName`, fnWkstName(NEW.`LocationId`));
  IF NEW.`Address1` IS NULL THEN CALL procStoreAddress(fnWkstInvGroupId(NEW.`LocationId`), NEW.`Address1`, NEW.`Address2`, NEW.`CityStateZip`); END IF;
END
GO
CREATE TRIGGER IF NOT EXISTS `PODetail_QtyDue_ins` BEFORE INSERT ON `PODetail` FOR EACH ROW SET NEW.`QtyDue` = COALESCE(NEW.`Quantity`, 0) - COALESCE(NEW.`QtyFullfiled`, 0)
GO
CREATE TRIGGER IF NOT EXISTS `PODetail_QtyDue_upd` BEFORE UPDATE ON `PODetail` FOR EACH ROW SET NEW.`QtyDue` = COALESCE(NEW.`Quantity`, 0) - COALESCE(NEW.`QtyFullfiled`, 0)
GO
CREATE PROCEDURE IF NOT EXISTS `procPOHeaderQtyDueUpdate`(IN pPOId BIGINT)
UPDATE `POHeader` h JOIN (SELECT SUM(d.`QtyDue`) AS `Due`, SUM(d.`Quantity`) AS `Qty` FROM `PODetail` d WHERE d.`POId` = pPOId) s
SET h.`QtyDue` = COALESCE(s.`Due`, 0), h.`QtyDuePerc` = ROUND(COALESCE(s.`Due` / NULLIF(s.`Qty`, 0), 0) * 100, 2) WHERE h.`Id` = pPOId
GO
CREATE TRIGGER IF NOT EXISTS `PODetail_QtyDue_ains` AFTER INSERT ON `PODetail` FOR EACH ROW CALL procPOHeaderQtyDueUpdate(NEW.`POId`)
GO
CREATE TRIGGER IF NOT EXISTS `PODetail_QtyDue_aupd` AFTER UPDATE ON `PODetail` FOR EACH ROW CALL procPOHeaderQtyDueUpdate(NEW.`POId`)
GO
-- a service order: its full number (location and number, where the program gives none), store, workstation, address and user; a line's store; labor's cost
CREATE TRIGGER IF NOT EXISTS `ServiceHeader_Derived_ins` BEFORE INSERT ON `ServiceHeader` FOR EACH ROW
BEGIN
  SET NEW.`ServiceNum_Wkst` = COALESCE(NEW.`ServiceNum_Wkst`, CONCAT(NEW.`LocationId`, '-', NEW.`ServiceNum`));
  SET NEW.`WkstName` = COALESCE(NEW.`WkstName`, fnWkstName(NEW.`LocationId`));
  SET NEW.`StoreName` = COALESCE(NEW.`StoreName`, fnStoreName(NEW.`InvGroupId`));
  SET NEW.`Address1` = COALESCE(NEW.`Address1`, (SELECT g.`Address1` FROM `InvGroup` g WHERE g.`InvGroupId` = NEW.`InvGroupId`));
  SET NEW.`CityStateZip` = COALESCE(NEW.`CityStateZip`, (SELECT fnCityStateZip(g.`City`, g.`State`, g.`Zip`) FROM `InvGroup` g WHERE g.`InvGroupId` = NEW.`InvGroupId`));
  SET NEW.`EmployeeUserName` = COALESCE(NEW.`EmployeeUserName`, fnUserName(NEW.`EmployeeId`));
END
GO
CREATE TRIGGER IF NOT EXISTS `ServiceHeader_Derived_upd` BEFORE UPDATE ON `ServiceHeader` FOR EACH ROW
SET NEW.`ServiceNum_Wkst` = IF(NEW.`ServiceNum` <=> OLD.`ServiceNum` AND NEW.`LocationId` <=> OLD.`LocationId`, NEW.`ServiceNum_Wkst`, CONCAT(NEW.`LocationId`, '-', NEW.`ServiceNum`))
GO
CREATE TRIGGER IF NOT EXISTS `ServiceDetail_Derived_ins` BEFORE INSERT ON `ServiceDetail` FOR EACH ROW
SET NEW.`InvGroupId_ServiceHeader` = COALESCE(NEW.`InvGroupId_ServiceHeader`, (SELECT h.`InvGroupId` FROM `ServiceHeader` h WHERE h.`Id` = NEW.`ServiceHeaderId`))
GO
CREATE TRIGGER IF NOT EXISTS `ServiceWork_Derived_ins` BEFORE INSERT ON `ServiceWork` FOR EACH ROW
SET NEW.`LaborCostExt` = COALESCE(NEW.`LaborCostExt`, COALESCE(NEW.`LaborCost`, 0) * COALESCE(NEW.`HoursActual`, 0))
GO
CREATE TRIGGER IF NOT EXISTS `ServiceWork_Derived_upd` BEFORE UPDATE ON `ServiceWork` FOR EACH ROW
SET NEW.`LaborCostExt` = IF(NEW.`LaborCost` <=> OLD.`LaborCost` AND NEW.`HoursActual` <=> OLD.`HoursActual`, NEW.`LaborCostExt`, COALESCE(NEW.`LaborCost`, 0) * COALESCE(NEW.`HoursActual`, 0))
GO
-- the customer's name on a service object and an estimate
CREATE TRIGGER IF NOT EXISTS `ServiceObject_Derived_ins` BEFORE INSERT ON `ServiceObject` FOR EACH ROW
SET NEW.`CustomerLast_FirstName` = COALESCE(NEW.`CustomerLast_FirstName`, fnCustomerName(NEW.`CustomerCode`))
GO
CREATE TRIGGER IF NOT EXISTS `ServiceObject_Derived_upd` BEFORE UPDATE ON `ServiceObject` FOR EACH ROW
SET NEW.`CustomerLast_FirstName` = IF(NEW.`CustomerCode` <=> OLD.`CustomerCode`, COALESCE(NEW.`CustomerLast_FirstName`, fnCustomerName(NEW.`CustomerCode`)), fnCustomerName(NEW.`CustomerCode`))
GO
CREATE TRIGGER IF NOT EXISTS `EstimateHeader_Derived_ins` BEFORE INSERT ON `EstimateHeader` FOR EACH ROW
SET NEW.`CustomerName` = COALESCE(NEW.`CustomerName`, fnCustomerName(NEW.`CustomerCode`))
GO
CREATE TRIGGER IF NOT EXISTS `EstimateHeader_Derived_upd` BEFORE UPDATE ON `EstimateHeader` FOR EACH ROW
SET NEW.`CustomerName` = IF(NEW.`CustomerCode` <=> OLD.`CustomerCode`, COALESCE(NEW.`CustomerName`, fnCustomerName(NEW.`CustomerCode`)), fnCustomerName(NEW.`CustomerCode`))
GO
CREATE TRIGGER IF NOT EXISTS `Zout_Derived_ins` BEFORE INSERT ON `Zout` FOR EACH ROW
BEGIN
  SET NEW.`WkstName` = COALESCE(NEW.`WkstName`, fnWkstName(NEW.`LocationId`));
  SET NEW.`StoreName` = COALESCE(NEW.`StoreName`, fnStoreName(NEW.`InvGroupId`));
END
GO
-- a transfer: the names of the stores it leaves and goes to, and its status as it is saved, shipped, received or canceled
CREATE FUNCTION IF NOT EXISTS `fnTransferStatus`(pIsCanceled TINYINT(1), pIsReceived TINYINT(1), pIsShipped TINYINT(1)) RETURNS VARCHAR(255) DETERMINISTIC
RETURN CASE WHEN pIsCanceled THEN 'Canceled' WHEN pIsReceived THEN 'Received' WHEN pIsShipped THEN 'Shipped' ELSE 'Open' END
GO
CREATE TRIGGER IF NOT EXISTS `TransferHeader_Derived_ins` BEFORE INSERT ON `TransferHeader` FOR EACH ROW
BEGIN
  SET NEW.`StoreNameSource` = COALESCE(NEW.`StoreNameSource`, fnStoreName(NEW.`InvGroupIdSource`));
  SET NEW.`StoreNameDest` = COALESCE(NEW.`StoreNameDest`, fnStoreName(NEW.`InvGroupIdDest`));
  SET NEW.`CurrentStatus` = fnTransferStatus(NEW.`IsCanceled`, NEW.`IsReceived`, NEW.`IsShipped`);
END
GO
CREATE TRIGGER IF NOT EXISTS `TransferHeader_Derived_upd` BEFORE UPDATE ON `TransferHeader` FOR EACH ROW
BEGIN
  SET NEW.`StoreNameSource` = IF(NEW.`InvGroupIdSource` <=> OLD.`InvGroupIdSource`, COALESCE(NEW.`StoreNameSource`, fnStoreName(NEW.`InvGroupIdSource`)), fnStoreName(NEW.`InvGroupIdSource`));
  SET NEW.`StoreNameDest` = IF(NEW.`InvGroupIdDest` <=> OLD.`InvGroupIdDest`, COALESCE(NEW.`StoreNameDest`, fnStoreName(NEW.`InvGroupIdDest`)), fnStoreName(NEW.`InvGroupIdDest`));
  SET NEW.`CurrentStatus` = fnTransferStatus(NEW.`IsCanceled`, NEW.`IsReceived`, NEW.`IsShipped`);
END
GO
-- the local database's copy of changes not yet saved to the central one (cLocalTempChanges, Form1.ConnectionAndKeys)
CREATE TABLE IF NOT EXISTS `LocalDataCopy` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `Content` LONGTEXT NULL,
  `ContentType` VARCHAR(50) NULL,
  PRIMARY KEY (`Id`)
);
GO

-- views and procedures
-- layaway contracts, their payments and items, and the down-payment rules (Model.Unmapped.Layaways),
-- read by LayawayManagementService from the central database
CREATE TABLE IF NOT EXISTS `LayawayContract` (
  `Guid` CHAR(36) NOT NULL,
  `CompanyCode` BIGINT NULL,
  `Location_Id` VARCHAR(50) NULL,
  `SequenceNumber` BIGINT NOT NULL,
  `CustomerCode` BIGINT NULL,
  `CreatedBy` BIGINT NULL,
  `Notes` LONGTEXT NULL,
  `TotalToBeCollected` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `TotalTaxesToBeCollected` DECIMAL(18,2) NULL,
  `Completed` TINYINT(1) NOT NULL DEFAULT 0,
  `PaidOff` TINYINT(1) NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `LayawayPayment` (
  `Guid` CHAR(36) NOT NULL,
  `LayawayContract_Guid` CHAR(36) NULL,
  `PaymentDate` DATETIME(3) NULL,
  `PaymentTypes` LONGTEXT NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `LayawayInventory` (
  `Guid` CHAR(36) NOT NULL,
  `LayawayContract_Guid` CHAR(36) NULL,
  `ItemNum` BIGINT NOT NULL,
  `Sku` VARCHAR(20) NULL,
  `Price` DECIMAL(18,2) NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `LayawayDownpaymentCalculation` (
  `Guid` CHAR(36) NOT NULL,
  `CompanyCode` BIGINT NULL,
  `DisplayName` VARCHAR(100) NULL,
  `Percentage` DECIMAL(18,4) NULL,
  `FixedAmount` DECIMAL(18,2) NULL,
  `LastUpdate` DATETIME(3) NULL,
  PRIMARY KEY (`Guid`)
);

-- vouchers: their kinds, states, the vouchers issued, their audit rows and the customers' provider accounts
-- (Model.Unmapped.Vouchers), written and read by VoucherManagementService on the central database
CREATE TABLE IF NOT EXISTS `VoucherType` (
  `Guid` CHAR(36) NOT NULL,
  `CompanyCode` BIGINT NULL,
  `DisplayName` VARCHAR(100) NULL,
  `Description` VARCHAR(500) NULL,
  `DefaultValue` DECIMAL(19,4) NULL,
  `Inactive` TINYINT(1) NULL,
  `CreateDate` DATETIME(3) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Provider_Guid` CHAR(36) NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `VoucherState` (
  `Guid` CHAR(36) NOT NULL,
  `DisplayName` VARCHAR(100) NULL,
  `CreateDate` DATETIME(3) NULL,
  `ModifyDate` DATETIME(3) NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `VoucherDoc` (
  `Guid` CHAR(36) NOT NULL,
  `CompanyCode` BIGINT NULL,
  `VoucherNumber` VARCHAR(50) NULL,
  `VoucherBarcode` VARCHAR(100) NULL,
  `VoucherType_Guid` CHAR(36) NULL,
  `VoucherState_Guid` CHAR(36) NULL,
  `CustomerCode` BIGINT NULL,
  `EmployeeId` BIGINT NULL,
  `Value` DECIMAL(19,4) NULL,
  `ExpireDate` DATETIME(3) NULL,
  `CreateDate` DATETIME(3) NULL,
  `ModifyDate` DATETIME(3) NULL,
  `Provider_Guid` CHAR(36) NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `VoucherAudit` (
  `Guid` CHAR(36) NOT NULL,
  `CompanyCode` BIGINT NULL,
  `LocationID` VARCHAR(50) NULL,
  `EmployeeId` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `VoucherDoc_Guid` CHAR(36) NULL,
  `VoucherType_Guid` CHAR(36) NULL,
  `VoucherState_Guid` CHAR(36) NULL,
  `VoucherNumber` VARCHAR(50) NULL,
  `VoucherBarcode` VARCHAR(100) NULL,
  `RedeemedValue` DECIMAL(19,4) NULL,
  `ItemsPurchased` LONGTEXT NULL,
  `TransactionNotes` LONGTEXT NULL,
  `ManagerApprovalReq` TINYINT(1) NULL,
  `ApprovingManager` BIGINT NULL,
  `CreateDate` DATETIME(3) NULL,
  PRIMARY KEY (`Guid`)
);

CREATE TABLE IF NOT EXISTS `CustomerVoucherProvider` (
  `Guid` CHAR(36) NOT NULL,
  `CompanyCode` BIGINT NULL,
  `CustomerCode` BIGINT NULL,
  `Provider_Id` BIGINT NULL,
  `CreateDate` DATETIME(3) NULL,
  `Provider_Guid` CHAR(36) NULL,
  PRIMARY KEY (`Guid`)
);
GO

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

-- the first of pCount ids of a table, never below pMinId (the table's next free id)
CREATE PROCEDURE IF NOT EXISTS `procNextIdGet`(IN pTableName VARCHAR(100), IN pCount INT, IN pMinId BIGINT)
BEGIN
  INSERT IGNORE INTO `NextId` (`TableName`, `NextId`) VALUES (pTableName, 1);
  UPDATE `NextId` SET `NextId` = LAST_INSERT_ID(GREATEST(`NextId`, COALESCE(pMinId, 1))) + GREATEST(COALESCE(pCount, 1), 1) WHERE `TableName` = pTableName;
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
