-- tsSell database: every table the forms and the framework read or write.
-- Plain types that SQL Server and SQLite both take. Lines tables: idno (= header id) + seq.

-- framework tables
create table code (
  code_id nvarchar(20) not null, code_seq int not null, code_value1 nvarchar(100), code_value2 nvarchar(100),
  primary key (code_id, code_seq));
create table screen (
  screen_id nvarchar(20) not null, screen_seq int not null, screen_table nvarchar(50), screen_column nvarchar(50),
  screen_caption nvarchar(50), screen_width int, screen_visible bit, screen_edit bit, screen_kind int,
  screen_lookup nvarchar(20), screen_lookupcol nvarchar(50),
  primary key (screen_id, screen_seq));
create table menu (
  menu_id nvarchar(20) not null primary key, menu_seq int, menu_caption nvarchar(50), menu_form nvarchar(60),
  menu_table nvarchar(50), menu_screen nvarchar(20), menu_target nvarchar(20), menu_autono bit, menu_prefix nvarchar(10));
create table users (user_login nvarchar(20) not null primary key, user_name nvarchar(50), user_organ nvarchar(20));
create table userright (
  user_login nvarchar(20) not null, right_id nvarchar(20) not null, right_spmenu nvarchar(10), right_sendconter nvarchar(200),
  primary key (user_login, right_id));
create table message (
  message_id nvarchar(40) not null primary key, message_from nvarchar(20), message_to nvarchar(20), message_title nvarchar(100),
  message_text nvarchar(1000), message_time datetime, message_read bit);
create table docno (docno_module nvarchar(20) not null, docno_date nvarchar(8) not null, docno_last int, primary key (docno_module, docno_date));
create table docnolock (docnolock_module nvarchar(20), docnolock_no nvarchar(40), docnolock_user nvarchar(20));
create table verifycode (verifycode_login nvarchar(20), verifycode_right nvarchar(20), verifycode_code nvarchar(10), verifycode_time datetime);

-- masters
create table branch (branch_no nvarchar(20) not null primary key, branch_name nvarchar(50), branch_idno int);
create table depart (depart_no nvarchar(20) not null primary key, depart_name nvarchar(50));
create table employe (employe_no nvarchar(20) not null primary key, employe_name nvarchar(50), employe_dept nvarchar(50), employe_deptNo nvarchar(20));
create table customer (
  customer_no nvarchar(20) not null primary key, customer_name nvarchar(100), customer_idno int, customer_lpersor nvarchar(50),
  customer_phone nvarchar(50), customer_fax nvarchar(50), customer_exchbalance decimal(18,4) default 0,
  customer_shouldpay decimal(18,4) default 0, customer_adpay decimal(18,4) default 0,
  customer_bank nvarchar(100), customer_bkncode nvarchar(50));
create table transport (transport_no nvarchar(20) not null primary key, transport_name nvarchar(50));
create table digest (digest_no nvarchar(20) not null primary key, digest_summary nvarchar(100));
create table fitt (
  fitt_no nvarchar(40) not null primary key, fitt_name nvarchar(100), fitt_code nvarchar(50), fitt_number nvarchar(50),
  fitt_ps nvarchar(20), fitt_sprice decimal(18,4));
create table warehouses (warehouse_no nvarchar(20) not null primary key, warehouse_name nvarchar(50));
create table partstock (
  partstock_fittno nvarchar(40) not null, partstock_storage nvarchar(20) not null, partstock_stosys decimal(18,4) default 0,
  partstock_storeal decimal(18,4) default 0, partstock_occu decimal(18,4) default 0,
  primary key (partstock_fittno, partstock_storage));

-- sales plans
create table tsellplan (
  tsellplan_idno nvarchar(40) not null primary key, tsellplan_no nvarchar(40), tsellplan_date datetime, tsellplan_state int,
  tsellplan_lastdte datetime, tsellplan_type int, tsellplan_year nvarchar(10), tsellplan_region int,
  tsellplan_employe nvarchar(20), tsellplan_depart nvarchar(20), tsellplan_made nvarchar(20), tsellplan_actuator nvarchar(20),
  tsellplan_branch nvarchar(20), tsellplan_approve nvarchar(20), tsellplan_time datetime, tsellplan_summary nvarchar(100),
  tsellplan_text nvarchar(500));
create table dsellplan (
  idno nvarchar(40) not null, seq int not null, dsellplan_fittname nvarchar(40), dsellplan_num decimal(18,4) default 0,
  dsellplan_squty decimal(18,4) default 0,
  primary key (idno, seq));

