-- MariaDB/MySQL tables for the entity classes: table = class name, column = property name.

CREATE TABLE IF NOT EXISTS `AlarmMessage` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ErrorTime` DATETIME NULL,
  `MonitorType` TEXT NULL,
  `MonitorEvent` TEXT NULL,
  `MonitorTime` TEXT NULL,
  `WebsiteUrl` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `IsNormal` TINYINT(1) NULL
);

CREATE TABLE IF NOT EXISTS `Base_User` (
  `UserId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UserName` TEXT NULL,
  `Realname` TEXT NULL,
  `Email` TEXT NULL,
  `EmailValidated` INT NULL,
  `Doing` TEXT NULL,
  `DoingDate` DATETIME NULL,
  `AvatarSrc` TEXT NULL,
  `Gender` INT NULL,
  `CreateIP` TEXT NULL,
  `LastVisitIP` TEXT NULL,
  `LastVisitDate` DATETIME NULL,
  `LastPostDate` DATETIME NULL,
  `CreateDate` DATETIME NULL,
  `UpdateDate` DATETIME NULL,
  `IsActive` INT NULL,
  `ValidatePhone` TEXT NULL,
  `IsValidatePhone` INT NULL,
  `Points` INT NULL,
  `Pwd` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `ContentMonitor` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `TaskType` TEXT NULL,
  `MonitorRate` TEXT NULL,
  `ResponseTime` TEXT NULL,
  `IsMonitor` TINYINT(1) NULL,
  `FirstSize` INT NULL,
  `LastSize` INT NULL,
  `MonitorStatus` TEXT NULL,
  `MonitorEvent` TEXT NULL,
  `IsChange` TINYINT(1) NULL,
  `SecondSize` INT NULL,
  `OrderNum` INT NULL,
  `FirstCreateDate` DATETIME NULL,
  `SecondCreateDate` DATETIME NULL,
  `LastCreateDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `DomainData` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DomainName` TEXT NULL,
  `DomainSq` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `DomainNameData` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DomainName` TEXT NULL,
  `UserId` INT NULL,
  `Title` TEXT NULL,
  `Description` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `Email` (
  `Name` VARCHAR(255) NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS `ErrorWebsite` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `Type` TEXT NULL,
  `IsSearch` TINYINT(1) NULL
);

