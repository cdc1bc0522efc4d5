-- 表结构 of the program's own tables, as PostgreSQL takes them (a SQL Server site keeps its own).
create table Gy_Czygl (
    Czybm varchar(50) primary key,
    Czymc varchar(50) not null,
    Czmm varchar(100) not null default '',
    Explain varchar(255) not null default '',
    HEmpID bigint not null default 0,
    HK3UserID bigint not null default 0,
    HKeeperID bigint not null default 0,
    HKeeper varchar(100) not null default '',
    HSecManagerID bigint not null default 0,
    HSecManager varchar(100) not null default '',
    HDeptID bigint not null default 0,
    HDept varchar(100) not null default '',
    HWHID bigint not null default 0,
    HWHName varchar(100) not null default '',
    HSPID bigint not null default 0,
    HSPName varchar(100) not null default ''
);

create table System_UserGroup (
    GroupID bigint primary key,
    GroupName varchar(100) not null
);

create table System_UserGroupInfo (
    GroupID bigint not null,
    UserID varchar(50) not null
);

-- ClsPub.CreateBillID: the last id given out for each key.
create table Xt_BillID (
    HItemKey varchar(50) primary key,
    HMaxID bigint not null
);

create table Xt_FileList (
    HItemID serial primary key,
    HInterID bigint not null,
    HFileSize bigint not null default 0,
    HFileType varchar(50),
    HPath varchar(255),
    HFileName varchar(255),
    HMaker varchar(50),
    HMakeDate timestamp,
    HRemark varchar(255),
    HBillNo varchar(50),
    HBillType varchar(50)
);

-- HFile: the compressed file (the field name that callers of CompressFile pass).
create table Xt_Accessories (
    HItemID serial primary key,
    HInterID bigint not null default 0,
    HBillNo varchar(50),
    HBillType varchar(50),
    HFile bytea
);
