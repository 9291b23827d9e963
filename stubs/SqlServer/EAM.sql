-- 替身：本脚本代替 EAM 设备管理系统的 Oracle 数据库，由 SQL Server 替身（stubs/SqlServer）在启动时建成 EAM 库，
-- 程序经 stubs/OracleClient 访问它
-- 只含物资编码程序用到的表与列：btnInsertEAM 的插入语句与 OperationMM.GetDataReaderForEAM 的查询
--
-- 备件档案
CREATE TABLE R5PARTS (
    PAR_CODE nvarchar(30) PRIMARY KEY,
    PAR_DESC nvarchar(80),
    PAR_CLASS nvarchar(12),
    PAR_UOM nvarchar(30),
    PAR_CATEGORY nvarchar(30),
    PAR_PREFSUP nvarchar(30),
    PAR_ORG nvarchar(15),
    PAR_CLASS_ORG nvarchar(15),
    PAR_TRACKTYPE nvarchar(4),
    PAR_TRACKRTYPE nvarchar(4),
    PAR_BUYER nvarchar(30),
    PAR_NOTUSED nvarchar(1),
    PAR_BYASSET nvarchar(1),
    PAR_BYLOT nvarchar(1),
    PAR_REPAIRABLE nvarchar(1),
    PAR_INSPECT nvarchar(1),
    PAR_INSMETHOD nvarchar(30)
)
GO
-- 库位库存
CREATE TABLE R5BINSTOCK (
    BIS_PART nvarchar(30),
    BIS_STORE nvarchar(30),
    BIS_QTY decimal(18,2) DEFAULT 0
)
GO
INSERT INTO R5PARTS (PAR_CODE,PAR_DESC,PAR_CLASS,PAR_UOM,PAR_CATEGORY,PAR_PREFSUP,PAR_ORG,PAR_CLASS_ORG,PAR_TRACKTYPE,PAR_TRACKRTYPE,PAR_BUYER,PAR_NOTUSED,PAR_BYASSET,PAR_BYLOT,PAR_REPAIRABLE,PAR_INSPECT,PAR_INSMETHOD) VALUES ('R010100100101','圆钢 Φ20/Q235','0101','千克','0101',NULL,'15','15','TRPQ','TRPQ','*','-','-','-','-','-',NULL)
GO
INSERT INTO R5BINSTOCK (BIS_PART,BIS_STORE,BIS_QTY) VALUES ('R010100100101','ST01',1200.5)
GO