-- sales orders
create table tsellorder (
  tsellorder_idno nvarchar(40) not null primary key, tsellorder_no nvarchar(40), tsellorder_customer nvarchar(20),
  tsellorder_linkman nvarchar(50), tsellorder_Mobile nvarchar(50), tsellorder_fax nvarchar(50), tsellorder_clearing int,
  tsellorder_approve decimal(18,4) default 0, tsellorder_contract nvarchar(50), tsellorder_goodtime datetime,
  tsellorder_goodadd nvarchar(200), tsellorder_date datetime, tsellorder_approver nvarchar(20), tsellorder_time datetime,
  tsellorder_state int, tsellorder_transport nvarchar(20), tsellorder_mader nvarchar(50), tsellorder_employe nvarchar(20),
  tsellorder_depart nvarchar(20), tsellorder_made nvarchar(20), tsellorder_summary nvarchar(100), tsellorder_branch nvarchar(20),
  tsellorder_text nvarchar(500));
create table dsellorder (
  idno nvarchar(40) not null, seq int not null, dsellorder_fittname1 nvarchar(100), dsellorder_fittname nvarchar(40),
  dsellorder_fittcode nvarchar(50), dsellorder_location nvarchar(50), dsellorder_unit nvarchar(20),
  dsellorder_original decimal(18,4) default 0, dsellorder_rebate decimal(18,4) default 100, dsellorder_sellpric decimal(18,4) default 0,
  dsellorder_num decimal(18,4) default 0, dsellorder_taxrate decimal(18,4) default 0, dsellorder_taxtot decimal(18,4) default 0,
  dsellorder_total decimal(18,4) default 0, dsellorder_number nvarchar(40), dsellorder_type nvarchar(20), dsellorder_senddate datetime,
  dsellorder_sellnum decimal(18,4) default 0,
  primary key (idno, seq));

-- sales deliveries
create table tsellsend (
  tsellsend_idno nvarchar(40) not null primary key, tsellsend_ctno nvarchar(20), tsellsend_linkman nvarchar(50),
  tsellsend_Mobile nvarchar(50), tsellsend_fax nvarchar(50), tsellsend_type int, tsellsend_discount decimal(18,4),
  tsellsend_debt decimal(18,4) default 0, tsellsend_clearing int, tsellsend_collect decimal(18,4) default 0,
  tsellsend_accounts decimal(18,4) default 0, tsellsend_bill nvarchar(50), tsellsend_check nvarchar(50), tsellsend_date datetime,
  tsellsend_transport nvarchar(20), tsellsend_no nvarchar(40), tsellsend_state int, tsellsend_deadline datetime,
  tsellsend_add nvarchar(200), tsellsend_proof nvarchar(50), tsellsend_summary nvarchar(100), tsellsend_employe nvarchar(20),
  tsellsend_depart nvarchar(20), tsellsend_made nvarchar(20), tsellsend_approve nvarchar(20), tsellsend_time datetime,
  tsellsend_branch nvarchar(20), tsellsend_text nvarchar(500));
create table dsellsend (
  idno nvarchar(40) not null, seq int not null, dsellsend_storage nvarchar(20), dsellsend_oddnum nvarchar(40), dsellsend_quseq int,
  dsellsend_fittname nvarchar(40), dsellsend_location nvarchar(50), dsellsend_unit nvarchar(20), dsellsend_quty decimal(18,4) default 0,
  dsellsend_price decimal(18,4) default 0, dsellsend_total decimal(18,4) default 0, dsellsend_text nvarchar(500),
  primary key (idno, seq));

-- sales returns (other module: read only here)
create table tsellret (
  tsellret_idno nvarchar(40) not null primary key, tsellret_no nvarchar(40), tsellret_state int, tsellret_date datetime,
  tsellret_time datetime, tsellret_ctno nvarchar(20), tsellret_type int, tsellret_approve nvarchar(20), tsellret_made nvarchar(20),
  tsellret_employe nvarchar(20), tsellret_depart nvarchar(20), tsellret_clearing int);
create table dsellret (idno nvarchar(40) not null, seq int not null, dsellret_oddnum nvarchar(40), primary key (idno, seq));

-- purchase orders (other module: read only here)
create table tpurchorder (tpurchorder_idno nvarchar(40) not null primary key, tpurchorder_no nvarchar(40), tpurchorder_state int);
create table dpurchorder (idno nvarchar(40) not null, seq int not null, dpurchorder_quoteno nvarchar(40), primary key (idno, seq));

-- stock-outs written by delivery approval
create table tpartout (
  tpartout_idno nvarchar(40) not null primary key, tpartout_no nvarchar(40), tpartout_storage nvarchar(20), tpartout_formtype int,
  tpartout_formno nvarchar(40), tpartout_summary nvarchar(100), tpartout_deptno nvarchar(20), tpartout_salesman nvarchar(20),
  tpartout_creater nvarchar(20), tpartout_createdte datetime, tpartout_auditor nvarchar(20), tpartout_auditdte datetime,
  tpartout_state int, tpartout_dorgan nvarchar(20), tpartout_text nvarchar(500));
