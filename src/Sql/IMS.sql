-- IMS 物资编码管理系统数据库：表结构、视图与初始数据
-- 语句之间以单独一行 GO 分隔
--
-- 物资编码主表
CREATE TABLE tb_M_Goods (
    ID int IDENTITY(1,1) PRIMARY KEY,
    GoID nvarchar(50),
    GoName nvarchar(255),
    PartDescNo nvarchar(10),
    UnitGroupCode nvarchar(10),
    UnitCode nvarchar(10),
    UnitName nvarchar(10),
    SubClassCode nvarchar(10),
    PartName nvarchar(60),
    PartSpecs nvarchar(60),
    PartNo nvarchar(50),
    PartSpecsNo nvarchar(60),
    Specs1 nvarchar(50),
    Specs1No nvarchar(10),
    Specs2 nvarchar(50),
    Specs2No nvarchar(10),
    Specs3 nvarchar(50),
    Specs3No nvarchar(10),
    Specs4 nvarchar(50),
    Specs4No nvarchar(10),
    Specs5 nvarchar(50),
    Specs5No nvarchar(10),
    Specs6 nvarchar(50),
    Specs6No nvarchar(10),
    Specs7 nvarchar(50),
    Specs7No nvarchar(10),
    Specs8 nvarchar(50),
    Specs8No nvarchar(10),
    Specs9 nvarchar(50),
    Specs9No nvarchar(10),
    Specs10 nvarchar(50),
    Specs10No nvarchar(10),
    IsYCL bit DEFAULT 0,
    IsUse bit DEFAULT 0,
    IsUpdateU8 bit DEFAULT 0,
    IsUpdateEAM bit DEFAULT 0,
    U8Code nvarchar(50),
    StID nvarchar(50),
    PoCode nvarchar(50),
    Position nvarchar(50),
    TaxRate nvarchar(50),
    ImpTaxRate nvarchar(50),
    ExpTaxRate nvarchar(50),
    Remark nvarchar(255),
    Pic1Path nvarchar(255),
    Pic2Path nvarchar(255),
    Pic3Path nvarchar(255),
    GoFullName nvarchar(200),
    GoComName nvarchar(50),
    SpecsMix nvarchar(50),
    SpecsMixNo varchar(10),
    GoHelpCode varchar(30),
    GoBarCode varchar(30),
    DrawID varchar(30),
    GoGuestCode varchar(50),
    GoAttribute varchar(20),
    ClassABC varchar(10),
    IsMaterial bit DEFAULT 0,
    IsSparePart bit DEFAULT 0,
    IsAsset bit DEFAULT 0,
    IsService bit DEFAULT 0,
    IsComsume bit DEFAULT 0,
    IsSale bit DEFAULT 0,
    IsExpSale bit DEFAULT 0,
    IsPurchase bit DEFAULT 0,
    IsSelf bit DEFAULT 0,
    IsSubcontract bit DEFAULT 0,
    IsMPS bit DEFAULT 0,
    IsROP bit DEFAULT 0,
    IsBOMParent bit DEFAULT 0,
    IsBOMChild bit DEFAULT 0,
    IsPTO bit DEFAULT 0,
    IsATO bit DEFAULT 0,
    IsKeyMater bit DEFAULT 0,
    IsCheckItem bit DEFAULT 0,
    IsModel bit DEFAULT 0,
    IsVirtual bit DEFAULT 0,
    IsROSH bit DEFAULT 0,
    QTY decimal(18,2) DEFAULT 0,
    QTYSafe decimal(18,2) DEFAULT 0,
    QTYLow decimal(18,2) DEFAULT 0,
    QTYHigh decimal(18,2) DEFAULT 0,
    PriceCost decimal(18,2) DEFAULT 0,
    PriceCostHight decimal(18,2) DEFAULT 0,
    PriceSale decimal(18,2) DEFAULT 0,
    PriceSaleLow decimal(18,2) DEFAULT 0,
    StockAccID nvarchar(50),
    CostAccID nvarchar(50),
    SaleAccID nvarchar(50),
    Define1 nvarchar(100),
    Define2 nvarchar(100),
    Define3 nvarchar(100),
    Define4 nvarchar(100),
    Define5 nvarchar(100),
    AuditRem nvarchar(255),
    IsCheck bit DEFAULT 0,
    Auditor nvarchar(50),
    AuditTime datetime,
    Requester nvarchar(50),
    RequestTime datetime,
    Recorder nvarchar(50),
    RecordTime datetime,
    Editer nvarchar(50),
    EditTime datetime,
    EditRem nvarchar(255),
    ORG nvarchar(20)
)
GO
-- 物资编码申请表
CREATE TABLE tb_M_ReqGoods (
    ID int IDENTITY(1,1) PRIMARY KEY,
    GoID nvarchar(50),
    GoName nvarchar(255),
    PartDescNo nvarchar(10),
    UnitGroupCode nvarchar(10),
    UnitCode nvarchar(10),
    UnitName nvarchar(10),
    SubClassCode nvarchar(10),
    PartName nvarchar(60),
    PartSpecs nvarchar(60),
    PartNo nvarchar(50),
    PartSpecsNo nvarchar(60),
    Specs1 nvarchar(50),
    Specs1No nvarchar(10),
    Specs2 nvarchar(50),
    Specs2No nvarchar(10),
    Specs3 nvarchar(50),
    Specs3No nvarchar(10),
    Specs4 nvarchar(50),
    Specs4No nvarchar(10),
    Specs5 nvarchar(50),
    Specs5No nvarchar(10),
    Specs6 nvarchar(50),
    Specs6No nvarchar(10),
    Specs7 nvarchar(50),
    Specs7No nvarchar(10),
    Specs8 nvarchar(50),
    Specs8No nvarchar(10),
    Specs9 nvarchar(50),
    Specs9No nvarchar(10),
    Specs10 nvarchar(50),
    Specs10No nvarchar(10),
    IsYCL bit DEFAULT 0,
    IsUse bit DEFAULT 0,
    U8Code nvarchar(50),
    StID nvarchar(50),
    PoCode nvarchar(50),
    Position nvarchar(50),
    TaxRate nvarchar(50),
    ImpTaxRate nvarchar(50),
    ExpTaxRate nvarchar(50),
    Remark nvarchar(255),
    Pic1Path nvarchar(255),
    Pic2Path nvarchar(255),
    Pic3Path nvarchar(255),
    GoFullName nvarchar(200),
    GoComName nvarchar(50),
    SpecsMix nvarchar(50),
    SpecsMixNo varchar(10),
    GoHelpCode varchar(30),
    GoBarCode varchar(30),
    DrawID varchar(30),
    GoGuestCode varchar(50),
    GoAttribute varchar(20),
    ClassABC varchar(10),
    IsMaterial bit DEFAULT 0,
    IsSparePart bit DEFAULT 0,
    IsAsset bit DEFAULT 0,
    IsService bit DEFAULT 0,
    IsComsume bit DEFAULT 0,
    IsSale bit DEFAULT 0,
    IsExpSale bit DEFAULT 0,
    IsPurchase bit DEFAULT 0,
    IsSelf bit DEFAULT 0,
    IsSubcontract bit DEFAULT 0,
    IsMPS bit DEFAULT 0,
    IsROP bit DEFAULT 0,
    IsBOMParent bit DEFAULT 0,
    IsBOMChild bit DEFAULT 0,
    IsPTO bit DEFAULT 0,
    IsATO bit DEFAULT 0,
    IsKeyMater bit DEFAULT 0,
    IsCheckItem bit DEFAULT 0,
    IsModel bit DEFAULT 0,
    IsVirtual bit DEFAULT 0,
    IsROSH bit DEFAULT 0,
    QTY decimal(18,2) DEFAULT 0,
    QTYSafe decimal(18,2) DEFAULT 0,
    QTYLow decimal(18,2) DEFAULT 0,
    QTYHigh decimal(18,2) DEFAULT 0,
    PriceCost decimal(18,2) DEFAULT 0,
    PriceCostHight decimal(18,2) DEFAULT 0,
    PriceSale decimal(18,2) DEFAULT 0,
    PriceSaleLow decimal(18,2) DEFAULT 0,
    StockAccID nvarchar(50),
    CostAccID nvarchar(50),
    SaleAccID nvarchar(50),
    Define1 nvarchar(100),
    Define2 nvarchar(100),
    Define3 nvarchar(100),
    Define4 nvarchar(100),
    Define5 nvarchar(100),
    IsCheck bit DEFAULT 0,
    Requester nvarchar(50),
    RequestTime datetime
)
GO
-- 已删除物资编码备份表
CREATE TABLE tb_M_DelGoods (
    ID int IDENTITY(1,1) PRIMARY KEY,
    GoID nvarchar(50),
    GoName nvarchar(255),
    PartDescNo nvarchar(10),
    UnitGroupCode nvarchar(10),
    UnitCode nvarchar(10),
    UnitName nvarchar(10),
    SubClassCode nvarchar(10),
    PartName nvarchar(60),
    PartSpecs nvarchar(60),
    PartNo nvarchar(50),
    PartSpecsNo nvarchar(60),
    Specs1 nvarchar(50),
    Specs1No nvarchar(10),
    Specs2 nvarchar(50),
    Specs2No nvarchar(10),
    Specs3 nvarchar(50),
    Specs3No nvarchar(10),
    Specs4 nvarchar(50),
    Specs4No nvarchar(10),
    Specs5 nvarchar(50),
    Specs5No nvarchar(10),
    Specs6 nvarchar(50),
    Specs6No nvarchar(10),
    Specs7 nvarchar(50),
    Specs7No nvarchar(10),
    Specs8 nvarchar(50),
    Specs8No nvarchar(10),
    Specs9 nvarchar(50),
    Specs9No nvarchar(10),
    Specs10 nvarchar(50),
    Specs10No nvarchar(10),
    IsYCL bit DEFAULT 0,
    IsUse bit DEFAULT 0,
    IsUpdateU8 bit DEFAULT 0,
    IsUpdateEAM bit DEFAULT 0,
    U8Code nvarchar(50),
    StID nvarchar(50),
    PoCode nvarchar(50),
    Position nvarchar(50),
    TaxRate nvarchar(50),
    ImpTaxRate nvarchar(50),
    ExpTaxRate nvarchar(50),
    Remark nvarchar(255),
    Pic1Path nvarchar(255),
    Pic2Path nvarchar(255),
    Pic3Path nvarchar(255),
    IsCheck bit DEFAULT 0,
    Auditor nvarchar(50),
    AuditTime datetime,
    Recorder nvarchar(50),
    RecordTime datetime,
    Editer nvarchar(50),
    EditTime datetime,
    EditRem nvarchar(255),
    ORG nvarchar(20)
)
GO
-- 物资分类：ClassCode 为上级分类编码，根节点编码为 0
CREATE TABLE tb_M_SubClass (
    SubClassCode nvarchar(50) PRIMARY KEY,
    SubClassName nvarchar(255),
    ClassCode nvarchar(50),
    DefStID nvarchar(50),
    DefUnitCode nvarchar(10)
)
GO
-- 计量单位
CREATE TABLE tb_M_Unit (
    ID int IDENTITY(1,1) PRIMARY KEY,
    UnitCode nvarchar(50),
    UnitName nvarchar(255),
    UnitGroupCode nvarchar(50),
    UnitDesc nvarchar(255)
)
GO
-- 仓库
CREATE TABLE tb_M_ST (
    StID nvarchar(50) PRIMARY KEY,
    STName nvarchar(255),
    Remark nvarchar(255)
)
GO
-- 货位
CREATE TABLE tb_M_PO (
    PoCode nvarchar(50) PRIMARY KEY,
    Position nvarchar(50),
    StID nvarchar(50),
    Remark nvarchar(255)
)
GO
-- 编码规则：按 FieldSortNo 排序后第 i 行对应文本框 txtNo{i}
-- FieldCodeType：0 不编码/固定，1 流水号，2 取所选项的编码；FieldSeqType：0 按上级字段取流水，1 按本字段取流水
CREATE TABLE tb_M_CodeRule (
    ID int PRIMARY KEY,
    FieldName nvarchar(50),
    FieldSortNo int,
    FieldIsCode bit DEFAULT 0,
    FieldCodeType int DEFAULT 0,
    FieldCodeBits int DEFAULT 0,
    CodePostfix nvarchar(10) DEFAULT '',
    DescPostfix nvarchar(10) DEFAULT '',
    ShowDesc bit DEFAULT 0,
    ShowDescWithFieldName bit DEFAULT 0,
    ShowRemark bit DEFAULT 0,
    ShowRemarkWithFieldName bit DEFAULT 0,
    FieldSeqType int DEFAULT 0
)
GO
-- 物资名称对应的规格参数名称：ItemSortNo 1-10 对应 lab01-lab10 与 cmbSpecs01-cmbSpecs10
CREATE TABLE tb_M_ItemName (
    ItemID int IDENTITY(1,1) PRIMARY KEY,
    SubClassCode nvarchar(50),
    PartName nvarchar(60),
    ItemSortNo int,
    ItemName nvarchar(50),
    ItemType nvarchar(20)
)
GO
-- 规格参数的可选值及其编码
CREATE TABLE tb_M_ItemValue (
    PartName nvarchar(60),
    ItemName nvarchar(50),
    ItemSortNo int,
    ItemValue nvarchar(50),
    ItemCode nvarchar(10)
)
GO
-- 数据表格的列设置（OperationMM.DataBindGridViewList）
CREATE TABLE tb_M_DgvList (
    TableName nvarchar(50),
    FieldName nvarchar(255),
    FieldType nvarchar(20),
    FieldDesc nvarchar(50),
    Width int DEFAULT 80,
    Visible bit DEFAULT 1,
    Place int DEFAULT 0
)
GO
-- 物料清单
CREATE TABLE tb_M_BOM (
    BomID nvarchar(255) PRIMARY KEY,
    BomName nvarchar(255),
    BomClass nvarchar(255),
    DrawID nvarchar(255),
    BomVer nvarchar(255),
    Recorder nvarchar(255),
    BomDate datetime
)
GO
-- 物料清单明细：BomID 为上级物资编码
CREATE TABLE tb_M_BOMDetail (
    ID int IDENTITY(1,1) PRIMARY KEY,
    BomID nvarchar(255),
    GoSortID int DEFAULT 0,
    GoID nvarchar(50),
    GoName nvarchar(255),
    U8Code nvarchar(50),
    SubClassCode nvarchar(10),
    UnitCode nvarchar(10),
    UnitName nvarchar(10),
    IsKeyMater bit DEFAULT 0,
    IsVirtual bit DEFAULT 0,
    Remark nvarchar(255),
    Recorder nvarchar(50)
)
GO
-- 系统参数：单值参数的 ItemClass 与 Item 相同；物资属性每项一行（Item 显示名，ItemValue 编码）
CREATE TABLE tb_S_Setting (
    ItemClass nvarchar(50),
    Item nvarchar(50),
    ItemValue nvarchar(255)
)
GO
-- 授权信息：AllowPoints 为许可的最大编码数，0 表示不检查
CREATE TABLE tb_S_SysInfo (
    AllowPoints int DEFAULT 0
)
GO
-- 用户组
CREATE TABLE tb_S_UserGroup (
    UserGroupName nvarchar(50) PRIMARY KEY,
    Remark nvarchar(255)
)
GO
-- 用户：UserPwd 为 EnDecrypt.EncryptUserPwd(密码)
CREATE TABLE tb_S_User (
    UserID nvarchar(50) PRIMARY KEY,
    UserName nvarchar(50),
    UserPwd nvarchar(255),
    UserGroupName nvarchar(50),
    ORG nvarchar(20)
)
GO
-- 用户组权限：每个窗体（FormCode 即窗体 Tag）每个工具栏按钮一列
CREATE TABLE tb_S_UserGroupRight (
    UserGroupName nvarchar(50),
    FormCode nvarchar(20),
    toolSave bit DEFAULT 0,
    toolCancel bit DEFAULT 0,
    toolAdd bit DEFAULT 0,
    toolAmend bit DEFAULT 0,
    toolDelete bit DEFAULT 0,
    toolCheck bit DEFAULT 0,
    toolCorrect bit DEFAULT 0,
    toolreflush bit DEFAULT 0,
    txtOK bit DEFAULT 0,
    toolExit bit DEFAULT 0,
    tsslHideTree bit DEFAULT 0,
    tsslDispTree bit DEFAULT 0
)
GO
-- 登录记录
CREATE TABLE tb_S_Login (
    UserName nvarchar(50),
    LoginTime datetime,
    ORG nvarchar(20)
)
GO
-- 操作记录
CREATE TABLE tb_S_OperLog (
    UserName nvarchar(50),
    FormCode nvarchar(20),
    Remark nvarchar(1000),
    ORG nvarchar(20),
    OperTime datetime
)
GO
-- 会计月份：CMonth 为 yyyyMM
CREATE TABLE tb_S_Month (
    CMonth nvarchar(6) PRIMARY KEY,
    StartDate datetime,
    EndDate datetime
)
GO
-- 部门
CREATE TABLE tb_P_Department (
    DeptID nvarchar(20) PRIMARY KEY,
    DeptName nvarchar(50),
    ORG nvarchar(20)
)
GO
-- 供应商
CREATE TABLE tb_D_Provider (
    PrID nvarchar(20) PRIMARY KEY,
    PrName nvarchar(100),
    IsNotUse bit DEFAULT 0
)
GO
-- 发票：SeID 为所关联结算单编号，以分号连接
CREATE TABLE tb_D_Receipt (
    ReID nvarchar(50) PRIMARY KEY,
    ReDate datetime,
    ReMonth nvarchar(6),
    PrID nvarchar(20),
    PrName nvarchar(100),
    ReCount int DEFAULT 1,
    ReQTY decimal(18,2) DEFAULT 0,
    ReMoney_NT decimal(18,2) DEFAULT 0,
    ReMoney_WT decimal(18,2) DEFAULT 0,
    SeID nvarchar(1000) DEFAULT '',
    Remark nvarchar(255),
    RePDF nvarchar(255),
    IsCheck bit DEFAULT 0,
    Auditor nvarchar(50),
    AuditTime datetime,
    Recorder nvarchar(50),
    RecordTime datetime DEFAULT (getdate()),
    Editer nvarchar(50),
    EditTime datetime,
    EditRem nvarchar(1000) DEFAULT '',
    ORG nvarchar(20)
)
GO
-- 结算单：标准结算单编号 17 位，IsReCheck 为是否已开票
CREATE TABLE tb_D_Settle (
    SeID nvarchar(50) PRIMARY KEY,
    SeMonth nvarchar(6),
    GoID nvarchar(50),
    GoName nvarchar(255),
    PrID nvarchar(20),
    PrName nvarchar(100),
    StID nvarchar(50),
    InCarNums int DEFAULT 0,
    InNetWeight decimal(18,2) DEFAULT 0,
    StartDate datetime,
    EndDate datetime,
    CoID nvarchar(50),
    SeDeductQTY decimal(18,2) DEFAULT 0,
    SeQTY decimal(18,2) DEFAULT 0,
    SeGoUnit nvarchar(10),
    SePrice_WT decimal(18,2) DEFAULT 0,
    SeMoney_WT decimal(18,2) DEFAULT 0,
    SePrice_NT decimal(18,2) DEFAULT 0,
    SeMoney_NT decimal(18,2) DEFAULT 0,
    SeRemark nvarchar(255),
    SeMan nvarchar(50),
    SeTime datetime,
    SeOldID nvarchar(50),
    IsReCheck bit DEFAULT 0,
    ReMoney_WT decimal(18,2) DEFAULT 0,
    ReMoney_NT decimal(18,2) DEFAULT 0,
    ReID nvarchar(50) DEFAULT '',
    ReRemark nvarchar(255),
    SeType nvarchar(20),
    Remark nvarchar(255),
    IsCheck bit DEFAULT 0,
    Auditor nvarchar(50),
    AuditTime datetime,
    Recorder nvarchar(50),
    ORG nvarchar(20)
)
GO
-- 物资编码查询视图
CREATE VIEW view_M_Goods AS
SELECT ID,GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,Specs3,Specs3No,Specs4,Specs4No,Specs5,Specs5No,Specs6,Specs6No,Specs7,Specs7No,Specs8,Specs8No,Specs9,Specs9No,Specs10,Specs10No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,Pic1Path,Pic2Path,Pic3Path,GoFullName,GoComName,SpecsMix,SpecsMixNo,GoHelpCode,GoBarCode,DrawID,GoGuestCode,GoAttribute,ClassABC,IsMaterial,IsSparePart,IsAsset,IsService,IsComsume,IsSale,IsExpSale,IsPurchase,IsSelf,IsSubcontract,IsMPS,IsROP,IsBOMParent,IsBOMChild,IsPTO,IsATO,IsKeyMater,IsCheckItem,IsModel,IsVirtual,IsROSH,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,PriceCostHight,PriceSale,PriceSaleLow,StockAccID,CostAccID,SaleAccID,Define1,Define2,Define3,Define4,Define5,AuditRem,IsCheck,Auditor,AuditTime,Requester,RequestTime,Recorder,RecordTime,Editer,EditTime,EditRem,ORG FROM tb_M_Goods
GO
-- 物料清单明细视图（BOMTreeFill 以 view_M_BomDetail 读取，同一视图）
CREATE VIEW view_M_BOMDetail AS
SELECT ID,BomID AS [物料清单编号],BomID AS [BOM编号],GoID AS [物料编码],GoName AS [物料名称],U8Code AS [物资代码],SubClassCode AS [分类],UnitName AS [计量单位],IsKeyMater AS [关键物料],IsVirtual AS [虚拟件],Remark AS [备注] FROM tb_M_BOMDetail
GO
-- 物料清单录入视图
CREATE VIEW view_M_BOMDetail_Fill AS
SELECT ID,BomID AS [BOM编号],GoSortID,GoID AS [物料编码],GoName AS [物料名称],U8Code AS [物资代码],UnitCode AS [计量单位编码],UnitName AS [计量单位],IsKeyMater AS [关键物料],IsVirtual AS [虚拟件],Remark AS [备注] FROM tb_M_BOMDetail
GO
-- 物料清单展开的空表模板：列同 view_M_BOMDetail，另加层次与末节点
CREATE VIEW view_M_BOMExpand AS
SELECT ID,BomID AS [物料清单编号],BomID AS [BOM编号],GoID AS [物料编码],GoName AS [物料名称],U8Code AS [物资代码],SubClassCode AS [分类],UnitName AS [计量单位],IsKeyMater AS [关键物料],IsVirtual AS [虚拟件],Remark AS [备注],0 AS [层次],0 AS [末节点] FROM tb_M_BOMDetail WHERE 1=0
GO
INSERT INTO tb_S_UserGroup (UserGroupName,Remark) VALUES ('系统管理员','全部权限')
GO
INSERT INTO tb_S_UserGroup (UserGroupName,Remark) VALUES ('普通用户','部分权限')
GO
INSERT INTO tb_S_User (UserID,UserName,UserPwd,UserGroupName,ORG) VALUES ('admin','admin','uJZd4N/5w4F1Qnnq40wkRA==','系统管理员','ORG1')
GO
INSERT INTO tb_S_User (UserID,UserName,UserPwd,UserGroupName,ORG) VALUES ('user1','user1','uJZd4N/5w4F1Qnnq40wkRA==','普通用户','ORG1')
GO
INSERT INTO tb_S_UserGroupRight (UserGroupName,FormCode,toolSave,toolCancel,toolAdd,toolAmend,toolDelete,toolCheck,toolCorrect,toolreflush,txtOK,toolExit,tsslHideTree,tsslDispTree) VALUES ('系统管理员','D302',1,1,1,1,1,1,1,1,1,1,1,1)
GO
INSERT INTO tb_S_UserGroupRight (UserGroupName,FormCode,toolSave,toolCancel,toolAdd,toolAmend,toolDelete,toolCheck,toolCorrect,toolreflush,txtOK,toolExit,tsslHideTree,tsslDispTree) VALUES ('系统管理员','M103',1,1,1,1,1,1,1,1,1,1,1,1)
GO
INSERT INTO tb_S_UserGroupRight (UserGroupName,FormCode,toolSave,toolCancel,toolAdd,toolAmend,toolDelete,toolCheck,toolCorrect,toolreflush,txtOK,toolExit,tsslHideTree,tsslDispTree) VALUES ('系统管理员','M102',1,1,1,1,1,1,1,1,1,1,1,1)
GO
INSERT INTO tb_S_UserGroupRight (UserGroupName,FormCode,toolSave,toolCancel,toolAdd,toolAmend,toolDelete,toolCheck,toolCorrect,toolreflush,txtOK,toolExit,tsslHideTree,tsslDispTree) VALUES ('普通用户','D302',1,1,1,1,0,0,0,1,1,1,1,1)
GO
INSERT INTO tb_S_UserGroupRight (UserGroupName,FormCode,toolSave,toolCancel,toolAdd,toolAmend,toolDelete,toolCheck,toolCorrect,toolreflush,txtOK,toolExit,tsslHideTree,tsslDispTree) VALUES ('普通用户','M103',1,1,1,0,1,0,0,1,1,1,1,1)
GO
INSERT INTO tb_S_UserGroupRight (UserGroupName,FormCode,toolSave,toolCancel,toolAdd,toolAmend,toolDelete,toolCheck,toolCorrect,toolreflush,txtOK,toolExit,tsslHideTree,tsslDispTree) VALUES ('普通用户','M102',0,0,0,0,0,0,0,1,1,1,1,1)
GO
INSERT INTO tb_P_Department (DeptID,DeptName,ORG) VALUES ('D01','物资部','ORG1')
GO
INSERT INTO tb_P_Department (DeptID,DeptName,ORG) VALUES ('D02','财务部','ORG1')
GO
INSERT INTO tb_S_SysInfo (AllowPoints) VALUES (0)
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('编码固定前缀','编码固定前缀','R')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('特殊符号列表','特殊符号列表','Φ;×;±;°;≤;≥;')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资名称默认录入方式','物资名称默认录入方式','手工录入')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资规格默认录入方式','物资规格默认录入方式','手工录入')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资分类编号位数','物资分类编号位数','4')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资分类编号格式','物资分类编号格式','2-2')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('复合规格起始位置','复合规格起始位置','3')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资名称与规格参数默认名称','物资名称与规格参数默认名称','物资名称;规格01;规格02;规格03;规格04;规格05;规格06;规格07;规格08;规格09;规格10;复合规格;')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('自定义字段名称','自定义字段名称','自定义字段1;自定义字段2;自定义字段3;自定义字段4;自定义字段5;')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资属性','外购件','01')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资属性','自制件','02')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('物资属性','委外件','03')
GO
INSERT INTO tb_S_Setting (ItemClass,Item,ItemValue) VALUES ('U8版本','U8版本','U11')
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (1,'PreFix',0,1,0,1,'','',0,0,0,0,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (2,'SubClassCode',1,1,2,4,'','',0,0,0,0,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (3,'PartNo',2,1,1,3,'','',0,0,0,0,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (4,'Specs1No',3,1,1,3,'',' ',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (5,'Specs2No',4,1,1,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (6,'Specs3No',5,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (7,'Specs4No',6,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (8,'Specs5No',7,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (9,'Specs6No',8,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (10,'Specs7No',9,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (11,'Specs8No',10,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (12,'Specs9No',11,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (13,'Specs10No',12,0,0,2,'','/',1,0,1,1,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (14,'SpecsMixNo',13,0,0,2,'','/',0,0,0,0,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (15,'PartSpecsNo',14,0,0,3,'','',0,0,0,0,0)
GO
INSERT INTO tb_M_CodeRule (ID,FieldName,FieldSortNo,FieldIsCode,FieldCodeType,FieldCodeBits,CodePostfix,DescPostfix,ShowDesc,ShowDescWithFieldName,ShowRemark,ShowRemarkWithFieldName,FieldSeqType) VALUES (16,'PartDescNo',15,0,0,3,'','',0,0,0,0,0)
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('0','物资分类','',NULL,NULL)
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('01','金属材料','0',NULL,NULL)
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('0101','钢材','01','ST01','03')
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('0102','有色金属','01','ST01','03')
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('02','备品备件','0',NULL,NULL)
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('0201','轴承','02','ST02','01')
GO
INSERT INTO tb_M_SubClass (SubClassCode,SubClassName,ClassCode,DefStID,DefUnitCode) VALUES ('0202','紧固件','02','ST02','01')
GO
INSERT INTO tb_M_Unit (UnitCode,UnitName,UnitGroupCode,UnitDesc) VALUES ('01','个','01','基本计量单位组')
GO
INSERT INTO tb_M_Unit (UnitCode,UnitName,UnitGroupCode,UnitDesc) VALUES ('02','件','01','基本计量单位组')
GO
INSERT INTO tb_M_Unit (UnitCode,UnitName,UnitGroupCode,UnitDesc) VALUES ('03','千克','01','基本计量单位组')
GO
INSERT INTO tb_M_Unit (UnitCode,UnitName,UnitGroupCode,UnitDesc) VALUES ('04','米','01','基本计量单位组')
GO
INSERT INTO tb_M_ST (StID,STName,Remark) VALUES ('ST01','原材料库','一号库房')
GO
INSERT INTO tb_M_ST (StID,STName,Remark) VALUES ('ST02','备件库','二号库房')
GO
INSERT INTO tb_M_PO (PoCode,Position,StID,Remark) VALUES ('A-01','原材料库A区01架','ST01','')
GO
INSERT INTO tb_M_PO (PoCode,Position,StID,Remark) VALUES ('B-01','备件库B区01架','ST02','')
GO
INSERT INTO tb_M_ItemName (SubClassCode,PartName,ItemSortNo,ItemName,ItemType) VALUES ('0101','圆钢',1,'直径','手工录入')
GO
INSERT INTO tb_M_ItemName (SubClassCode,PartName,ItemSortNo,ItemName,ItemType) VALUES ('0101','圆钢',2,'材质','手工录入')
GO
INSERT INTO tb_M_ItemName (SubClassCode,PartName,ItemSortNo,ItemName,ItemType) VALUES ('0201','深沟球轴承',1,'型号','手工录入')
GO
INSERT INTO tb_M_ItemName (SubClassCode,PartName,ItemSortNo,ItemName,ItemType) VALUES ('0201','深沟球轴承',2,'密封形式','手工录入')
GO
INSERT INTO tb_M_ItemName (SubClassCode,PartName,ItemSortNo,ItemName,ItemType) VALUES ('0202','六角螺栓',1,'规格','手工录入')
GO
INSERT INTO tb_M_ItemName (SubClassCode,PartName,ItemSortNo,ItemName,ItemType) VALUES ('0202','六角螺栓',2,'强度等级','手工录入')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('圆钢','直径',1,'Φ20','001')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('圆钢','直径',2,'Φ25','002')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('圆钢','材质',1,'Q235','01')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('圆钢','材质',2,'45#','02')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('深沟球轴承','型号',1,'6205','001')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('深沟球轴承','密封形式',1,'2RS','01')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('六角螺栓','规格',1,'M8*30','001')
GO
INSERT INTO tb_M_ItemValue (PartName,ItemName,ItemSortNo,ItemValue,ItemCode) VALUES ('六角螺栓','强度等级',1,'8.8级','01')
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','ID','int','序号',40,0,1)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','GoID','nvarchar','物资编码',120,1,2)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','GoName','nvarchar','物资描述',200,1,3)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','SubClassCode','nvarchar','分类',60,1,4)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','PartName','nvarchar','物资名称',100,1,5)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','PartSpecs','nvarchar','规格型号',120,1,6)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','UnitName','nvarchar','计量单位',60,1,7)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs1','nvarchar','规格01',80,1,8)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs2','nvarchar','规格02',80,1,9)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs3','nvarchar','规格03',80,0,10)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs4','nvarchar','规格04',80,0,11)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs5','nvarchar','规格05',80,0,12)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs6','nvarchar','规格06',80,0,13)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs7','nvarchar','规格07',80,0,14)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs8','nvarchar','规格08',80,0,15)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs9','nvarchar','规格09',80,0,16)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Specs10','nvarchar','规格10',80,0,17)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','U8Code','nvarchar','物资代码',80,1,18)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','StID','nvarchar','仓库代码',60,1,19)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','TaxRate','nvarchar','税率',50,1,20)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','IsUse','bit','是否在用',60,1,21)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','IsCheck','bit','是否审核',60,1,22)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','IsUpdateU8','bit','已导入U8',70,1,23)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','IsUpdateEAM','bit','已导入EAM',70,1,24)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Remark','nvarchar','备注',150,1,25)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','Recorder','nvarchar','录入人',60,1,26)
GO
INSERT INTO tb_M_DgvList (TableName,FieldName,FieldType,FieldDesc,Width,Visible,Place) VALUES ('tb_M_Goods','RecordTime','datetime','录入时间',130,1,27)
GO
INSERT INTO tb_M_Goods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,GoFullName,GoAttribute,ClassABC,IsMaterial,IsSparePart,IsPurchase,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,IsCheck,Auditor,AuditTime,Recorder,RecordTime,EditRem,ORG) VALUES ('R010100100101','圆钢 Φ20/Q235','','01','03','千克','0101','圆钢','Φ20/Q235','001','','Φ20','001','Q235','01',1,1,1,1,'','ST01','A-01','','13','13','13','','圆钢 直径:Φ20/材质:Q235','01','C',1,0,1,0,1,0,999999,4.5,1,'admin','2026-11-02 09:00:00','admin','2026-11-02 09:00:00','','ORG1')
GO
INSERT INTO tb_M_Goods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,GoFullName,GoAttribute,ClassABC,IsMaterial,IsSparePart,IsPurchase,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,IsCheck,Auditor,AuditTime,Recorder,RecordTime,EditRem,ORG) VALUES ('R010100100201','圆钢 Φ25/Q235','','01','03','千克','0101','圆钢','Φ25/Q235','001','','Φ25','002','Q235','01',1,1,0,0,'','ST01','A-01','','13','13','13','','圆钢 直径:Φ25/材质:Q235','01','C',1,0,1,0,1,0,999999,4.6,1,'admin','2026-11-02 09:10:00','admin','2026-11-02 09:10:00','','ORG1')
GO
INSERT INTO tb_M_Goods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,GoFullName,GoAttribute,ClassABC,IsMaterial,IsSparePart,IsPurchase,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,IsCheck,Auditor,AuditTime,Recorder,RecordTime,EditRem,ORG) VALUES ('R020100100101','深沟球轴承 6205/2RS','','01','01','个','0201','深沟球轴承','6205/2RS','001','','6205','001','2RS','01',0,1,0,0,'','ST02','B-01','','13','13','13','','深沟球轴承 型号:6205/密封形式:2RS','01','C',0,1,1,0,1,0,999999,25,0,NULL,NULL,'admin','2026-11-05 10:00:00','','ORG1')
GO
INSERT INTO tb_M_Goods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,IsYCL,IsUse,IsUpdateU8,IsUpdateEAM,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,GoFullName,GoAttribute,ClassABC,IsMaterial,IsSparePart,IsPurchase,QTY,QTYSafe,QTYLow,QTYHigh,PriceCost,IsCheck,Auditor,AuditTime,Recorder,RecordTime,EditRem,ORG) VALUES ('R020200100101','六角螺栓 M8*30/8.8级','','01','01','个','0202','六角螺栓','M8*30/8.8级','001','','M8*30','001','8.8级','01',0,1,0,0,'','ST02','B-01','','13','13','13','','六角螺栓 规格:M8*30/强度等级:8.8级','01','C',0,1,1,0,1,0,999999,0.35,0,NULL,NULL,'admin','2026-11-06 14:30:00','','ORG1')
GO
INSERT INTO tb_M_ReqGoods (GoID,GoName,PartDescNo,UnitGroupCode,UnitCode,UnitName,SubClassCode,PartName,PartSpecs,PartNo,PartSpecsNo,Specs1,Specs1No,Specs2,Specs2No,IsYCL,IsUse,U8Code,StID,PoCode,Position,TaxRate,ImpTaxRate,ExpTaxRate,Remark,GoAttribute,ClassABC,IsSparePart,QTYHigh,Requester,RequestTime) VALUES ('','六角螺栓 M10*40/8.8级','','01','01','个','0202','六角螺栓','M10*40/8.8级','','','M10*40','','8.8级','',0,1,'','ST02','B-01','','13','13','13','检修用','01','C',1,999999,'user1','2026-12-01 08:30:00')
GO
INSERT INTO tb_D_Provider (PrID,PrName,IsNotUse) VALUES ('PR001','华东钢材贸易有限公司',0)
GO
INSERT INTO tb_D_Provider (PrID,PrName,IsNotUse) VALUES ('PR002','江南机电设备有限公司',0)
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202601','2026-01-01 00:00:00','2026-01-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202602','2026-02-01 00:00:00','2026-02-28 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202603','2026-03-01 00:00:00','2026-03-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202604','2026-04-01 00:00:00','2026-04-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202605','2026-05-01 00:00:00','2026-05-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202606','2026-06-01 00:00:00','2026-06-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202607','2026-07-01 00:00:00','2026-07-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202608','2026-08-01 00:00:00','2026-08-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202609','2026-09-01 00:00:00','2026-09-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202610','2026-10-01 00:00:00','2026-10-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202611','2026-11-01 00:00:00','2026-11-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202612','2026-12-01 00:00:00','2026-12-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202701','2027-01-01 00:00:00','2027-01-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202702','2027-02-01 00:00:00','2027-02-28 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202703','2027-03-01 00:00:00','2027-03-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202704','2027-04-01 00:00:00','2027-04-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202705','2027-05-01 00:00:00','2027-05-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202706','2027-06-01 00:00:00','2027-06-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202707','2027-07-01 00:00:00','2027-07-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202708','2027-08-01 00:00:00','2027-08-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202709','2027-09-01 00:00:00','2027-09-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202710','2027-10-01 00:00:00','2027-10-31 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202711','2027-11-01 00:00:00','2027-11-30 23:59:59')
GO
INSERT INTO tb_S_Month (CMonth,StartDate,EndDate) VALUES ('202712','2027-12-01 00:00:00','2027-12-31 23:59:59')
GO
INSERT INTO tb_D_Settle (SeID,SeMonth,GoID,GoName,PrID,PrName,StID,InCarNums,InNetWeight,StartDate,EndDate,CoID,SeDeductQTY,SeQTY,SeGoUnit,SePrice_WT,SeMoney_WT,SePrice_NT,SeMoney_NT,SeRemark,SeMan,SeTime,SeOldID,IsReCheck,ReMoney_WT,ReMoney_NT,ReID,ReRemark,SeType,Remark,IsCheck,Auditor,AuditTime,Recorder,ORG) VALUES ('ORG1TLJS202611001','202611','R010100100101','圆钢 Φ20/Q235','PR001','华东钢材贸易有限公司','ST01',1,1000,'2026-11-01 00:00:00','2026-11-15 23:59:59','HT2026001',0,1000,'千克',5.08,5085.0,4.5,4500.0,'','admin','2026-11-20 10:00:00','',0,5085.0,4500.0,'','','采购入库','',1,'admin','2026-11-20 10:00:00','admin','ORG1')
GO
INSERT INTO tb_D_Settle (SeID,SeMonth,GoID,GoName,PrID,PrName,StID,InCarNums,InNetWeight,StartDate,EndDate,CoID,SeDeductQTY,SeQTY,SeGoUnit,SePrice_WT,SeMoney_WT,SePrice_NT,SeMoney_NT,SeRemark,SeMan,SeTime,SeOldID,IsReCheck,ReMoney_WT,ReMoney_NT,ReID,ReRemark,SeType,Remark,IsCheck,Auditor,AuditTime,Recorder,ORG) VALUES ('ORG1TLJS202611002','202611','R010100100201','圆钢 Φ25/Q235','PR001','华东钢材贸易有限公司','ST01',1,800,'2026-11-16 00:00:00','2026-11-30 23:59:59','HT2026001',0,800,'千克',5.2,4158.4,4.6,3680.0,'','admin','2026-11-30 16:00:00','',0,4158.4,3680.0,'','','采购入库','',1,'admin','2026-11-30 16:00:00','admin','ORG1')
GO
INSERT INTO tb_D_Settle (SeID,SeMonth,GoID,GoName,PrID,PrName,StID,InCarNums,InNetWeight,StartDate,EndDate,CoID,SeDeductQTY,SeQTY,SeGoUnit,SePrice_WT,SeMoney_WT,SePrice_NT,SeMoney_NT,SeRemark,SeMan,SeTime,SeOldID,IsReCheck,ReMoney_WT,ReMoney_NT,ReID,ReRemark,SeType,Remark,IsCheck,Auditor,AuditTime,Recorder,ORG) VALUES ('ORG1TLJS202612001','202612','R010100100101','圆钢 Φ20/Q235','PR001','华东钢材贸易有限公司','ST01',1,500,'2026-12-01 00:00:00','2026-12-10 23:59:59','HT2026001',0,500,'千克',5.08,2542.5,4.5,2250.0,'','admin','2026-12-11 09:30:00','',0,2542.5,2250.0,'','','采购入库','',1,'admin','2026-12-11 09:30:00','admin','ORG1')
GO
INSERT INTO tb_D_Receipt (ReID,ReDate,ReMonth,PrID,PrName,ReCount,ReQTY,ReMoney_NT,ReMoney_WT,SeID,Remark,RePDF,IsCheck,Auditor,AuditTime,Recorder,RecordTime,EditRem,ORG) VALUES ('FP202611000001','2026-11-25 00:00:00','202611','PR002','江南机电设备有限公司',1,0,0,0,'','','',1,'admin','2026-11-26 10:00:00','admin','2026-11-25 15:00:00','','ORG1')
GO
INSERT INTO tb_D_Receipt (ReID,ReDate,ReMonth,PrID,PrName,ReCount,ReQTY,ReMoney_NT,ReMoney_WT,SeID,Remark,RePDF,IsCheck,Auditor,AuditTime,Recorder,RecordTime,EditRem,ORG) VALUES ('FP202612000001','2026-12-08 00:00:00','202612','PR002','江南机电设备有限公司',1,0,0,0,'','','',0,NULL,NULL,'user1','2026-12-08 11:20:00','','ORG1')
GO
