-- tsSell seed data: code lists, masters, users and rights, menu, screen definitions, a few plans and one order.
-- Plain multi-row inserts that SQLite and SQL Server both take. Dates are written yyyy-MM-dd HH:mm:ss.

-- code lists (position = code_seq, read in code_seq order)
insert into code (code_id, code_seq, code_value1, code_value2) values
('plan_state',0,'初始',''),('plan_state',1,'审核',''),('plan_state',2,'作废',''),
('plan_type',0,'年度计划',''),('plan_type',1,'季度计划',''),('plan_type',2,'月度计划',''),
('plan_between',0,'全年',''),('plan_between',1,'第一季度',''),('plan_between',2,'第二季度',''),('plan_between',3,'第三季度',''),('plan_between',4,'第四季度',''),
('plan_year',0,'2024',''),('plan_year',1,'2025',''),('plan_year',2,'2026',''),('plan_year',3,'2027',''),('plan_year',4,'2028',''),('plan_year',5,'2029',''),('plan_year',6,'2030',''),
('A02002010_1',0,'初始',''),('A02002010_1',1,'审核',''),('A02002010_1',2,'结案',''),('A02002010_1',3,'作废',''),
('settleway',0,'现金',''),('settleway',1,'支票',''),('settleway',2,'银行转账',''),('settleway',3,'汇票',''),
('A02002010',0,'(选择功能)',''),('A02002010',1,'销售订单审核','A02002020'),
('A02003010_1',0,'现结',''),('A02003010_1',1,'记账',''),('A02003010_1',2,'抵债',''),
('A02003010_2',0,'待审核',''),('A02003010_2',1,'审核(欠款)',''),('A02003010_2',2,'审核(结清)',''),('A02003010_2',3,'作废',''),
('A02003020',0,'(选择功能)',''),('A02003020',1,'出库单','A03001040'),('A02003020',2,'应收款单','A04001010');

-- masters
insert into branch (branch_no, branch_name, branch_idno) values
('B01','总公司',1),('B02','上海分公司',2),('B03','广州分公司',3);
insert into depart (depart_no, depart_name) values
('D01','销售部'),('D02','市场部'),('D03','财务部');
insert into employe (employe_no, employe_name, employe_dept, employe_deptNo) values
('E001','王明','销售部','D01'),('E002','李华','销售部','D01'),('E003','赵强','市场部','D02');
insert into customer (customer_no, customer_name, customer_idno, customer_lpersor, customer_phone, customer_fax, customer_exchbalance, customer_shouldpay, customer_adpay, customer_bank, customer_bkncode) values
('C001','上海华东机电有限公司',1,'陈经理','021-58881234','021-58881235',1200,1200,0,'工商银行上海浦东支行','1001234509876543210'),
('C002','苏州恒达机械厂',2,'周主任','0512-66551234','0512-66551235',0,0,0,'建设银行苏州分行','3220156700012345678'),
('C003','杭州远航设备公司',3,'吴先生','0571-87651234','0571-87651235',0,0,300,'农业银行杭州分行','1905010400098765432');
insert into transport (transport_no, transport_name) values
('T01','汽运'),('T02','铁路'),('T03','快递'),('T04','自提');
insert into digest (digest_no, digest_summary) values
('Z01','正常销售'),('Z02','促销'),('Z03','样品');
insert into fitt (fitt_no, fitt_name, fitt_code, fitt_number, fitt_ps, fitt_sprice) values
('P001','深沟球轴承','6204-2RS','A-01-01','个',18.5),('P002','齿轮油泵','CB-B25','B-02-03','台',420),
('P003','液压油滤芯','LX-100','C-01-02','件',65),('P004','三角皮带','B-1600','D-03-01','条',32);
insert into warehouses (warehouse_no, warehouse_name) values
('W01','成品仓库'),('W02','配件仓库');
insert into partstock (partstock_fittno, partstock_storage, partstock_stosys, partstock_storeal, partstock_occu) values
('P001','W01',500,500,0),('P001','W02',120,120,0),('P002','W01',30,30,0),('P002','W02',8,8,0),
('P003','W01',200,200,0),('P003','W02',60,60,0),('P004','W01',400,400,0),('P004','W02',0,0,0);