create table dpartout (
  idno nvarchar(40) not null, seq int not null, dpartout_fittcode nvarchar(50), dpartout_fittname nvarchar(40),
  dpartout_location nvarchar(50), dpartout_unit nvarchar(20), dpartout_amount decimal(18,4), dpartout_price decimal(18,4),
  dpartout_total decimal(18,4), dpartout_text nvarchar(500),
  primary key (idno, seq));

-- receipts written by delivery approval
create table tpasadel (
  tpasadel_idno nvarchar(40) not null primary key, tpasadel_no nvarchar(40), tpasadel_date datetime, tpasadel_custom nvarchar(20),
  tpasadel_bank nvarchar(100), tpasadel_bankcode nvarchar(50), tpasadel_collect decimal(18,4), tpasadel_discount decimal(18,4),
  tpasadel_relcoll decimal(18,4), tpasadel_adcoll decimal(18,4), tpasadel_disprice decimal(18,4), tpasadel_settleway int,
  tpasadel_checkno nvarchar(50), tpasadel_voucherno nvarchar(50), tpasadel_text nvarchar(500), tpasadel_summary nvarchar(100),
  tpasadel_deptno nvarchar(20), tpasadel_salesman nvarchar(20), tpasadel_creater nvarchar(20), tpasadel_auditor nvarchar(20),
  tpasadel_auditdte datetime, tpasadel_state int, tpasadel_dorgan nvarchar(20), tpasadel_syscreate bit);
create table dpasadel (
  idno nvarchar(40) not null, seq int not null, dpasadel_billno nvarchar(40), dpasadel_date datetime, dpasadel_shcount decimal(18,4),
  dpasadel_alpay decimal(18,4), dpasadel_nonpay decimal(18,4), dpasadel_tprice decimal(18,4), dpasadel_text nvarchar(500),
  primary key (idno, seq));

-- advance receipts written by delivery approval
create table tadcoll (
  tadcoll_idno nvarchar(40) not null primary key, tadcoll_no nvarchar(40), tadcoll_date datetime, tadcoll_custom nvarchar(20),
  tadcoll_bank nvarchar(100), tadcoll_bankcode nvarchar(50), tadcoll_collect decimal(18,4), tadcoll_nonpay decimal(18,4),
  tadcoll_settleway int, tadcoll_checkno nvarchar(50), tadcoll_voucherno nvarchar(50), tadcoll_text nvarchar(500),
  tadcoll_summary nvarchar(100), tadcoll_deptno nvarchar(20), tadcoll_salesman nvarchar(20), tadcoll_creater nvarchar(20),
  tadcoll_auditor nvarchar(20), tadcoll_auditdte datetime, tadcoll_state int, tadcoll_dorgan nvarchar(20), tadcoll_syscreate bit,
  tadcoll_fromno nvarchar(40), tadcoll_fromtype int);
create table dadcoll (idno nvarchar(40) not null, seq int not null, primary key (idno, seq));

-- views behind two screens (on SQL Server each create view must be run as a batch of its own)
-- plan lines shaped as order lines: screen A02002010_c (import of plan lines into an order)
create view vsellplanorder as
select d.idno as idno, d.seq as seq, f.fitt_name as dsellorder_fittname1, d.dsellplan_fittname as dsellorder_fittname,
  f.fitt_code as dsellorder_fittcode, f.fitt_number as dsellorder_location, f.fitt_ps as dsellorder_unit,
  f.fitt_sprice as dsellorder_original, 100 as dsellorder_rebate, f.fitt_sprice as dsellorder_sellpric,
  d.dsellplan_num - d.dsellplan_squty as dsellorder_num, 0 as dsellorder_taxrate, 0 as dsellorder_taxtot,
  f.fitt_sprice * (d.dsellplan_num - d.dsellplan_squty) as dsellorder_total, t.tsellplan_no as dsellorder_number,
  '' as dsellorder_type, null as dsellorder_senddate
from dsellplan d inner join tsellplan t on t.tsellplan_idno = d.idno left join fitt f on f.fitt_no = d.dsellplan_fittname;
-- lines of approved orders: lookup A02002010_L (a delivery line quotes an order line)
create view vsellorderline as
select d.idno as idno, d.seq as seq, t.tsellorder_no as tsellorder_no, t.tsellorder_customer as tsellorder_customer,
  d.dsellorder_fittname as dsellorder_fittname, d.dsellorder_fittname1 as dsellorder_fittname1, d.dsellorder_num as dsellorder_num,
  d.dsellorder_sellnum as dsellorder_sellnum, d.dsellorder_sellpric as dsellorder_sellpric, d.dsellorder_unit as dsellorder_unit
from dsellorder d inner join tsellorder t on t.tsellorder_idno = d.idno
where t.tsellorder_state = 1;
