/*
 * Holds three SQL query templates, as static strings, that read an inpatient's medical orders,
 * admission and billing record, and department-transfer applications. Each template takes one
 * value, an inpatient number, through the placeholder {0}, which already sits inside single
 * quotes, so a caller fills it by string formatting before running the text. Nothing here opens a
 * connection or runs a query, and the three templates do not depend on one another. The order
 * query inner-joins met_ipm_orderprint on mo_order and met_ipm_kind on type_code, so an order with
 * no print row or no matching kind is left out. Results come back in sort_id order. Drug regular
 * and formal names come from pha_com_baseinfo by item_code, giving null when no row matches.
 */
namespace DoctorsAdvice.Class
{
    /// <summary>
    /// The patient query is read by position: each numbered SQL comment gives a column's ordinal,
    /// and the empty-string columns hold places whose values are not selected, so adding or
    /// removing any column shifts every later ordinal. For example, patient_no appears twice, at 2
    /// and 4. The bed-state subquery has no number of its own. The two empty strings that follow
    /// Oper_Date stand where the commented-out district columns were. The person_type subquery
    /// takes the fin_ipr_siinmaininfo row with the smallest balance_no for that inpatient. The
    /// transfer query returns only rows whose shift_state is '2', ordered by happen_no, and looks
    /// up the four department names in com_department.
    /// </summary>
    class Sql
    {
        /// <summary>
        /// The constructor does nothing, and an instance carries no state, because every member is
        /// static. The query fields are static but not readonly, so an assignment made anywhere
        /// changes the text that every later caller in the process reads.
        /// </summary>
        public Sql()
        { }

        /// <summary>
        /// 按病人信息查询医嘱
        /// </summary>
        public static string QueryOrderByPatient = @"select t.mo_order,
       t.inpatient_no,
       t.patient_no, 
       t.dept_code, 
       t.nurse_cell_code, 
       t.item_type,  
       t.item_code,   
       t.item_name,  
       (select i.regular_name from pha_com_baseinfo i where i.drug_code=t.item_code) regular_name, 
       (select i.formal_name from pha_com_baseinfo i where i.drug_code=t.item_code) formal_name,     
       t.class_code,
       t.class_name,  
       t.specs,  
       t.base_dose,  
       t.dose_unit,   
       t.min_unit,   
       t.pack_qty,  
       t.dose_model_code,
       t.drug_type, 
       t.drug_quality,
       t.item_price,  
       t.usage_code, 
       t.use_name,  
       t.english_ab,
       t.frequency_code, 
       t.frequency_name,    
       t.dose_once,  
       t.qty_tot,  
       t.price_unit, 
       t.use_days,
       t.type_code, 
       t.type_name,  
       t.decmps_state,
       t.charge_state,
       t.need_drug,
       t.prn_exelist,
       t.need_confirm,
       t.doc_code, 
       t.doc_name,  
       t.date_bgn,   
       t.date_end,   
       t.list_dpcd, 
       t.mo_date, 
       t.rec_usercd, 
       t.rec_usernm,
       t.confirm_usercd, 
       t.confirm_date, 
       t.dc_code,dc_name,   
       t.dc_doccd,  
       t.dc_docnm,  
       t.dc_date,
       t.execute_usercd,    
       t.execute_date, 
       t.exec_dpcd, 
       t.exec_dpnm, 
       t.date_curmodc, 
       t.date_nxtmodc, 
       t.baby_flag, 
       t.happen_no,  
       t.comb_no,   
       t.main_drug,  
       t.subtbl_flag,
       t.set_subtbl,
       t.mo_stat,
       t.stock_min, 
       t.execute_flag,
       t.mo_note1,   
       t.emc_flag,   
       t.sort_id,   
       t.mo_note2,   
       t.item_note, 
       t.deco_flag,
       t.lab_code,
       t.pharmacy_code,
       t.PERMISSION,
       t.package_code,
       t.package_name,
       t.mark1,
       t.mark2,
       t.mark3,
       t.hypotest,
       t.exec_times,
       t.exec_dose,
       t.apply_no,t.dc_confirm_oper,t.dc_confirm_date,t.mark4,t.mark5,t.mark6,--,t.FIRST_DATE,
       t.execonfirm_opercode,t.execonfirm_operdate
        