-- users and rights (E002 approves incomplete delivery notes: right A02003021)
insert into users (user_login, user_name, user_organ) values
('E001','王明','B01'),('E002','李华','B01');
insert into userright (user_login, right_id, right_spmenu, right_sendconter) values
('E001','A02001010','1','@a 请求授权：@b'),('E001','A02002010','1','@a 请求授权：@b'),('E001','A02003010','1','@a 请求授权：@b'),
('E002','A02003021','1','');

-- menu
insert into menu (menu_id, menu_seq, menu_caption, menu_form, menu_table, menu_screen, menu_target, menu_autono, menu_prefix) values
('A02001010',1,'销售计划审核','frmSPlanA','tsellplan','','',1,'SP'),
('A02002010',2,'销售订单维护','frmSOrderS','tsellorder','','',1,'SO'),
('A02003010',3,'销售发货单','frmSSendA','tsellsend','','',1,'SD'),
('A02001011',4,'销售计划查询','frmSPlanSBrow','tsellplan','','A02001010',0,''),
('A02002011',5,'销售订单审核查询','frmSOrderABrow','tsellorder','','A02002010',0,''),
('A02002012',6,'发货引用订单查询','frmSendToOrderBrow','tsellorder','','A02002010',0,''),
('A02003011',7,'销售发货查询','frmSSendSBrow','tsellsend','','A02003010',0,''),
('A02003051',8,'销售退货审核查询','frmSRetABrow','tsellret','','A02003050',0,''),
('A02003052',9,'销售退货查询','frmSRetSBrow','tsellret','','A02003050',0,''),
('A02003053',10,'退货引用发货查询','frmRetToSendBrow','tsellsend','','A02003010',0,''),
('A02003050',11,'销售退货','','tsellret','A02003050','',1,'TH'),
('A02002020',12,'销售订单审核','','tsellorder','A02002020','',0,''),
('A03001040',13,'出库单','','tpartout','A03001040','',1,'CK'),
('A04001010',14,'应收款单','','tpasadel','A04001010','',1,'SK'),
('A04001100',15,'预收款单','','tadcoll','A04001100','',1,'YS');

