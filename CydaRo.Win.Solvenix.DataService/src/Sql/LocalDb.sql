-- 本地数据库结构（SQLite），由 DataStore.SystemInit 在新建数据库文件时执行。
-- 声明类型决定读回的 .NET 类型：DATETIME -> DateTime, DECIMAL -> decimal, BIT -> bool, INT -> Int32。

-- 指数目录
create table BA_ExpSort (
    ExpSortCode varchar(50) primary key,
    ExpSortName varchar(200),
    ParentCode varchar(50),
    DisableFlag BIT not null default 0,
    SortIndex INT not null default 0,
    EndFlag BIT not null default 0
);

create table BA_Exponent (
    ExpCode varchar(50) primary key,
    ExpName varchar(200),
    ParentCode varchar(50),
    ExpRate varchar(50),
    ExpSource varchar(200),
    ExpUnit varchar(50),
    StartTime DATETIME,
    EndTime DATETIME,
    jgsx varchar(100), pz varchar(100), cd varchar(100), jjfs varchar(100), hff varchar(100),
    gc varchar(100), cs varchar(100), gg varchar(100), zjzs varchar(100), jysc varchar(100),
    hf varchar(100), gk varchar(100), cz varchar(100), lf varchar(100)
);

-- 指数数据
create table BA_ExpData (
    ExpCode varchar(50) not null,
    ExpDate DATETIME not null,
    ExpYear INT,
    ExpMonth INT,
    ExpDay INT,
    ExpValue DECIMAL
);
create index IX_ExpData on BA_ExpData (ExpCode, ExpDate);

-- 用户模板
create table BA_Tmp (
    TmpCode varchar(50) primary key,
    TmpName varchar(200),
    Remark varchar(500),
    CreateDate DATETIME
);

create table BA_TmpDetail (
    TmpCode varchar(50) not null,
    ExpCode varchar(50) not null,
    ExpRate varchar(50),
    primary key (TmpCode, ExpCode)
);

-- 权限计数
create table BA_DataInfo (
    SortCode varchar(50),
    QueryTime DATETIME,
    QueryCount INT,
    ExportTime DATETIME,
    ExportCount INT
);

-- 资料文库
create table BA_DocSort (
    SortCode varchar(50) primary key,
    SortName varchar(200),
    ParentCode varchar(50),
    CreateTime varchar(50),
    Author varchar(100),
    Flag varchar(50),
    SendFlag BIT not null default 0
);

create table BA_Doc (
    DocCode varchar(50) primary key,
    DocTitle varchar(500),
    DocDate DATETIME,
    DocSource varchar(200),
    OldFileName varchar(500),
    DocUrl varchar(1000),
    DocFormat varchar(50),
    SortCode varchar(50),
    StopFlag BIT not null default 0,
    Author varchar(100)
);

-- 新闻
create table BA_NewsSort (
    SortCode varchar(50) primary key,
    SortName varchar(200),
    ParentCode varchar(50),
    CreateTime varchar(50),
    Author varchar(100),
    Flag varchar(50)
);

create table BA_News (
    NewsCode varchar(50) primary key,
    NewsTitle varchar(500),
    NewsSource varchar(200),
    NewsDate DATETIME,
    NewsUrl varchar(1000),
    SortCode varchar(50),
    StopFlag BIT not null default 0
);

-- 本地记录：注册信息、版本、设置（含日期设置与用户日期选项）、广告
create table SY_Register (
    UserCode varchar(100),
    Password varchar(100),
    SN varchar(200)
);

create table SY_Version (
    VerName varchar(50) primary key,
    VerValue varchar(100)
);

create table SY_Setting (
    Name varchar(50) primary key,
    Value varchar(1000)
);

create table SY_Advert (
    SortIndex INT,
    ImageUrl varchar(1000),
    Href varchar(1000)
);

-- 首页图表：标签与曲线
create table SY_HomeChartTag (
    TagNo INT primary key,
    TagName varchar(200),
    TagValue varchar(200),
    FreqName varchar(50)
);

create table SY_HomeChartLine (
    TagNo INT,
    ExpCode varchar(50),
    ExpName varchar(200),
    SortIndex INT,
    Color varchar(50)
);

-- 首页价格：表头与行
create table SY_HomePriceHead (
    HeadNo INT primary key,
    HeadName varchar(200)
);

create table SY_HomePriceRow (
    TypeName varchar(200),
    ViewName varchar(200),
    FullName varchar(500),
    ExpCode varchar(50),
    SortIndex INT
);
