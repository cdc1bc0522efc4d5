-- Stand-in for the K3 ERP's lists that the pick buttons read (employees, users, departments,
-- warehouses, stock places): plain tables with a few sample rows, and a few role groups.
create table K3_Employee_View (HItemID bigint primary key, HNumber varchar(50), HName varchar(100));
create table K3_User_View (HItemID bigint primary key, HNumber varchar(50), HName varchar(100));
create table K3_Department_View (HItemID bigint primary key, HNumber varchar(50), HName varchar(100), HStop int not null default 0);
create table K3_WareHouse_View (HItemID bigint primary key, HNumber varchar(50), HName varchar(100));
create table K3_StockPlace_View (HItemID bigint primary key, HNumber varchar(50), HName varchar(100));

insert into K3_Employee_View values (101, '001', '张三'), (102, '002', '李四'), (103, '003', '王五');
insert into K3_User_View values (16394, 'administrator', '管理员'), (16395, 'cw01', '财务');
insert into K3_Department_View values (201, '01', '生产部', 0), (202, '02', '仓储部', 0), (203, '03', '旧销售部', 1);
insert into K3_WareHouse_View values (301, '01', '原料仓'), (302, '02', '成品仓');
insert into K3_StockPlace_View values (401, '01.01', 'A区1排'), (402, '01.02', 'A区2排');

insert into System_UserGroup values (1, '系统管理员'), (2, '仓库组'), (3, '财务组');