-- screen definitions: one row per column (grids, lists, lookups)
-- screen A02001010: plan lines grid
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02001010',1,'dsellplan','idno','标识',80,0,0,0,'',''),
('A02001010',2,'dsellplan','seq','序号',50,0,0,6,'',''),
('A02001010',3,'dsellplan','dsellplan_fittname','配件编号',120,1,1,0,'M00800500','fitt_no'),
('A02001010',4,'dsellplan','dsellplan_num','计划数量',100,1,1,1,'',''),
('A02001010',5,'dsellplan','dsellplan_squty','已发货数量',100,1,0,1,'','');
-- screen A02002010: order lines grid (dsellorder_sellnum left out: its default 0 applies on insert)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02002010',1,'dsellorder','idno','标识',80,0,0,0,'',''),
('A02002010',2,'dsellorder','seq','序号',50,0,0,6,'',''),
('A02002010',3,'dsellorder','dsellorder_fittname1','配件名称',160,1,1,0,'M00800500','fitt_name'),
('A02002010',4,'dsellorder','dsellorder_fittname','配件编号',100,1,0,0,'',''),
('A02002010',5,'dsellorder','dsellorder_fittcode','配件代码',100,1,0,0,'',''),
('A02002010',6,'dsellorder','dsellorder_location','货位',80,1,0,0,'',''),
('A02002010',7,'dsellorder','dsellorder_unit','单位',50,1,0,0,'',''),
('A02002010',8,'dsellorder','dsellorder_original','原价',80,1,0,2,'',''),
('A02002010',9,'dsellorder','dsellorder_rebate','折扣%',70,1,1,3,'',''),
('A02002010',10,'dsellorder','dsellorder_sellpric','销售单价',80,1,1,2,'',''),
('A02002010',11,'dsellorder','dsellorder_num','数量',80,1,1,1,'',''),
('A02002010',12,'dsellorder','dsellorder_taxrate','税率%',70,1,1,3,'',''),
('A02002010',13,'dsellorder','dsellorder_taxtot','税额',80,1,1,3,'',''),
('A02002010',14,'dsellorder','dsellorder_total','金额',100,1,0,3,'',''),
('A02002010',15,'dsellorder','dsellorder_senddate','发货日期',100,1,1,4,'',''),
('A02002010',16,'dsellorder','dsellorder_number','计划单号',130,1,0,0,'',''),
('A02002010',17,'dsellorder','dsellorder_type','类型',60,1,0,0,'','');
-- screen A02002010_c: plan lines imported into an order (same layout as A02002010)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02002010_c',1,'vsellplanorder','idno','标识',80,0,0,0,'',''),
('A02002010_c',2,'vsellplanorder','seq','序号',50,0,0,6,'',''),
('A02002010_c',3,'vsellplanorder','dsellorder_fittname1','配件名称',160,1,1,0,'M00800500','fitt_name'),
('A02002010_c',4,'vsellplanorder','dsellorder_fittname','配件编号',100,1,0,0,'',''),
('A02002010_c',5,'vsellplanorder','dsellorder_fittcode','配件代码',100,1,0,0,'',''),
('A02002010_c',6,'vsellplanorder','dsellorder_location','货位',80,1,0,0,'',''),
('A02002010_c',7,'vsellplanorder','dsellorder_unit','单位',50,1,0,0,'',''),
('A02002010_c',8,'vsellplanorder','dsellorder_original','原价',80,1,0,2,'',''),
('A02002010_c',9,'vsellplanorder','dsellorder_rebate','折扣%',70,1,1,3,'',''),
('A02002010_c',10,'vsellplanorder','dsellorder_sellpric','销售单价',80,1,1,2,'',''),
('A02002010_c',11,'vsellplanorder','dsellorder_num','数量',80,1,1,1,'',''),
('A02002010_c',12,'vsellplanorder','dsellorder_taxrate','税率%',70,1,1,3,'',''),
('A02002010_c',13,'vsellplanorder','dsellorder_taxtot','税额',80,1,1,3,'',''),
('A02002010_c',14,'vsellplanorder','dsellorder_total','金额',100,1,0,3,'',''),
('A02002010_c',15,'vsellplanorder','dsellorder_senddate','发货日期',100,1,1,4,'',''),
('A02002010_c',16,'vsellplanorder','dsellorder_number','计划单号',130,1,0,0,'',''),
('A02002010_c',17,'vsellplanorder','dsellorder_type','类型',60,1,0,0,'','');
-- screen A02001030_S: plan headers to pick from (import into an order)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02001030_S',1,'tsellplan','tsellplan_idno','标识',80,0,0,0,'',''),
('A02001030_S',2,'tsellplan','tsellplan_no','计划单号',130,1,0,0,'',''),
('A02001030_S',3,'tsellplan','tsellplan_date','日期',100,1,0,4,'',''),
('A02001030_S',4,'tsellplan','tsellplan_year','计划年度',70,1,0,0,'',''),
('A02001030_S',5,'tsellplan','tsellplan_employe','业务员',80,1,0,0,'',''),
('A02001030_S',6,'tsellplan','tsellplan_depart','部门',80,1,0,0,'',''),
('A02001030_S',7,'tsellplan','tsellplan_summary','摘要',150,1,0,0,'','');
-- screen A02001010_S: plan lines to pick from (import into an order)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02001010_S',1,'dsellplan','idno','标识',80,0,0,0,'',''),
('A02001010_S',2,'dsellplan','seq','序号',50,1,0,6,'',''),
('A02001010_S',3,'dsellplan','dsellplan_fittname','配件编号',120,1,0,0,'',''),
('A02001010_S',4,'dsellplan','dsellplan_num','计划数量',100,1,0,1,'',''),
('A02001010_S',5,'dsellplan','dsellplan_squty','已发货数量',100,1,0,1,'','');
-- screen A02003010: delivery lines grid
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02003010',1,'dsellsend','idno','标识',80,0,0,0,'',''),
('A02003010',2,'dsellsend','seq','序号',50,0,0,6,'',''),
('A02003010',3,'dsellsend','dsellsend_storage','仓库',80,1,1,0,'B04010000','warehouse_no'),
('A02003010',4,'dsellsend','dsellsend_oddnum','订单单号',130,1,1,0,'A02002010_L','tsellorder_no'),
('A02003010',5,'dsellsend','dsellsend_quseq','订单序号',70,1,1,6,'A02002010_L','seq'),
('A02003010',6,'dsellsend','dsellsend_fittname','配件编号',120,1,1,0,'M00800500','fitt_no'),
('A02003010',7,'dsellsend','dsellsend_location','货位',80,1,1,0,'M00800500','fitt_number'),
('A02003010',8,'dsellsend','dsellsend_unit','单位',50,1,1,0,'M00800500','fitt_ps'),
('A02003010',9,'dsellsend','dsellsend_quty','数量',80,1,1,1,'',''),
('A02003010',10,'dsellsend','dsellsend_price','单价',80,1,1,2,'',''),
('A02003010',11,'dsellsend','dsellsend_total','金额',100,1,1,3,'',''),
('A02003010',12,'dsellsend','dsellsend_text','备注',150,1,1,0,'','');
-- screen B02000000: lookup employees
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B02000000',1,'employe','employe_no','工号',80,1,0,0,'',''),
('B02000000',2,'employe','employe_name','姓名',80,1,0,0,'',''),
('B02000000',3,'employe','employe_dept','部门',100,1,0,0,'',''),
('B02000000',4,'employe','employe_deptNo','部门编号',80,1,0,0,'','');
-- screen B01010000: lookup customers
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B01010000',1,'customer','customer_no','客户编号',80,1,0,0,'',''),
('B01010000',2,'customer','customer_name','客户名称',180,1,0,0,'',''),
('B01010000',3,'customer','customer_lpersor','联系人',80,1,0,0,'',''),
('B01010000',4,'customer','customer_phone','电话',110,1,0,0,'',''),
('B01010000',5,'customer','customer_fax','传真',110,1,0,0,'',''),
('B01010000',6,'customer','customer_exchbalance','客户欠款',90,1,0,3,'',''),
('B01010000',7,'customer','customer_idno','标识',50,0,0,6,'','');
-- screen B04015000: lookup departments
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B04015000',1,'depart','depart_no','部门编号',80,1,0,0,'',''),
('B04015000',2,'depart','depart_name','部门名称',120,1,0,0,'','');
-- screen B05000000: lookup branches
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B05000000',1,'branch','branch_no','机构编号',80,1,0,0,'',''),
('B05000000',2,'branch','branch_name','机构名称',150,1,0,0,'',''),
('B05000000',3,'branch','branch_idno','标识',50,0,0,6,'','');
-- screen B01200000: lookup summaries (digest)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B01200000',1,'digest','digest_no','编号',80,1,0,0,'',''),
('B01200000',2,'digest','digest_summary','摘要',200,1,0,0,'','');
-- screen B04022000: lookup transport
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B04022000',1,'transport','transport_no','编号',80,1,0,0,'',''),
('B04022000',2,'transport','transport_name','运输方式',120,1,0,0,'','');
-- screen M00800500: lookup parts
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('M00800500',1,'fitt','fitt_no','配件编号',100,1,0,0,'',''),
('M00800500',2,'fitt','fitt_name','配件名称',160,1,0,0,'',''),
('M00800500',3,'fitt','fitt_code','配件代码',100,1,0,0,'',''),
('M00800500',4,'fitt','fitt_number','货位',80,1,0,0,'',''),
('M00800500',5,'fitt','fitt_ps','单位',50,1,0,0,'',''),
('M00800500',6,'fitt','fitt_sprice','销售价',80,1,0,2,'','');
-- screen B04010000: lookup warehouses (delivery grid)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('B04010000',1,'warehouses','warehouse_no','仓库编号',80,1,0,0,'',''),
('B04010000',2,'warehouses','warehouse_name','仓库名称',120,1,0,0,'','');
-- screen A02002010_L: lookup lines of approved orders (delivery grid)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02002010_L',1,'vsellorderline','tsellorder_no','订单单号',130,1,0,0,'',''),
('A02002010_L',2,'vsellorderline','seq','订单序号',70,1,0,6,'',''),
('A02002010_L',3,'vsellorderline','dsellorder_fittname','配件编号',100,1,0,0,'',''),
('A02002010_L',4,'vsellorderline','dsellorder_fittname1','配件名称',160,1,0,0,'',''),
('A02002010_L',5,'vsellorderline','dsellorder_num','订货数量',80,1,0,1,'',''),
('A02002010_L',6,'vsellorderline','dsellorder_sellnum','已发货数量',90,1,0,1,'',''),
('A02002010_L',7,'vsellorderline','dsellorder_sellpric','销售单价',80,1,0,2,'',''),
('A02002010_L',8,'vsellorderline','tsellorder_customer','客户',80,1,0,0,'',''),
('A02002010_L',9,'vsellorderline','idno','标识',80,0,0,0,'','');
-- screen A02003050: sales returns list and lookup
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02003050',1,'tsellret','tsellret_no','退货单号',130,1,0,0,'',''),
('A02003050',2,'tsellret','tsellret_date','日期',100,1,0,4,'',''),
('A02003050',3,'tsellret','tsellret_ctno','客户',80,1,0,0,'',''),
('A02003050',4,'tsellret','tsellret_type','退款类型',70,1,0,6,'',''),
('A02003050',5,'tsellret','tsellret_clearing','结算方式',70,1,0,6,'',''),
('A02003050',6,'tsellret','tsellret_state','状态',60,1,0,6,'',''),
('A02003050',7,'tsellret','tsellret_employe','业务员',80,1,0,0,'',''),
('A02003050',8,'tsellret','tsellret_depart','部门',80,1,0,0,'',''),
('A02003050',9,'tsellret','tsellret_made','制单人',80,1,0,0,'',''),
('A02003050',10,'tsellret','tsellret_approve','审核人',80,1,0,0,'',''),
('A02003050',11,'tsellret','tsellret_time','审核时间',130,1,0,4,'',''),
('A02003050',12,'tsellret','tsellret_idno','标识',80,0,0,0,'','');
-- screen A02002020: order approval list (other module)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A02002020',1,'tsellorder','tsellorder_no','订单单号',130,1,0,0,'',''),
('A02002020',2,'tsellorder','tsellorder_date','日期',100,1,0,4,'',''),
('A02002020',3,'tsellorder','tsellorder_customer','客户',80,1,0,0,'',''),
('A02002020',4,'tsellorder','tsellorder_state','状态',60,1,0,6,'',''),
('A02002020',5,'tsellorder','tsellorder_employe','业务员',80,1,0,0,'',''),
('A02002020',6,'tsellorder','tsellorder_depart','部门',80,1,0,0,'',''),
('A02002020',7,'tsellorder','tsellorder_goodtime','发货时间',100,1,0,4,'',''),
('A02002020',8,'tsellorder','tsellorder_contract','合同号',100,1,0,0,'',''),
('A02002020',9,'tsellorder','tsellorder_made','制单人',80,1,0,0,'',''),
('A02002020',10,'tsellorder','tsellorder_approver','审核人',80,1,0,0,'',''),
('A02002020',11,'tsellorder','tsellorder_time','审核时间',130,1,0,4,'',''),
('A02002020',12,'tsellorder','tsellorder_idno','标识',80,0,0,0,'','');
-- screen A03001040: stock-out list (other module)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A03001040',1,'tpartout','tpartout_no','出库单号',130,1,0,0,'',''),
('A03001040',2,'tpartout','tpartout_storage','仓库',80,1,0,0,'',''),
('A03001040',3,'tpartout','tpartout_formtype','来源类型',70,1,0,6,'',''),
('A03001040',4,'tpartout','tpartout_formno','来源单号',130,1,0,0,'',''),
('A03001040',5,'tpartout','tpartout_state','状态',60,1,0,6,'',''),
('A03001040',6,'tpartout','tpartout_creater','制单人',80,1,0,0,'',''),
('A03001040',7,'tpartout','tpartout_createdte','制单时间',130,1,0,4,'',''),
('A03001040',8,'tpartout','tpartout_auditor','审核人',80,1,0,0,'',''),
('A03001040',9,'tpartout','tpartout_auditdte','审核时间',130,1,0,4,'',''),
('A03001040',10,'tpartout','tpartout_summary','摘要',120,1,0,0,'',''),
('A03001040',11,'tpartout','tpartout_text','备注',150,1,0,0,'',''),
('A03001040',12,'tpartout','tpartout_idno','标识',80,0,0,0,'','');
-- screen A04001010: receipt list (other module)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A04001010',1,'tpasadel','tpasadel_no','收款单号',130,1,0,0,'',''),
('A04001010',2,'tpasadel','tpasadel_date','日期',100,1,0,4,'',''),
('A04001010',3,'tpasadel','tpasadel_custom','客户',80,1,0,0,'',''),
('A04001010',4,'tpasadel','tpasadel_collect','收款金额',90,1,0,3,'',''),
('A04001010',5,'tpasadel','tpasadel_relcoll','实收金额',90,1,0,3,'',''),
('A04001010',6,'tpasadel','tpasadel_adcoll','预收金额',90,1,0,3,'',''),
('A04001010',7,'tpasadel','tpasadel_settleway','结算方式',70,1,0,6,'',''),
('A04001010',8,'tpasadel','tpasadel_voucherno','凭证号',100,1,0,0,'',''),
('A04001010',9,'tpasadel','tpasadel_state','状态',60,1,0,6,'',''),
('A04001010',10,'tpasadel','tpasadel_syscreate','系统生成',70,1,0,5,'',''),
('A04001010',11,'tpasadel','tpasadel_auditor','审核人',80,1,0,0,'',''),
('A04001010',12,'tpasadel','tpasadel_idno','标识',80,0,0,0,'','');
-- screen A04001100: advance receipt list (other module)
insert into screen (screen_id, screen_seq, screen_table, screen_column, screen_caption, screen_width, screen_visible, screen_edit, screen_kind, screen_lookup, screen_lookupcol) values
('A04001100',1,'tadcoll','tadcoll_no','预收款单号',130,1,0,0,'',''),
('A04001100',2,'tadcoll','tadcoll_date','日期',100,1,0,4,'',''),
('A04001100',3,'tadcoll','tadcoll_custom','客户',80,1,0,0,'',''),
('A04001100',4,'tadcoll','tadcoll_collect','预收金额',90,1,0,3,'',''),
('A04001100',5,'tadcoll','tadcoll_nonpay','未冲金额',90,1,0,3,'',''),
('A04001100',6,'tadcoll','tadcoll_fromno','来源单号',130,1,0,0,'',''),
('A04001100',7,'tadcoll','tadcoll_state','状态',60,1,0,6,'',''),
('A04001100',8,'tadcoll','tadcoll_voucherno','凭证号',100,1,0,0,'',''),
('A04001100',9,'tadcoll','tadcoll_syscreate','系统生成',70,1,0,5,'',''),
('A04001100',10,'tadcoll','tadcoll_idno','标识',80,0,0,0,'','');