     from met_ipm_order t,met_ipm_orderprint s,met_ipm_kind k
     
     where t.mo_order = s.mo_order
     and t.TYPE_CODE = k.type_code 
     --and k.prn_morlist = '1'
     and t.inpatient_no = '{0}'
     
order by t.sort_id
     ";
        /// <summary>
        /// 查询病人信息语句
        /// </summary>
        public static string PatientQuery = @"SELECT inpatient_no, --0 住院流水号
       name, --1 姓名
       patient_no, --2 住院号
       card_no, --3 就诊卡号
       patient_no, --4 病历号
       mcard_no, --5 医疗证号
       MEDICAL_TYPE, --6 医疗类别
       sex_code, --7 性别 M,F,O,U
       idenno, --8 身份证号
       spell_code, --9 拼音10
       birthday, --10生日
       prof_code, --11职业代码
       '', --12 职业名称
       work_name, --13工作单位
       work_tel, --14工作单位电话15
       work_zip, --15单位邮编Memo
       home, --16户口或家庭地址
       home_tel, --17家庭电话
       home_zip, --18户口或家庭邮编    
       '', --19籍贯id20
       dist, --20籍贯name
       birth_area, --21出生地代码    
       '', --22出生地名称
       nation_code, --23民族id
       '', --24民族名称
       '', --25联系人ID
       linkman_name, --26联系人姓名      
       linkman_tel, --27联系人电话    
       linkman_add, --28联系人地址
       rela_code, --29联系人关系ID
       '', --30联系人关系名称
       mari, --31婚姻状况id
       '', --32婚姻状况名称
       coun_code, --33国籍id
       '', --34
       height, --35身高30
       weight, --36体重
       blood_dress, --37血压
       blood_code, --38血型编码
       hepatitis_flag, --39重大疾病标志 1:有  0:无
       anaphy_flag, --40过敏标志 1有  0:无 35
       in_date, --41入院日期
       dept_code, --42科室代码
       dept_name, --43科室名称
       paykind_code, --44结算类别 01-自费  02-保险 03-公费在职 04-公费退休 05-公费高干 40
       '', --45
       pact_code, --46合同代码
       pact_name, --47合同单位名称
       bed_no, --48床号
       nurse_cell_code, --49护理单元代码
       nurse_cell_name, --50护理单元名称
       house_doc_code, --51医师代码(住院)
       house_doc_name, --52医师姓名(住院)
       charge_doc_code, --53医师代码(主治) 50
       charge_doc_name, --54医师姓名(主治)
       chief_doc_code, --55医师代码(主任)
       chief_doc_name, --56医师姓名(主任)
       '', --57实习
       '', --58实习55
       duty_nurse_code, --59护士代码(责任)
       duty_nurse_name, --60护士姓名(责任)
       in_circs, --61入院情况ID
       '', --62入院情况Name
       in_avenue, --63入院途径ID
       '', --64入院途径Name
       in_source, --65入院来源ID 1:门诊，2:急诊，3:转科，4:转院 60
       '', --66入院来源Name
       in_state, --67在院状态 R-住院登记  I 病房接诊 B-出院登记 O-出院结算 P-预约出院,N-无费退院 C 取消 
       prepay_outdate, --68出院日期(预约) 
       out_date, --69出院日期
       in_icu, --70是否在ICU
       '', --71 icu code
       '', --72 icu name
       '', --73楼
       '', --74层
       '', --75房间
       tot_cost, --76费用金额(未结)
       own_cost, --77自费金额(未结)75
       pay_cost, --78自付金额(未结)
       pub_cost, --79公费金额(未结)
       free_cost, --80余额(未结)80
       eco_cost, --81优惠金额(未结)
       prepay_cost, --82预交金额(未结)
       balance_cost, --83费用金额(已结)
       balance_prepay, --84预交金额(已结)
       balance_date, --85结算日期(上次)
       money_alert, --86警戒线
       zg, --87转归代号
       CHANGE_PREPAYCOST, --88转入预交金
       CHANGE_TOTCOST, --89转入费用 
       (SELECT t.BED_STATE FROM COM_BEDINFO t WHERE t.BED_NO = d.BED_NO), --病床状态
       LIMIT_OVERTOP, --91公费日限额超标部分
       Memo, --92特注
       DAY_LIMIT, --93日限额
       BLOOD_LATEFEE, --94血滞纳金
       in_times, --95入院次数
       BED_LIMIT, --96床位上限
       AIR_LIMIT, --97空调上限
       CLINIC_DIAGNOSE, --98门诊诊断
       EMPL_CODE, --99收住医生代码
       PROCREATE_PCNO, --100生育保险电脑号
       BABY_FLAG, --101是否有婴儿
       TEND, --102护理级别 
       fee_interval, --103固定费用间隔天数
       prefixfee_date, --104上次固定费用时间
       BEDOVERDEAL, --105床费超标处理 0超标不限1超标自理
       LIMIT_TOT, --106公费患者日限额累计
       CASE_FLAG, --107病案状态: 0 无需病案 1 需要病案 2 医生站形成病案 3 病案室形成病案 4病案封存
       ext_flag, --108是否允许日限额超标 0 不同意 1 同意 示例医院需求
       ext_flag1, --109扩展标记1
       ext_flag2, --110扩展标记2
       BOARD_COST, --111膳食花费总额
       BOARD_PREPAY, --112膳食预交金额
       BOARD_STATE, --113膳食结算状态：0在院 1出院
       OWN_RATE, --114自费比例
       PAY_RATE, --115自付比例
       BURSARY_TOTMEDFEE, --116公费患者公费药品累计(日限额)
       DIAG_NAME, ---117住院主诊断名称 
       IS_ENCRYPTNAME, --118
       normalname, --119
       BALANCE_NO, --120
       critical_flag, --121
       d.stop_acount, --122
       alter_type, --123
       ALTER_BEGIN, --124
       ALTER_END, --125
       d.Oper_Date, --126
       --PACT_DISTRICT_NO, --127所属区编码
       --PACT_DISTRICT_NAME, --128所属区名称
       '' ,
       '',
       (SELECT a.person_type
        --decode(a.nh_extend,'8','000',a.person_type) 
          FROM fin_ipr_siinmaininfo a
         where a.Inpatient_No = d.inpatient_no
           AND a.balance_no =
               (SELECT min(balance_no)
                  FROM fin_ipr_siinmaininfo c
                 where c.Inpatient_No = d.inpatient_no)) person_type --129市保人员类型

  FROM FIN_IPR_INMAININFO d
 where Inpatient_no = '{0}'";


        /// <summary>
        /// 查询转科申请
        /// </summary>
        public static string QueryShiftApply = @"select sa.inpatient_no,
sa.happen_no,
sa.new_dept_code,
sa.old_dept_code,
sa.new_nurse_cell_code,
sa.nurse_cell_code,
sa.shift_state,
sa.confirm_opercode,
sa.confirm_date,
sa.cancel_code,
sa.cancel_date,
sa.mark,
sa.oper_code,
sa.oper_date,
sa.old_bed_code,
sa.new_bed_code,
(select d.dept_name from com_department d where d.dept_code=sa.new_dept_code) new_dept_name,
(select d.dept_name from com_department d where d.dept_code=sa.old_dept_code) old_dept_name,
(select d.dept_name from com_department d where d.dept_code=sa.new_nurse_cell_code) new_nurse_cell_name,
(select d.dept_name from com_department d where d.dept_code=sa.nurse_cell_code) nurse_cell_name
from fin_ipr_shiftapply sa
where sa.inpatient_no='{0}' and sa.shift_state='2' 
order by sa.happen_no";
    }
}