CREATE TABLE IF NOT EXISTS `FriendLinkHistory` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteNameInfo` TEXT NULL,
  `CancelTime` DATETIME NULL,
  `Rank` TEXT NULL,
  `BaiduWeight` TEXT NULL,
  `FriendLinkSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `WebsiteRealUrl` TEXT NULL,
  `PR` TEXT NULL,
  `BaiduShoulu` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `FriendLinkList` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `FriendLinkSq` TEXT NULL,
  `ImageLinkNum` TEXT NULL,
  `WordLinkNum` TEXT NULL,
  `BaiduWeight` TEXT NULL,
  `HaosouWeight` TEXT NULL,
  `BaiduFlow` TEXT NULL,
  `BaiduShouluAll` TEXT NULL,
  `BaidushouluTolday` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `FriendLinkLog` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `FriendLinkSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `LogType` TEXT NULL,
  `WebsiteNameInfo` TEXT NULL,
  `WebsiteRealUrl` TEXT NULL,
  `LogInfo` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `FriendLinkManage` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteName` TEXT NULL,
  `AllLinkNum` INT NULL,
  `NormalLinkNum` INT NULL,
  `FriendLinkSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `WebsiteUrl` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `FriendLinkResult` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteRealUrl` TEXT NULL,
  `WebsiteInfo` TEXT NULL,
  `Rank` TEXT NULL,
  `BaiduWeight` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `FriendLinkSq` TEXT NULL,
  `WebsiteType` TEXT NULL,
  `PR` TEXT NULL,
  `BaiduShoulu` TEXT NULL,
  `WebsiteNameInfo` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `FriendLinkResultDetail` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteRealUrl` TEXT NULL,
  `WebsiteInfo` TEXT NULL,
  `Rank` TEXT NULL,
  `BaiduWeight` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `FriendLinkSq` TEXT NULL,
  `WebsiteType` TEXT NULL,
  `PR` TEXT NULL,
  `BaiduShoulu` TEXT NULL,
  `WebsiteNameInfo` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `googlekeyword` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `KeyWordName` TEXT NULL,
  `PCIndexNum` INT NULL,
  `MobileIndexNum` INT NULL,
  `HaosouIndexNum` INT NULL,
  `SearchDate` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `googlekeywordrank` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DomainName` TEXT NULL,
  `KeyWordName` TEXT NULL,
  `Rank` INT NULL,
  `RealSiteAddress` TEXT NULL,
  `RealSiteTitle` TEXT NULL,
  `PCIndexNum` INT NULL,
  `MobileIndexNum` INT NULL,
  `HaosouIndexNum` INT NULL,
  `SearchTime` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `GroupWebsite` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `KeyWordRankResult` (
  `PCIndexNum` INT NULL,
  `MobileIndexNum` INT NULL,
  `HaosouIndexNum` INT NULL,
  `RealSiteTitle` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DomainName` TEXT NULL,
  `KeyWordName` TEXT NULL,
  `SearchEngine` TEXT NULL,
  `Rank` INT NULL,
  `RealSiteAddress` TEXT NULL,
  `UserId` INT NULL,
  `SearchTime` INT NULL,
  `SnapshotAddress` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `NMonitorResult` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `MonitorName` TEXT NULL,
  `IP` TEXT NULL,
  `ErrorContent` TEXT NULL,
  `MonitorStatus` TEXT NULL,
  `IsMonitor` TINYINT(1) NULL,
  `ResponseTime` TEXT NULL,
  `EventRemark` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SeoKeyWord` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `KeyWordName` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `WebsiteUrl` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SeoWebsite` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `WebsiteUrl` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `WebsiteSq` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SiteMap` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `MapName` TEXT NULL,
  `ParentId` INT NULL,
  `Sq` TEXT NULL,
  `SiteType` TEXT NULL,
  `Dep` INT NULL,
  `Url` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SiteMapResult` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `Weight` TEXT NULL,
  `PreTime` DATETIME NULL,
  `Pinglv` TEXT NULL,
  `SiteType` TEXT NULL,
  `Remark` TEXT NULL,
  `Sq` TEXT NULL,
  `RTime` INT NULL,
  `RWeight` TEXT NULL,
  `PreTime2` DATETIME NULL,
  `Pinglv2` TEXT NULL,
  `SiteType2` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SnapDomain` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DomainName` TEXT NULL,
  `DomainSq` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `SnapResult` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DomainName` TEXT NULL,
  `Url` TEXT NULL,
  `Shoulu` TEXT NULL,
  `SnapTime` DATETIME NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `SearchEngine` TEXT NULL,
  `SnapUrl` TEXT NULL,
  `SnapState` TEXT NULL,
  `SnapZhuangkuan` TEXT NULL,
  `SnapBiaoti` TEXT NULL,
  `SnapKeyWord` TEXT NULL,
  `SnapMiaoshu` TEXT NULL,
  `WebsiteBiaoti` TEXT NULL,
  `WebsiteKeyWord` TEXT NULL,
  `WebsiteMiaoshu` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SnapUrlManage` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Url` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL,
  `DomainSq` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SpiderEngine` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `SName` TEXT NULL,
  `SAddress` TEXT NULL,
  `SKeyWord` TEXT NULL,
  `SCode` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SpiderEx` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `SCode` TEXT NULL,
  `SRemark` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SpiderResult` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `DateName` TEXT NULL,
  `FileName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SpiderSet` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `SpiderWord` TEXT NULL,
  `SpiderName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `SystemUser` (
  `UserId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Account` TEXT NULL,
  `Password` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL,
  `RoleName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `T_SeoWebsite` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `CreateDate` INT NULL,
  `CreateUserId` INT NULL,
  `WebsiteUrl` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `ImageLinkNum` TEXT NULL,
  `WordLinkNum` TEXT NULL,
  `BaiduWeight` TEXT NULL,
  `HaosouWeight` TEXT NULL,
  `BaiduFlow` TEXT NULL,
  `BaiduShouluAll` TEXT NULL,
  `BaidushouluTolday` TEXT NULL,
  `Type` TEXT NULL,
  `GroupName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `T_SnapUrlManage` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Url` TEXT NULL,
  `CreateUserId` INT NULL,
  `CreateDate` INT NULL,
  `WebsiteSq` TEXT NULL,
  `Sq` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `T_WebsiteManage` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `KeywordFlag` INT NULL,
  `FriendlinkFlag` INT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` INT NULL,
  `CreateUserId` INT NULL,
  `WebsiteUrl` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `WordsLinkNum` INT NULL,
  `ImageLinkNum` INT NULL,
  `KeyWordUpdateTime` INT NULL,
  `FriendLinkUpdateTime` INT NULL,
  `GroupName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `TestEmail` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UserId` INT NULL
);

CREATE TABLE IF NOT EXISTS `TestUser` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `TotalOnline` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Num` INT NULL,
  `CreateDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `User_Baidu` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UserId` INT NULL,
  `AddTime` DATETIME NULL,
  `Baidu_OpenId` TEXT NULL,
  `Baidu_NickName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `User_QQ` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UserId` INT NULL,
  `QQ_OpenId` TEXT NULL,
  `AddTime` DATETIME NULL,
  `QQ_NickName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `User_Weibo` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UserId` INT NULL,
  `AddTime` DATETIME NULL,
  `Weibo_OpenId` TEXT NULL,
  `Weibo_NickName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `User_WeiXin` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `UserId` INT NULL,
  `AddTime` DATETIME NULL,
  `WeiXin_OpenId` TEXT NULL,
  `WeiXin_NickName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `WebsiteContentMonitor` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteSq` TEXT NULL,
  `TitleFirst` TEXT NULL,
  `TitleSecond` TEXT NULL,
  `KeywordsFirst` TEXT NULL,
  `KeywordsSecond` TEXT NULL,
  `DescriptionFirst` TEXT NULL,
  `DescriptionSecond` TEXT NULL,
  `WebsiteUrl` TEXT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `WebsiteManage` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `BaidushouluFlag` TINYINT(1) NULL,
  `AlexaFlag` TINYINT(1) NULL,
  `KeywordFlag` TINYINT(1) NULL,
  `FriendlinkFlag` TINYINT(1) NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `WebsiteUrl` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `WordsLinkNum` INT NULL,
  `ImageLinkNum` INT NULL,
  `IsDelete` TINYINT(1) NULL,
  `KeyWordUpdateTime` DATETIME NULL,
  `FriendLinkUpdateTime` DATETIME NULL,
  `GroupName` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `WebsiteMonitor` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `WebsiteUrl` TEXT NULL,
  `WebsiteSq` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `WebsiteName` TEXT NULL,
  `IsHttp` TINYINT(1) NULL,
  `IsContent` TINYINT(1) NULL
);

CREATE TABLE IF NOT EXISTS `WebsiteRank` (
  `ID` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Baidushoulu` INT NULL,
  `AlexaRank` INT NULL,
  `CreateDate` DATETIME NULL,
  `CreateUserId` TEXT NULL,
  `BaiduChanageNum` INT NULL,
  `WebsiteSq` TEXT NULL,
  `Trend` INT NULL,
  `ShouLuType` TEXT NULL
);

CREATE TABLE IF NOT EXISTS `ZenlerixLoginNum` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Num` INT NULL,
  `CreateDate` DATETIME NULL
);

CREATE TABLE IF NOT EXISTS `ZenlerixSeoUser` (
  `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `IP` TEXT NULL,
  `MAC` TEXT NULL,
  `IsOnline` INT NULL,
  `CreateUserId` TEXT NULL,
  `CreateDate` DATETIME NULL,
  `ModifyUserId` TEXT NULL,
  `ModifyDate` DATETIME NULL
);