-- sales plans: 0001 and 0002 initial, 0003 and 0004 approved (0003 is quoted by order SO202612020001)
insert into tsellplan (tsellplan_idno, tsellplan_no, tsellplan_date, tsellplan_state, tsellplan_lastdte, tsellplan_type, tsellplan_year, tsellplan_region, tsellplan_employe, tsellplan_depart, tsellplan_made, tsellplan_actuator, tsellplan_branch, tsellplan_approve, tsellplan_time, tsellplan_summary, tsellplan_text) values
('SP202612010001','SP202612010001','2026-12-01 09:00:00',0,'2026-12-01 09:00:00',2,'2026',4,'E001','D01','E001','B01','B01','',null,'正常销售','12月华东区销售计划'),
('SP202612010002','SP202612010002','2026-12-01 10:00:00',0,'2026-12-01 10:00:00',1,'2026',4,'E003','D02','E001','B02','B01','',null,'促销','四季度促销计划'),
('SP202612010003','SP202612010003','2026-12-01 11:00:00',1,'2026-12-01 16:00:00',2,'2026',4,'E001','D01','E001','B01','B01','E002','2026-12-01 16:00:00','正常销售','12月重点客户计划'),
('SP202612010004','SP202612010004','2026-12-01 14:00:00',1,'2026-12-01 17:00:00',0,'2027',0,'E001','D01','E001','B01','B01','E002','2026-12-01 17:00:00','正常销售','2027年度配件销售计划');
insert into dsellplan (idno, seq, dsellplan_fittname, dsellplan_num, dsellplan_squty) values
('SP202612010001',1,'P001',200,0),('SP202612010001',2,'P003',100,0),
('SP202612010002',1,'P002',10,0),('SP202612010002',2,'P004',300,0),('SP202612010002',3,'P001',150,0),
('SP202612010003',1,'P001',100,0),('SP202612010003',2,'P002',5,0),('SP202612010003',3,'P003',50,0),
('SP202612010004',1,'P003',80,0),('SP202612010004',2,'P004',120,0);

