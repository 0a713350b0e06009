/*
 * Loads inpatient records from the database through SQL templates kept in DoctorsAdvice.Class.Sql,
 * filling the caller's value in after doubling its single quotes. QueryPatientInfoByInpatientNO
 * runs the patient query through myPatientQuery, which maps each reader row by fixed column
 * ordinal onto a PatientInfo and returns them as a list; the public method keeps only the first
 * row. QueryShiftApply reads department-transfer application rows into CShiftData objects the same
 * way. Both rely on the inherited ExecQuery to open this.Reader, and close that shared reader
 * themselves before returning, so calls must not overlap on one instance.
 */
using System;
using System.Collections;
using Neusoft.HISFC.Models.RADT;
using Neusoft.FrameWork.Models;
using Neusoft.FrameWork.Management;
using Neusoft.FrameWork.Function;

namespace DoctorsAdvice.BizLogic
{
	/// <summary>
	/// Data-access class that reuses the inherited ExecQuery, Reader, Err/WriteErr error reporting
	/// and ProgressBar properties of Database; every query here goes through that shared Reader.
	/// </summary>
	public class RADT :Database
	{
		public RADT()
		{
		}

		#region method

					
		#region GetPatientInfo查询患者基本信息

		/// <summary>
		/// 根据住院号获得患者的基本信息
		/// </summary>
		/// <param name="inPatientNO">住院号</param>
		/// <returns>患者基本信息</returns>
		public PatientInfo QueryPatientInfoByInpatientNO(string inPatientNO)
		{			
			// Doubling single quotes keeps an ID such as a'b (sent as a''b) inside the SQL string
			// literal; a null ID is formatted as an empty string into the placeholder.
			string SQLPatient = string.Format(DoctorsAdvice.Class.Sql.PatientQuery, inPatientNO == null ? null : inPatientNO.Replace("'", "''"));
				
			ArrayList al = new ArrayList();
			PatientInfo patient;
			try
			{
				// If myPatientQuery returns null (query failed) or an empty list (no match),
				// indexing [0] throws, and the catch below turns both cases into a logged error
				// and a null result.
				al = myPatientQuery(SQLPatient);
				// With several matching rows only the first one is returned.
				patient = (PatientInfo)al[0];
			}
			catch (Exception e)
			{
				// The message is prefixed with the not-found text even when the real cause was a
				// mapping or cast error.
				this.Err = "没有找到患者信息!" + e.Message;
				this.WriteErr();
				return null;
			}
			return patient;
		}

