-- The plainest data for a first login and each job. Loaded by db/load.sh after schema.sql.

-- One corp and its data parameters
INSERT INTO `jxc_s_corpinfo` (`ID`,`CorpName`,`CorpCode`,`AreaCode`,`AreaName`,`CorpAdress`,`LinkName`,`LinkTel`,`Status`) VALUES
('1','示例大药房','00000001','000000','本地','本地路1号','管理员','00000000',0);
INSERT INTO `jxc_s_dataparam` (`Comment`,`ColumnName`,`ColumnValue`,`ColumnType`) VALUES
('软件类型(0:一般版本；1：连锁版本；2：诊所版本)','AppType','0','int');
-- TableTSQL skips the upgrade scripts when this equals the program's version
INSERT INTO `jxc_s_keyvalue` (`K`,`V`,`T`) VALUES ('LastVersionB','1.0.0','Version');

-- The administrator: login admin, password 123456 (the code's default password), stored as Secret.MD5 gives it (gb2312 bytes, lower-case hex)
INSERT INTO `jxc_s_user` (`ID`,`StaffCode`,`UserName`,`LoginName`,`Password`,`IsSys`,`IsUseSysPerm`,`IsSaler`,`State`,`CreateTime`) VALUES
(1,'0001','系统管理员','admin','e10adc3949ba59abbe56e057f20f883e',1,1,1,0,NOW());
INSERT INTO `jxc_s_rolepermission` (`ID`,`RoleName`,`Permission`,`CreateTime`) VALUES
(1,'系统管理员','90101|90102|90103|90104|90105|90106|90107|90108|90109|90110|90111|90112|90201|90202|90203|90204|90205|90206|90207|90208|90209|90210|90211|90212|90213|90214|90301|90302|90401|90402|90403|90404|90405|90406|90407|90408|90409|90410|90411|90412|90413|90414|90501|90502|90503|90504|90505|90506|90507|90508|90509|90510|90601|90602|90701|010201|010202|010203|010204|010301|010302|010303|010401|010402|010403|010501|010502|010503|010601|010602|010603|010604|010605|010701|010702|010703|010704|010801|010802|010803|010901|010902|010903|020101|020102|020103|020104|020105|020201|020202|020203|020204|020205|020301|020302|020303|020304|020305|020401|020402|020403|020404|020405|020501|020502|020503|020601|020602|020603|020604|020605|020901|020902|020903|020904|021101|021102|021103|021104|021105|021201|021202|021203|021204|021205|021401|021402|021403|021404|021405|021701|021702|021703|021704|021705|030101|030102|030103|030104|030201|030202|030203|030401|030402|030403|030404|030405|030406|030407|030501|030502|030503|030504|030505|030506|030601|030602|030603|030701|030702|030703|030901|030902|030903|031201|031202|031203|031401|031402|031701|031702|031703|031801|031802|031803|031901|031902|031903|041201|041202|041203|041204|041205|041206',NOW());
INSERT INTO `jxc_s_userrole` (`RoleID`,`UserID`) VALUES (1,1);
-- Every screen the portal shows (PermissionName is the control's Tag), and the buttons screens ask for by code
INSERT INTO `jxc_s_permission` (`PermissionCode`,`PermissionName`) VALUES
('90101','下级医疗机构管理'),
('90102','角色管理'),
('90103','参数设置'),
('90104','用户管理'),
('90105','积分兑换设置'),
('90106','赠品设置'),
('90107','商品调价'),
('90108','商品管理'),
('90109','会员信息'),
('90110','供应商管理'),
('90111','基本设置'),
('90112','修改密码'),
('90201','抽检出库'),
('90202','调拨出库'),
('90203','销毁出库'),
('90204','门诊发药'),
('90205','采购订单'),
('90206','开方售药'),
('90207','积分兑换'),
('90208','拆零管理'),
('90209','库存盘点'),
('90210','损溢管理'),
('90211','处方管理'),
('90212','销售退入'),
('90213','购进退出'),
('90214','购进及验收'),
('90301','通知公告'),
('90302','行政审批'),
('90401','监管码明细查询'),
('90402','购进明细查询'),
('90403','购进主单查询'),
('90404','营业分析'),
('90405','其他统计查询'),
('90406','销售利润查询'),
('90407','历史数据查询'),
('90408','月结'),
('90409','销售明细查询'),
('90410','销售主单查询'),
('90411','收银统计'),
('90412','商品进出情况查询'),
('90413','问题药品查询'),
('90414','库存查询'),
('90501','数据备份'),
('90502','数据还原'),
('90503','数据自动备份配置'),
('90504','商品初始化'),
('90505','帐套管理'),
('90506','数据年结'),
('90507','指纹打卡'),
('90508','监管码供商导入'),
('90509','监管码数据上报'),
('90510','清除零负库存'),
('90601','往来单位查询'),
('90602','平台单据查询'),
('90701','企业注册'),
('010201','新增'),
('010202','修改'),
('010203','删除'),
('010204','彻底删除'),
('010301','修改'),
('010302','删除'),
('010303','新增'),
('010401','新增'),
('010402','修改'),
('010403','删除'),
('010501','新增'),
('010502','修改'),
('010503','删除'),
('010601','新增'),
('010602','修改'),
('010603','删除'),
('010604','会员充值'),
('010605','修改充值余额'),
('010701','新增'),
('010702','删除'),
('010703','修改'),
('010704','审核'),
('010801','新增'),
('010802','修改'),
('010803','删除'),
('010901','新增'),
('010902','修改'),
('010903','删除'),
('020101','新增'),
('020102','修改'),
('020103','删除'),
('020104','审核'),
('020105','调整'),
('020201','新增'),
('020202','修改'),
('020203','删除'),
('020204','审核'),
('020205','调整'),
('020301','新增'),
('020302','修改'),
('020303','删除'),
('020304','审核'),
('020305','调整'),
('020401','新增'),
('020402','修改'),
('020403','删除'),
('020404','审核'),
('020405','调整'),
('020501','修改'),
('020502','删除'),
('020503','生效'),
('020601','新增'),
('020602','修改'),
('020603','删除'),
('020604','审核'),
('020605','调整'),
('020901','新增'),
('020902','修改'),
('020903','删除'),
('020904','审核'),
('021101','新增'),
('021102','修改'),
('021103','删除'),
('021104','审核'),
('021105','调整'),
('021201','新增'),
('021202','审核'),
('021203','修改'),
('021204','删除'),
('021205','调整'),
('021401','审核'),
('021402','新增'),
('021403','修改'),
('021404','删除'),
('021405','调整'),
('021701','新增'),
('021702','修改'),
('021703','删除'),
('021704','审核'),
('021705','调整'),
('030101','审核'),
('030102','新增'),
('030103','修改'),
('030104','删除'),
('030201','新增'),
('030202','修改'),
('030203','删除'),
('030401','修改'),
('030402','删除'),
('030403','采购人意见'),
('030404','质量信誉'),
('030405','质量负责人意见'),
('030406','企业负责人意见'),
('030407','审核'),
('030501','修改'),
('030502','删除'),
('030503','采购人员意见'),
('030504','质量负责人审核意见'),
('030505','企业负责人审核意见'),
('030506','审核'),
('030601','新增'),
('030602','修改'),
('030603','删除'),
('030701','新增'),
('030702','修改'),
('030703','删除'),
('030901','新增'),
('030902','修改'),
('030903','删除'),
('031201','新增'),
('031202','修改'),
('031203','删除'),
('031401','启售'),
('031402','禁售'),
('031701','新增'),
('031702','修改'),
('031703','删除'),
('031801','新增'),
('031802','修改'),
('031803','删除'),
('031901','修改'),
('031902','删除'),
('031903','新增'),
('041201','处方登记查询'),
('041202','交班记录查询'),
('041203','修改记录查询'),
('041204','操作日志查询'),
('041205','流通监管'),
('041206','特殊药品登记查询');

-- Dictionaries the combo boxes load
INSERT INTO `jxc_b_goodstype` (`Code`,`Name`,`SeqNo`,`CreateTime`) VALUES
('01','西药',1,NOW()),('02','中成药',2,NOW()),('03','中药饮片',3,NOW()),('04','医疗器械',4,NOW()),('05','保健食品',5,NOW());
INSERT INTO `jxc_b_calculateunit` (`Code`,`Name`,`SeqNo`,`CreateTime`) VALUES
('01','盒',1,NOW()),('02','瓶',2,NOW()),('03','支',3,NOW()),('04','袋',4,NOW()),('05','片',5,NOW()),('06','粒',6,NOW());
INSERT INTO `jxc_b_cambist` (`Code`,`Name`,`ConvRatio`,`IsCard`,`SeqNo`,`CreateTime`) VALUES
('RMB','人民币',1,0,1,NOW()),('CARD','银行卡',1,1,2,NOW()),('WX','微信',1,0,3,NOW()),('ZFB','支付宝',1,0,4,NOW());

-- One row per list the base-setting screen offers (its Up/Dn button names); Type is coded two digits a level
INSERT INTO `jxc_b_datalibtype` (`DataType`,`IsLevel`,`PreLevelCodeLen`,`CreateTime`) VALUES
('AdjRsn',0,0,NOW()),('BillType',0,0,NOW()),('CalcUnit',0,0,NOW()),('Category',0,0,NOW()),('Currency',0,0,NOW()),('Dept',0,0,NOW()),('DeptSet',0,0,NOW()),('DoesType',0,0,NOW()),('FaceCase',0,0,NOW()),('GoodsType',0,0,NOW()),('LoReason',0,0,NOW()),('PackCase',0,0,NOW()),('PayType',0,0,NOW()),('Position',0,0,NOW()),('PostSet',0,0,NOW()),('Pretreatment',0,0,NOW()),('QltyCase',0,0,NOW()),('RcpType',0,0,NOW()),('Result',0,0,NOW()),('RtnRsn',0,0,NOW()),('RtnRst',0,0,NOW()),('StmMode',0,0,NOW()),('Type',1,2,NOW()),('UnqlfRsn',0,0,NOW()),('VerifyRst',0,0,NOW()),('YBBXType',0,0,NOW());
INSERT INTO `jxc_b_datalib` (`DataType`,`Code`,`Name`,`SeqNo`,`CanUserModify`,`CreateTime`) VALUES
('Type','01','药品',1,1,NOW()),('Type','0101','处方药',2,1,NOW()),('Type','0102','非处方药',3,1,NOW()),
('DoesType','01','片剂',1,1,NOW()),('DoesType','02','胶囊剂',2,1,NOW()),('DoesType','03','颗粒剂',3,1,NOW()),('DoesType','04','注射剂',4,1,NOW()),
('DrugWay','01','口服',1,1,NOW()),('DrugWay','02','外用',2,1,NOW());
INSERT INTO `jxc_b_position` (`Code`,`Name`,`Type`,`SeqNo`,`CreateTime`) VALUES
('01','营业员',1,1,NOW()),('02','质量管理员',2,2,NOW());

-- A few suppliers, goods with batches in stock, and members
INSERT INTO `jxc_b_seller` (`ID`,`SupplierName`,`SupplierShotName`,`SupplierType`,`ContactPerson`,`MobileNumber`,`State`,`ChkState`,`CreateTime`) VALUES
('1','本地医药有限公司','本地医药','121000','张三','13800000001',0,1,NOW()),
('2','示例药业有限公司','示例药业','110000','李四','13800000002',0,1,NOW());
INSERT INTO `jxc_good_baseinfo` (`GoodCode`,`GoodStdCode`,`GoodType`,`GoodName`,`ProductName`,`DoCode`,`DoesType`,`Style`,`Unit`,`RetailUnit`,`RetailRate`,`Factory`,`ApvNo`,`NewPurcPrice`,`SalePrice`,`RetailPrice`,`MemberPrice`,`StkQty`,`IsCanRetail`,`State`,`CreateTime`) VALUES
('000001','000001',1,'阿莫西林胶囊','阿莫西林胶囊','AMXLJN','胶囊剂','0.25g*24粒','盒','粒',24,'示例药业有限公司','国药准字H00000001',8.5,15,0.7,14,100,1,0,NOW()),
('000002','000002',2,'板蓝根颗粒','板蓝根颗粒','BLGKL','颗粒剂','10g*20袋','盒','袋',20,'示例药业有限公司','国药准字Z00000002',9,18,1,17,80,1,0,NOW()),
('000003','000003',4,'医用口罩','医用口罩','YYKZ','','10只','袋','',1,'示例药业有限公司','械注准00000003',3,6,0,5.5,200,0,0,NOW());
INSERT INTO `jxc_good_batch` (`GoodCode`,`GoodStdCode`,`BatchNo`,`MftDate`,`UsefulDate`,`MftDateEx`,`UsefulDateEx`,`StkQty`,`RetailsStkQty`,`NewPurcPrice`,`Cost`,`FirstCreateTime`,`LastMdfTime`,`Status`) VALUES
('000001','000001','A20250101','2025-01-01','2027-12-31','2025-01-01','2027-12-31',100,0,8.5,850,NOW(),NOW(),1),
('000002','000002','B20250301','2025-03-01','2027-02-28','2025-03-01','2027-02-28',80,0,9,720,NOW(),NOW(),1),
('000003','000003','C20250501','2025-05-01','2028-04-30','2025-05-01','2028-04-30',200,0,3,600,NOW(),NOW(),1);
INSERT INTO `jxc_b_member` (`Name`,`Code`,`CardNo`,`MobileNo`,`sex`,`State`,`DiscountRate`,`InitialIntegral`,`TotalIntegral`,`CurrIntegral`,`CreateTime`) VALUES
('王五','M0001','M0001','13900000001',1,0,100,0,0,0,NOW()),
('赵六','M0002','M0002','13900000002',0,0,95,0,100,100,NOW());
-- the data version the program's schema is at (TelService.GetVersion): an older one makes the login back up and quit for an upgrade
INSERT INTO `jxc_s_sysinfo` (`IsDistinctGood`,`DataVersion`) VALUES (0,'136');
-- the goods grid of the batch special-price editor (frmBBPDetail, RefreshCoulums "frmBBPDetail_dgvE_goodList"): its save and edit read these columns by name
INSERT INTO `jxc_s_datagridview` (`ColumnName`,`ColumnHeaderName`,`ColumnWidth`,`ColumnSqo`,`ColumnVisible`,`DgvName`,`IsLockCol`) VALUES
('goodcode','商品编码',80,1,1,'frmBBPDetail_dgvE_goodList',0),('GoodName','商品名称',120,2,1,'frmBBPDetail_dgvE_goodList',0),
('Style','规格',80,3,1,'frmBBPDetail_dgvE_goodList',0),('BatchNo','批号',80,4,1,'frmBBPDetail_dgvE_goodList',0),
('Factory','生产厂家',120,5,1,'frmBBPDetail_dgvE_goodList',0),('Unit','单位',50,6,1,'frmBBPDetail_dgvE_goodList',0),
('SalePrice','零售价',70,7,1,'frmBBPDetail_dgvE_goodList',0),('MemberPrice','会员价',70,8,1,'frmBBPDetail_dgvE_goodList',0),
('BatchActivityPrice','批次特价价格',80,9,1,'frmBBPDetail_dgvE_goodList',0),('StkQty','库存数量',70,10,1,'frmBBPDetail_dgvE_goodList',0),
('MaxQty','活动总数量',80,11,1,'frmBBPDetail_dgvE_goodList',0),('LimitOrderQtyBuy','整单限制数量',80,12,1,'frmBBPDetail_dgvE_goodList',0),
('LimitDayBuy','会员日限购',80,13,1,'frmBBPDetail_dgvE_goodList',0),('MaxBuyQty','会员限购总数量',80,14,1,'frmBBPDetail_dgvE_goodList',0),
('Remark','备注',100,15,1,'frmBBPDetail_dgvE_goodList',0);