-- one approved sales order made by E001, its lines quote plan SP202612010003
insert into tsellorder (tsellorder_idno, tsellorder_no, tsellorder_customer, tsellorder_linkman, tsellorder_Mobile, tsellorder_fax, tsellorder_clearing, tsellorder_approve, tsellorder_contract, tsellorder_goodtime, tsellorder_goodadd, tsellorder_date, tsellorder_approver, tsellorder_time, tsellorder_state, tsellorder_transport, tsellorder_mader, tsellorder_employe, tsellorder_depart, tsellorder_made, tsellorder_summary, tsellorder_branch, tsellorder_text) values
('SO202612020001','SO202612020001','C001','陈经理','021-58881234','021-58881235',0,0,'HT-2026-118','2026-12-10 00:00:00','上海市浦东新区张江路88号','2026-12-02 09:30:00','E002','2026-12-02 15:00:00',1,'T01','陈经理','E001','D01','E001','正常销售','B01','');
insert into dsellorder (idno, seq, dsellorder_fittname1, dsellorder_fittname, dsellorder_fittcode, dsellorder_location, dsellorder_unit, dsellorder_original, dsellorder_rebate, dsellorder_sellpric, dsellorder_num, dsellorder_taxrate, dsellorder_taxtot, dsellorder_total, dsellorder_number, dsellorder_type, dsellorder_senddate, dsellorder_sellnum) values
('SO202612020001',1,'深沟球轴承','P001','6204-2RS','A-01-01','个',18.5,100,18.5,60,13,144.3,1254.3,'SP202612010003','','2026-12-10 00:00:00',0),
('SO202612020001',2,'齿轮油泵','P002','CB-B25','B-02-03','台',420,100,420,5,13,273,2373,'SP202612010003','','2026-12-10 00:00:00',0);

-- last document numbers handed out for the seeded days
insert into docno (docno_module, docno_date, docno_last) values
('A02001010','20261201',4),('A02002010','20261202',1);