		/// <summary>
		/// 查询患者基本信息
		/// </summary>
		/// <param name="SQLPatient"></param>
		/// <returns></returns>
		private ArrayList myPatientQuery(string SQLPatient)
		{
			ArrayList alReturn = new ArrayList();
			// Progress starts at 0 and grows by one per mapped row, so after the loop it equals
			// the number of patients read.
			this.ProgressBarText = "正在查询患者...";
			this.ProgressBarValue = 0;

			// ExecQuery returns -1 on failure; null here is what makes the caller's al[0] throw.
			if (this.ExecQuery(SQLPatient) == -1)
			{
				return null;
			}
			PatientInfo obj;
			// Fetched once before the loop from the database clock, so every row's age is computed
			// against the same server time instead of the client's clock.
			DateTime nowdate= this.GetDateTimeFromSysDateTime();

			try
			{
				while (this.Reader.Read())
				{
					obj = new PatientInfo();
					try
					{
						// Columns are addressed by position, so the SELECT in Sql.PatientQuery
						// must keep this exact column order; gaps such as 19, 22, 32 and 37 are
						// columns this mapping does not read.
						if (!this.Reader.IsDBNull(0)) obj.ID = this.Reader[0].ToString();
						if (!this.Reader.IsDBNull(1)) obj.Name = this.Reader[1].ToString();
						if (!this.Reader.IsDBNull(2)) obj.PID.PatientNO = this.Reader[2].ToString();
						if (!this.Reader.IsDBNull(3)) obj.PID.CardNO = this.Reader[3].ToString();
						if (!this.Reader.IsDBNull(4)) obj.PID.CaseNO = this.Reader[4].ToString();
						if (!this.Reader.IsDBNull(5)) obj.SSN = this.Reader[5].ToString();//医保号
						if (!this.Reader.IsDBNull(6)) obj.PVisit.MedicalType.ID = this.Reader[6].ToString();
						if (!this.Reader.IsDBNull(7)) obj.Sex.ID = this.Reader[7].ToString();
						if (!this.Reader.IsDBNull(8)) obj.IDCard = this.Reader[8].ToString();
						if (!this.Reader.IsDBNull(9)) obj.SpellCode = this.Reader[9].ToString();
						if (!this.Reader.IsDBNull(10)) obj.Birthday = NConvert.ToDateTime(this.Reader[10]);
						if (!this.Reader.IsDBNull(11)) obj.Profession.ID = this.Reader[11].ToString();
						if (!this.Reader.IsDBNull(12)) obj.Profession.Name = this.Reader[12].ToString();
						if (!this.Reader.IsDBNull(13)) obj.CompanyName = this.Reader[13].ToString();
						if (!this.Reader.IsDBNull(14)) obj.PhoneBusiness = this.Reader[14].ToString();
						if (!this.Reader.IsDBNull(15)) obj.User01 = this.Reader[15].ToString();
						if (!this.Reader.IsDBNull(16)) obj.AddressHome = this.Reader[16].ToString();
						if (!this.Reader.IsDBNull(17)) obj.PhoneHome = this.Reader[17].ToString();
						if (!this.Reader.IsDBNull(18)) obj.User02 = this.Reader[18].ToString();
						if (!this.Reader.IsDBNull(20)) obj.DIST = this.Reader[20].ToString();
						if (!this.Reader.IsDBNull(21)) obj.AreaCode = this.Reader[21].ToString();
						if (!this.Reader.IsDBNull(23)) obj.Nationality.ID = this.Reader[23].ToString();
						if (!this.Reader.IsDBNull(24)) obj.Nationality.Name = this.Reader[24].ToString();
						if (!this.Reader.IsDBNull(25)) obj.Kin.ID = this.Reader[25].ToString();
						if (!this.Reader.IsDBNull(26)) obj.Kin.Name = this.Reader[26].ToString();
						if (!this.Reader.IsDBNull(27)) obj.Kin.RelationPhone = this.Reader[27].ToString();
						if (!this.Reader.IsDBNull(28)) obj.Kin.RelationAddress = this.Reader[28].ToString();
						if (!this.Reader.IsDBNull(29)) obj.Kin.Relation.ID = this.Reader[29].ToString();
						if (!this.Reader.IsDBNull(30)) obj.Kin.Relation.Name = this.Reader[30].ToString();
						if (!this.Reader.IsDBNull(31)) obj.MaritalStatus.ID = this.Reader[31].ToString();
						if (!this.Reader.IsDBNull(33)) obj.Country.ID = this.Reader[33].ToString();
						if (!this.Reader.IsDBNull(34)) obj.Country.Name = this.Reader[34].ToString();
						if (!this.Reader.IsDBNull(35)) obj.Height = this.Reader[35].ToString();
						if (!this.Reader.IsDBNull(36)) obj.Weight = this.Reader[36].ToString();
						if (!this.Reader.IsDBNull(38)) obj.BloodType.ID = this.Reader[38].ToString();
						if (!this.Reader.IsDBNull(39)) obj.Disease.IsMainDisease = NConvert.ToBoolean(this.Reader[39]);
						if (!this.Reader.IsDBNull(40)) obj.Disease.IsAlleray = NConvert.ToBoolean(this.Reader[40]);
						if (!this.Reader.IsDBNull(41)) obj.PVisit.InTime = NConvert.ToDateTime(this.Reader[41]);
						if (!this.Reader.IsDBNull(42)) obj.PVisit.PatientLocation.Dept.ID = this.Reader[42].ToString();
						if (!this.Reader.IsDBNull(43)) obj.PVisit.PatientLocation.Dept.Name = this.Reader[43].ToString();
						if (!this.Reader.IsDBNull(44)) obj.Pact.PayKind.ID = this.Reader[44].ToString();
						if (!this.Reader.IsDBNull(45)) obj.Pact.PayKind.Name = this.Reader[45].ToString();
						if (!this.Reader.IsDBNull(46)) obj.Pact.ID = this.Reader[46].ToString();
						if (!this.Reader.IsDBNull(47)) obj.Pact.Name = this.Reader[47].ToString();
						if (!this.Reader.IsDBNull(48)) obj.PVisit.PatientLocation.Bed.ID = this.Reader[48].ToString();
						// The bed name is the bed ID minus its first four characters when the ID
						// is longer than four; for example an ID of 0101A12 gives A12, while an ID
						// of four or fewer characters is used unchanged.
						if (!this.Reader.IsDBNull(48)) obj.PVisit.PatientLocation.Bed.Name = obj.PVisit.PatientLocation.Bed.ID.Length > 4 ? obj.PVisit.PatientLocation.Bed.ID.Substring(4) : obj.PVisit.PatientLocation.Bed.ID;
						if (!this.Reader.IsDBNull(90)) obj.PVisit.PatientLocation.Bed.Status.ID = this.Reader[90].ToString();
						// When the bed status column is present, the bed is tagged with this row's
						// inpatient number from column 0.
						if (!this.Reader.IsDBNull(90)) obj.PVisit.PatientLocation.Bed.InpatientNO = this.Reader[0].ToString();
						if (!this.Reader.IsDBNull(49)) obj.PVisit.PatientLocation.NurseCell.ID = this.Reader[49].ToString();
						if (!this.Reader.IsDBNull(50)) obj.PVisit.PatientLocation.NurseCell.Name = this.Reader[50].ToString();
						if (!this.Reader.IsDBNull(51)) obj.PVisit.AdmittingDoctor.ID = this.Reader[51].ToString();
						if (!this.Reader.IsDBNull(52)) obj.PVisit.AdmittingDoctor.Name = this.Reader[52].ToString();
						if (!this.Reader.IsDBNull(53)) obj.PVisit.AttendingDoctor.ID = this.Reader[53].ToString();
						if (!this.Reader.IsDBNull(54)) obj.PVisit.AttendingDoctor.Name = this.Reader[54].ToString();
						if (!this.Reader.IsDBNull(55)) obj.PVisit.ConsultingDoctor.ID = this.Reader[55].ToString();
						if (!this.Reader.IsDBNull(56)) obj.PVisit.ConsultingDoctor.Name = this.Reader[56].ToString();
						if (!this.Reader.IsDBNull(57)) obj.PVisit.TempDoctor.ID = this.Reader[57].ToString();
						if (!this.Reader.IsDBNull(58)) obj.PVisit.TempDoctor.Name = this.Reader[58].ToString();
						if (!this.Reader.IsDBNull(59)) obj.PVisit.AdmittingNurse.ID = this.Reader[59].ToString();
						if (!this.Reader.IsDBNull(60)) obj.PVisit.AdmittingNurse.Name = this.Reader[60].ToString();
						if (!this.Reader.IsDBNull(61)) obj.PVisit.Circs.ID = this.Reader[61].ToString();
						if (!this.Reader.IsDBNull(62)) obj.PVisit.Circs.Name = this.Reader[62].ToString();
						if (!this.Reader.IsDBNull(63)) obj.PVisit.AdmitSource.ID = this.Reader[63].ToString();
						if (!this.Reader.IsDBNull(64)) obj.PVisit.AdmitSource.Name = this.Reader[64].ToString();
						if (!this.Reader.IsDBNull(65)) obj.PVisit.InSource.ID = this.Reader[65].ToString();
						if (!this.Reader.IsDBNull(66)) obj.PVisit.InSource.Name = this.Reader[66].ToString();
						if (!this.Reader.IsDBNull(67)) obj.PVisit.InState.ID = this.Reader[67].ToString();
						if (!this.Reader.IsDBNull(68)) obj.PVisit.PreOutTime = NConvert.ToDateTime(this.Reader[68]);
						if (!this.Reader.IsDBNull(69))
						{
							// Out-times earlier than 1000-01-01 are treated as no discharge and
							// stored as DateTime.MinValue, so callers can test against MinValue
							// rather than a sentinel date from the database.
							if (NConvert.ToDateTime(this.Reader[69]) < NConvert.ToDateTime("1000-01-01"))
							{
								obj.PVisit.OutTime = DateTime.MinValue;
							}
							else
							{
								obj.PVisit.OutTime = NConvert.ToDateTime(this.Reader[69]);
							}
						}
						if (!this.Reader.IsDBNull(71)) obj.PVisit.ICULocation.ID = this.Reader[71].ToString();
						if (!this.Reader.IsDBNull(72)) obj.PVisit.ICULocation.Name = this.Reader[72].ToString();
						if (!this.Reader.IsDBNull(73)) obj.PVisit.PatientLocation.Building = this.Reader[73].ToString();
						if (!this.Reader.IsDBNull(74)) obj.PVisit.PatientLocation.Floor = this.Reader[74].ToString();
						if (!this.Reader.IsDBNull(75)) obj.PVisit.PatientLocation.Room = this.Reader[75].ToString();
						if (!this.Reader.IsDBNull(76)) obj.FT.TotCost = NConvert.ToDecimal(this.Reader[76]);
						if (!this.Reader.IsDBNull(77)) obj.FT.OwnCost = NConvert.ToDecimal(this.Reader[77]);
						if (!this.Reader.IsDBNull(78)) obj.FT.PayCost = NConvert.ToDecimal(this.Reader[78]);
						if (!this.Reader.IsDBNull(79)) obj.FT.PubCost = NConvert.ToDecimal(this.Reader[79]);
						if (!this.Reader.IsDBNull(80)) obj.FT.LeftCost = NConvert.ToDecimal(this.Reader[80]);
						if (!this.Reader.IsDBNull(81)) obj.FT.RebateCost = NConvert.ToDecimal(this.Reader[81]);
						if (!this.Reader.IsDBNull(82)) obj.FT.PrepayCost = NConvert.ToDecimal(this.Reader[82]);
						if (!this.Reader.IsDBNull(83)) obj.FT.BalancedCost= NConvert.ToDecimal(this.Reader[83]);
						if (!this.Reader.IsDBNull(84)) obj.FT.BalancedPrepayCost=NConvert.ToDecimal(this.Reader[84]);
						if (!this.Reader.IsDBNull(85))
						{
							// A balance date that fails to convert is ignored and leaves
							// BalanceDate at its default, without aborting the row.
							try
							{
								obj.BalanceDate = NConvert.ToDateTime(this.Reader[85]);
							}
							catch
							{ }
						}
						if (!this.Reader.IsDBNull(86)) obj.PVisit.MoneyAlert = NConvert.ToDecimal(this.Reader[86]);
						if (!this.Reader.IsDBNull(87)) obj.PVisit.ZG.ID = this.Reader[87].ToString();
						if (!this.Reader.IsDBNull(88)) obj.FT.TransferPrepayCost = NConvert.ToDecimal(this.Reader[88]);
						if (!this.Reader.IsDBNull(89)) obj.FT.TransferTotCost = NConvert.ToDecimal(this.Reader[89]);
						if (!this.Reader.IsDBNull(91)) obj.FT.OvertopCost = NConvert.ToDecimal(this.Reader[91]);
						if (!this.Reader.IsDBNull(92)) obj.Memo = this.Reader[92].ToString();
						if (!this.Reader.IsDBNull(93)) obj.FT.DayLimitCost = NConvert.ToDecimal(this.Reader[93]);
						if (!this.Reader.IsDBNull(94)) obj.FT.BloodLateFeeCost = NConvert.ToDecimal(this.Reader[94]);
						if (!this.Reader.IsDBNull(95)) obj.InTimes = NConvert.ToInt32(this.Reader[95]);
						if (!this.Reader.IsDBNull(96)) obj.FT.BedLimitCost = NConvert.ToDecimal(this.Reader[96].ToString());
						if (!this.Reader.IsDBNull(97)) obj.FT.AirLimitCost = NConvert.ToDecimal(this.Reader[97].ToString());
						if (!this.Reader.IsDBNull(99)) obj.DoctorReceiver.ID = this.Reader[99].ToString();
						if (!this.Reader.IsDBNull(98)) obj.ClinicDiagnose = this.Reader[98].ToString();
						if (!this.Reader.IsDBNull(100)) obj.ProCreateNO = this.Reader[100].ToString();//产妇编号
						// From column 101 on, most columns are read without a DBNull check, so
						// their SQL must supply non-null values or the conversion outcome depends
						// on how NConvert handles an empty string.
						obj.IsHasBaby = NConvert.ToBoolean(this.Reader[101].ToString());//带婴儿情况
						obj.Disease.Tend.Name = this.Reader[102].ToString();//转归
						obj.FT.FixFeeInterval = NConvert.ToInt32(this.Reader[103].ToString());//定额费用的天数
						obj.FT.PreFixFeeDateTime = NConvert.ToDateTime(this.Reader[104].ToString());//提前了预结时间
						obj.FT.BedOverDeal = this.Reader[105].ToString();
						obj.FT.DayLimitTotCost = NConvert.ToDecimal(this.Reader[106].ToString());//定额费用
						obj.CaseState = this.Reader[107].ToString();//病历状态
						obj.ExtendFlag = this.Reader[108].ToString();//图片路径状态
						obj.ExtendFlag1 = this.Reader[109].ToString();//图片路径状态
						obj.ExtendFlag2 = this.Reader[110].ToString();//图片路径状态
						obj.FT.BoardCost = NConvert.ToDecimal(this.Reader[111]);//标准床位费用
						obj.FT.BoardPrepayCost = NConvert.ToDecimal(this.Reader[112]);//标准床位预收费用
						obj.PVisit.BoardState = this.Reader[113].ToString();//床位费用标志
						obj.FT.FTRate.OwnRate = NConvert.ToDecimal(this.Reader[114].ToString());//床位费用自负比例
						obj.FT.FTRate.PayRate = NConvert.ToDecimal(this.Reader[115].ToString());//床位费用超标准记账比例
						obj.FT.DrugFeeTotCost = NConvert.ToDecimal(this.Reader[116].ToString());//药品总费用
						obj.MainDiagnose = this.Reader[117].ToString();//门诊诊断
						// Age is derived here, after Birthday was set from column 10; if that
						// column was null, the default Birthday is passed to GetAge.
						obj.Age = this.GetAge(obj.Birthday, nowdate);
						obj.IsEncrypt = NConvert.ToBoolean(this.Reader[118].ToString());//是否记账加密
						obj.NormalName = this.Reader[119].ToString();
						if (!this.Reader.IsDBNull(120)) obj.BalanceNO = NConvert.ToInt32(this.Reader[120].ToString());//记账序号
						// This later assignment replaces the value set from column 109 above, so
						// ExtendFlag1 ends up holding column 121.
						obj.ExtendFlag1 = this.Reader[121].ToString();
						//切断费用采集的 记账标记
						try
						{
							// These trailing columns sit in their own try so a failure reading
							// them only skips the remaining assignments in this block; fields
							// already set stay, and the row is still added.
							if (!this.Reader.IsDBNull(122))
							{
								obj.IsStopAcount = NConvert.ToBoolean(this.Reader[122].ToString());
							}
							obj.PVisit.AlertType.ID = this.Reader[123].ToString();
							obj.PVisit.BeginDate = NConvert.ToDateTime(this.Reader[124]);
							obj.PVisit.EndDate = NConvert.ToDateTime(this.Reader[125]);
						}
						catch (Exception)
						{
						}

						#region 医保用户的病人在职状态处理

						// Stays empty when the code in column 129 matches none of the listed
						// values, so unmatched or other pact patients get an empty EmplType.
						string strSIEmplType = "";
						// Column 129 holds an employment-type code whose meaning depends on the
						// pact; the same code string maps to different labels under pact 1 and
						// pact 4.
						if (obj.Pact.ID == "1")//市医保病人
						{
							
							// Each comparison reads and converts column 129 again; at most one of
							// them can match because the codes are distinct.
							if (this.Reader[129].ToString() == "11") strSIEmplType = "在职";
							if (this.Reader[129].ToString() == "21") strSIEmplType = "退休";
							if (this.Reader[129].ToString() == "31") strSIEmplType = "离休";
							if (this.Reader[129].ToString() == "32") strSIEmplType = "二等乙军人";
							if (this.Reader[129].ToString() == "33") strSIEmplType = "二等乙警察";
							if (this.Reader[129].ToString() == "35") strSIEmplType = "离休家属";
							if (this.Reader[129].ToString() == "36") strSIEmplType = "建国前老工人";

							if (this.Reader[129].ToString() == "711") strSIEmplType = "普通儿童";
							if (this.Reader[129].ToString() == "712") strSIEmplType = "低保儿童";
							if (this.Reader[129].ToString() == "713") strSIEmplType = "重度残疾儿童";
							if (this.Reader[129].ToString() == "721") strSIEmplType = "中小学生";
							if (this.Reader[129].ToString() == "722") strSIEmplType = "低保中小学生";
							if (this.Reader[129].ToString() == "723") strSIEmplType = "重度残疾中小学生";
							if (this.Reader[129].ToString() == "731") strSIEmplType = "普通大学生";
							if (this.Reader[129].ToString() == "741") strSIEmplType = "普通成年人";
							if (this.Reader[129].ToString() == "742") strSIEmplType = "低保成年人";
							if (this.Reader[129].ToString() == "743") strSIEmplType = "丧失劳动能力重度残疾成年人";
							if (this.Reader[129].ToString() == "744") strSIEmplType = "持证贫困残疾成年人";
							if (this.Reader[129].ToString() == "751") strSIEmplType = "60周岁以上老年人";

							obj.SIMainInfo.EmplType = strSIEmplType;
						}
						else if (obj.Pact.ID == "4")//省医保病人
						{
							

							if (this.Reader[129].ToString() == "1") strSIEmplType = "在职";
							if (this.Reader[129].ToString() == "2") strSIEmplType = "退休";
							if (this.Reader[129].ToString() == "4") strSIEmplType = "离休";
							if (this.Reader[129].ToString() == "13") strSIEmplType = "家属";

							obj.SIMainInfo.EmplType = strSIEmplType;
						}
						else
						{
							// Every branch assigns EmplType, so callers always get a string, never
							// a leftover value.
							obj.SIMainInfo.EmplType = strSIEmplType;
						}
					
						#endregion
					}
					catch (Exception e)
					{
						// A failure while mapping any single row discards all rows already read
						// and returns null, unlike the outer catch below which returns the partial
						// list.
						this.Err = e.Message;
						this.WriteErr();
						// The reader is shared through the base class, so it is closed here before
						// leaving; otherwise the next ExecQuery would find it still open.
						if (!this.Reader.IsClosed)
							this.Reader.Close();
						return null;
					}
					this.ProgressBarValue++;
					alReturn.Add(obj);
				}
			}
			catch (Exception ex)
			{
				// Errors from Reader.Read itself land here; ErrCode is set to -1 and the rows
				// gathered so far are returned rather than null.
				this.Err = "获得患者基本信息出错！" + ex.Message;
				this.ErrCode = "-1";
				this.WriteErr();
				if (!this.Reader.IsClosed)
					this.Reader.Close();
				return alReturn;
			}

			// On success the reader is closed and progress is set to -1, which the progress
			// display presumably reads as finished; the error paths leave the counter at its last
			// value.
			this.Reader.Close();
			this.ProgressBarValue = -1;
			return alReturn;
		}
		#endregion

