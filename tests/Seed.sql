-- 测试数据：类别 01 原材料 > 0101 钢材，02 辅料；P004 已停用
INSERT INTO MeasureUnits VALUES ('U1','个'),('U2','千克');
INSERT INTO MaterialSorts VALUES ('S1','01','原材料','01'),('S2','0101','钢材','0101'),('S3','02','辅料','02');
INSERT INTO Materials VALUES ('M1','P001','螺栓','M8*20','S2','0101','U1','0'),('M2','P002','钢板','2mm','S2','0101','U2','0'),('M3','P003','胶水','500ml','S3','02','U1','0'),('M4','P004','旧料','-','S3','02','U1','1');
INSERT INTO MaterialConfirm VALUES ('C1','M1',11.3,13,10,'00',''),('C2','M2',22.6,13,20,'10',''),('C3','M3',5.65,13,5,'10',''),('C4','M3',5.65,13,5,'20','');
-- 登录公司 01 为集团，0101、0102 为其下属公司，99 不属于集团
INSERT INTO LSBZDW VALUES ('01','集团公司','0001','1','1','0'),('0101','一分公司','00010001','2','1','0'),('0102','二分公司','00010002','2','1','0'),('99','外部公司','0002','2','1','0');
INSERT INTO Organizations VALUES ('O1','PO01','采购组织一','01','2'),('O4','PO02','采购组织二','01','2'),('O2','PL01','一号工厂','01','3'),('O3','PL02','分公司工厂','0101','3'),('O5','PL03','二分公司工厂','0102','3');
INSERT INTO PurchaseGroups VALUES ('G1','PG01','采购一组','O1','01'),('G2','PG02','采购二组','O4','01');
INSERT INTO BillTypes VALUES ('BT1','B01','普通申请','PRBillsSPR'),('BT2','B02','紧急申请','PRBillsMPR');
INSERT INTO PRTypes VALUES ('SPR','标准采购申请'),('MPR','物料采购申请');
INSERT INTO PRSourceTypes VALUES ('SPR','01','手工录入'),('SPR','02','计划生成'),('MPR','03','物料需求');
INSERT INTO Parameters VALUES ('01','PU','PU_PRBALANCESTORAGEAUDIT','1');
-- 一号工厂：M1 可利库 100-10=90，M2 可利库 20-5=15
INSERT INTO MaterialStocks VALUES ('O2','M1',100,10),('O2','M2',20,5);
INSERT INTO PRBills VALUES ('B1','PR001','SPR','01','BT1','0101',strftime('%Y%m%d','now','localtime')),('B2','PR002','SPR','01','BT1','0101',strftime('%Y%m%d','now','localtime')),('B3','PR003','SPR','01','BT1','99',strftime('%Y%m%d','now','localtime'));
-- M1 两行共开口 40+30=70 < 90：采购数量小；M2 开口 40 > 15：库存小
INSERT INTO PRBillItems (PRItemID,PRBillID,MaterialID,Quantity,PurQuantity,PurOrderQuantity,ReqDate,PurOrgID,ApplyCompanyID,ApplyPlantID) VALUES ('I1','B1','M1',50,50,10,strftime('%Y%m%d','now','localtime'),'O1','0101','O3'),('I2','B2','M1',30,30,0,strftime('%Y%m%d','now','localtime'),'O1','0101','O3'),('I3','B2','M2',40,40,0,strftime('%Y%m%d','now','localtime'),'O1','0101','O3'),('I4','B3','M2',10,10,0,strftime('%Y%m%d','now','localtime'),'O1','99','O3');
