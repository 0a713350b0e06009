-- The tables that Sql.PatientQuery and Sql.QueryShiftApply read, in their plainest form.
CREATE TABLE fin_ipr_inmaininfo (
    inpatient_no varchar(14) PRIMARY KEY,
    name varchar(50), patient_no varchar(10), card_no varchar(10), mcard_no varchar(30), medical_type varchar(10),
    sex_code varchar(1), idenno varchar(18), spell_code varchar(20), birthday timestamp, prof_code varchar(10),
    work_name varchar(100), work_tel varchar(20), work_zip varchar(10), home varchar(100), home_tel varchar(20),
    home_zip varchar(10), dist varchar(50), birth_area varchar(10), nation_code varchar(10), linkman_name varchar(20),
    linkman_tel varchar(20), linkman_add varchar(100), rela_code varchar(10), mari varchar(10), coun_code varchar(10),
    height varchar(10), weight varchar(10), blood_dress varchar(20), blood_code varchar(10), hepatitis_flag varchar(1),
    anaphy_flag varchar(1), in_date timestamp, dept_code varchar(10), dept_name varchar(50), paykind_code varchar(10),
    pact_code varchar(10), pact_name varchar(50), bed_no varchar(10), nurse_cell_code varchar(10), nurse_cell_name varchar(50),
    house_doc_code varchar(10), house_doc_name varchar(20), charge_doc_code varchar(10), charge_doc_name varchar(20),
    chief_doc_code varchar(10), chief_doc_name varchar(20), duty_nurse_code varchar(10), duty_nurse_name varchar(20),
    in_circs varchar(10), in_avenue varchar(10), in_source varchar(10), in_state varchar(1), prepay_outdate timestamp,
    out_date timestamp, in_icu varchar(1),
    tot_cost numeric(12,2), own_cost numeric(12,2), pay_cost numeric(12,2), pub_cost numeric(12,2), free_cost numeric(12,2),
    eco_cost numeric(12,2), prepay_cost numeric(12,2), balance_cost numeric(12,2), balance_prepay numeric(12,2),
    balance_date timestamp, money_alert numeric(12,2), zg varchar(10), change_prepaycost numeric(12,2), change_totcost numeric(12,2),
    limit_overtop numeric(12,2), memo varchar(200), day_limit numeric(12,2), blood_latefee numeric(12,2), in_times integer,
    bed_limit numeric(12,2), air_limit numeric(12,2), clinic_diagnose varchar(100), empl_code varchar(10), procreate_pcno varchar(20),
    baby_flag varchar(1), tend varchar(20), fee_interval integer, prefixfee_date timestamp, bedoverdeal varchar(1),
    limit_tot numeric(12,2), case_flag varchar(1), ext_flag varchar(1), ext_flag1 varchar(1), ext_flag2 varchar(1),
    board_cost numeric(12,2), board_prepay numeric(12,2), board_state varchar(1), own_rate numeric(6,4), pay_rate numeric(6,4),
    bursary_totmedfee numeric(12,2), diag_name varchar(100), is_encryptname varchar(1), normalname varchar(50), balance_no integer,
    critical_flag varchar(1), stop_acount varchar(1), alter_type varchar(10), alter_begin timestamp, alter_end timestamp,
    oper_date timestamp
);

CREATE TABLE com_bedinfo (
    bed_no varchar(10) PRIMARY KEY,
    bed_state varchar(1)
);

CREATE TABLE fin_ipr_siinmaininfo (
    inpatient_no varchar(14),
    balance_no integer,
    person_type varchar(10),
    PRIMARY KEY (inpatient_no, balance_no)
);

CREATE TABLE fin_ipr_shiftapply (
    inpatient_no varchar(14),
    happen_no integer,
    new_dept_code varchar(10), old_dept_code varchar(10), new_nurse_cell_code varchar(10), nurse_cell_code varchar(10),
    shift_state varchar(1), confirm_opercode varchar(10), confirm_date timestamp, cancel_code varchar(10), cancel_date timestamp,
    mark varchar(100), oper_code varchar(10), oper_date timestamp, old_bed_code varchar(10), new_bed_code varchar(10),
    PRIMARY KEY (inpatient_no, happen_no)
);

CREATE TABLE com_department (
    dept_code varchar(10) PRIMARY KEY,
    dept_name varchar(50)
);