		#region 查询转科申请

		/// <summary>
		/// Returns all transfer applications for one inpatient number, an empty list when none
		/// exist, or null when the query cannot be built or run.
		/// </summary>
		public ArrayList QueryShiftApply(string inpatientNo)
		{
			ArrayList al = new ArrayList();
			string strSql;
			try
			{
				// Same quote-doubling as the patient query; the catch guards the template
				// formatting, for example a template whose placeholders do not match the single
				// argument.
				strSql = string.Format(DoctorsAdvice.Class.Sql.QueryShiftApply, inpatientNo == null ? null : inpatientNo.Replace("'", "''"));
			}
			catch (Exception)
			{
				return null;
			}

			// A -1 from ExecQuery means the SQL failed; nothing is read and the reader is not
			// touched.
			if (this.ExecQuery(strSql) == -1)
			{
				return null;
			}
			while (this.Reader.Read())
			{
				// A new object per row, so every list entry is independent.
				DoctorsAdvice.Class.CShiftData po = new DoctorsAdvice.Class.CShiftData();
				#region 

				// All twenty columns, including dates and codes, are copied as strings by ordinal;
				// a database NULL becomes an empty string through DBNull.ToString, so no null
				// check is needed, but the SELECT in Sql.QueryShiftApply must keep this column
				// order.
				po.Shiftapply_inpatient_no = Reader[0].ToString();
				po.Shiftapply_happen_no = Reader[1].ToString();
				po.Shiftapply_new_dept_code = Reader[2].ToString();
				po.Shiftapply_old_dept_code = Reader[3].ToString();
				po.Shiftapply_new_nurse_code = Reader[4].ToString();
				po.Shiftapply_nurse_cell_code = Reader[5].ToString();
				po.Shiftapply_shift_state = Reader[6].ToString();
				po.Shiftapply_confirm_opercode = Reader[7].ToString();
				po.Shiftapply_confirm_date = Reader[8].ToString();
				po.Shiftapply_cancel_code = Reader[9].ToString();
				po.Shiftapply_cancel_date = Reader[10].ToString();
				po.Shiftapply_mark = Reader[11].ToString();
				po.Shiftapply_oper_code = Reader[12].ToString();
				po.Shiftapply_oper_date = Reader[13].ToString();
				po.Shiftapply_old_bed_code = Reader[14].ToString();
				po.Shiftapply_new_bed_code = Reader[15].ToString();
				po.Shiftapply_new_dept_name = Reader[16].ToString();
				po.Shiftapply_old_dept_name =Reader[17].ToString();
				po.Shiftapply_new_nurse_name = Reader[18].ToString();
				po.Shiftapply_nurse_name = Reader[19].ToString();
		#endregion
				al.Add(po);
			}
			// Closing the shared reader here is required before this instance can run another
			// query; an exception inside the loop would leave it open.
			this.Reader.Close();
			return al;
		}
		#endregion

		#endregion
	}
}
