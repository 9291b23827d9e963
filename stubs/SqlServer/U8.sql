-- 替身：本脚本代替 U8 ERP 的 SQL Server 账套数据库，由 SQL Server 替身（stubs/SqlServer）在启动时建成 U8 库
-- 只含物资编码程序用到的表与列：btnInsertU8 的 T6/U11/U12 语句与 OperationMM.GetDataReaderForU8 的查询
--
-- 存货档案
CREATE TABLE Inventory (
    cInvCode nvarchar(60) PRIMARY KEY,
    cInvAddCode nvarchar(255),
    cInvName nvarchar(255),
    cInvStd nvarchar(255),
    cInvCCode nvarchar(12),
    cGroupCode nvarchar(35),
    cComUnitCode nvarchar(35),
    cShopUnit nvarchar(35),
    cDefWareHouse nvarchar(10),
    iTaxRate float,
    iImpTaxRate float,
    dSDate datetime,
    dEDate datetime,
    iSafeNum float,
    bSale bit DEFAULT 0,
    bPurchase bit DEFAULT 0,
    bSelf bit DEFAULT 0,
    bComsume bit DEFAULT 0,
    bProducing bit DEFAULT 0,
    bService bit DEFAULT 0,
    bAccessary bit DEFAULT 0,
    bInTotalCost bit DEFAULT 0,
    bExpSale bit DEFAULT 0,
    iInvAdvance float,
    fOutExcess float,
    fInExcess float
)
GO
-- 现存量
CREATE TABLE CurrentStock (
    cWhCode nvarchar(10),
    cInvCode nvarchar(60),
    iQuantity decimal(18,2) DEFAULT 0
)
GO
-- 计量单位
CREATE TABLE ComputationUnit (
    cComUnitCode nvarchar(35) PRIMARY KEY,
    cComUnitName nvarchar(20),
    cGroupCode nvarchar(35)
)
GO
-- 物料：PartId 由插入语句取 MAX(PartId)+1
CREATE TABLE bas_part (
    PartId int PRIMARY KEY,
    InvCode nvarchar(60)
)
GO
-- 存货档案附表
CREATE TABLE Inventory_Sub (
    cInvSubCode nvarchar(60) PRIMARY KEY,
    iSurenessType int,
    bIsAttachFile bit DEFAULT 0,
    iExpiratDateCalcu int,
    iDrawType int
)
GO
-- 存货自定义项
CREATE TABLE Inventory_extradefine (
    cInvCode nvarchar(60) PRIMARY KEY
)
GO
INSERT INTO ComputationUnit (cComUnitCode,cComUnitName,cGroupCode) VALUES ('01','个','01')
GO
INSERT INTO ComputationUnit (cComUnitCode,cComUnitName,cGroupCode) VALUES ('02','件','01')
GO
INSERT INTO ComputationUnit (cComUnitCode,cComUnitName,cGroupCode) VALUES ('03','千克','01')
GO
INSERT INTO ComputationUnit (cComUnitCode,cComUnitName,cGroupCode) VALUES ('04','米','01')
GO
INSERT INTO Inventory (cInvCode,cInvAddCode,cInvName,cInvStd,cInvCCode,cGroupCode,cComUnitCode,cShopUnit,cDefWareHouse,iTaxRate,iImpTaxRate,dSDate,dEDate,iSafeNum,bSale,bPurchase,bSelf,bComsume,bProducing,bService,bAccessary,bInTotalCost,bExpSale,iInvAdvance,fOutExcess,fInExcess) VALUES ('R010100100101','','圆钢','Φ20/Q235','0101','01','03','03','ST01',13.0,13.0,'2026-11-02 00:00:00',NULL,100.0,0,1,1,1,0,0,0,1,0,0.0,2000.0,2000.0)
GO
INSERT INTO CurrentStock (cWhCode,cInvCode,iQuantity) VALUES ('ST01','R010100100101',1200.5)
GO
INSERT INTO CurrentStock (cWhCode,cInvCode,iQuantity) VALUES ('ST02','R010100100101',30)
GO
INSERT INTO bas_part (PartId,InvCode) VALUES (1,'R010100100101')
GO
INSERT INTO Inventory_Sub (cInvSubCode,iSurenessType,bIsAttachFile,iExpiratDateCalcu,iDrawType) VALUES ('R010100100101',1,0,0,0)
GO
INSERT INTO Inventory_extradefine (cInvCode) VALUES ('R010100100101')
GO
