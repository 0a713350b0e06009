/*
 * Checks RADT's patient lookup and transfer-request query against rows seeded by Rows. It covers
 * how each column maps into PatientInfo, how the employment type depends on the contract and the
 * person type from social insurance, a null result with an Err text for unknown numbers, and which
 * shift applications are listed and in what order. Each test creates its own RADT.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DoctorsAdvice.BizLogic;
using DoctorsAdvice.Class;
using Neusoft.HISFC.Models.RADT;
using Xunit;

namespace DoctorsAdvice.Tests
{
    public class RadtTests
    {
        [Fact]
        public void LookUpMapsTheWholeRow()
        {
            // The year-999 out date is expected to read back as DateTime.MinValue. A birthday 40
            // years and one day ago gives "40岁".
            Rows.Patient("T100000001", "1", "out_date", new DateTime(999, 1, 1), "birthday", DateTime.Today.AddYears(-40).AddDays(-1));
            // The bed row supplies status "O"; the patient's bed number 2301015 is expected to
            // come back as bed name "015".
            Rows.Insert("com_bedinfo", new Dictionary<string, object> { { "bed_no", "2301015" }, { "bed_state", "O" } });
            // Two settlement rows with different person types for the same patient pin down which
            // of them the employment type is taken from.
            Rows.Insert("fin_ipr_siinmaininfo", new Dictionary<string, object> { { "inpatient_no", "T100000001" }, { "balance_no", 1 }, { "person_type", "21" } });
            Rows.Insert("fin_ipr_siinmaininfo", new Dictionary<string, object> { { "inpatient_no", "T100000001" }, { "balance_no", 2 }, { "person_type", "11" } });

            PatientInfo patient = new RADT().QueryPatientInfoByInpatientNO("T100000001");

            Assert.Equal("T100000001", patient.ID);
            Assert.Equal("张三", patient.Name);
            Assert.Equal("内科", patient.PVisit.PatientLocation.Dept.Name);
            Assert.Equal("1", patient.Pact.ID);
            Assert.Equal("内科病区", patient.PVisit.PatientLocation.NurseCell.Name);
            Assert.Equal(1234.56m, patient.FT.TotCost);
            Assert.Equal(100.5m, patient.FT.OwnCost);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), patient.PVisit.InTime);
            Assert.Equal("015", patient.PVisit.PatientLocation.Bed.Name);
            Assert.Equal("O", patient.PVisit.PatientLocation.Bed.Status.ID);
            Assert.Equal("退休", patient.SIMainInfo.EmplType);
            Assert.Equal(DateTime.MinValue, patient.PVisit.OutTime);
            Assert.Equal("40岁", patient.Age);
        }

        [Fact]
        public void EmploymentTypeFollowsTheContract()
        {
            Rows.Patient("T100000002", "4");
            Rows.Insert("fin_ipr_siinmaininfo", new Dictionary<string, object> { { "inpatient_no", "T100000002" }, { "balance_no", 1 }, { "person_type", "13" } });
            Rows.Patient("T100000003", "2");
            Rows.Insert("fin_ipr_siinmaininfo", new Dictionary<string, object> { { "inpatient_no", "T100000003" }, { "balance_no", 1 }, { "person_type", "21" } });

            // Contract 4 with person type 13 gives "家属", while contract 2 gives "" even for person
            // type 21, which produces "退休" under contract 1 in the first test.
            Assert.Equal("家属", new RADT().QueryPatientInfoByInpatientNO("T100000002").SIMainInfo.EmplType);
            Assert.Equal("", new RADT().QueryPatientInfoByInpatientNO("T100000003").SIMainInfo.EmplType);
        }

        [Fact]
        public void UnknownOrQuotedNumbersGiveNullWithoutThrowing()
        {
            RADT radt = new RADT();
            // An unknown number gives null rather than an exception, and Err explains why.
            Assert.Null(radt.QueryPatientInfoByInpatientNO("T199999999"));
            Assert.Contains("没有找到患者信息", radt.Err);
            // A number made of quotes and an always-true condition must also come back null
            // without throwing, not as some seeded patient.
            Assert.Null(radt.QueryPatientInfoByInpatientNO("x' or '1'='1"));
        }

        [Fact]
        public void TransferRequestsListOnlyConfirmedOnesInOrder()
        {
            Rows.Insert("com_department", new Dictionary<string, object> { { "dept_code", "D01" }, { "dept_name", "外科" } });
            Rows.Insert("com_department", new Dictionary<string, object> { { "dept_code", "D02" }, { "dept_name", "内科" } });
            Rows.Insert("com_department", new Dictionary<string, object> { { "dept_code", "N02" }, { "dept_name", "外科病区" } });
            // The rows are (happen number, state): 3 and 1 in state 2, 2 in state 1. The expected
            // result is "1" then "3", so only state 2 is listed, in ascending happen number.
            foreach (object[] row in new[] { new object[] { 3, "2" }, new object[] { 1, "2" }, new object[] { 2, "1" } })
            {
                Rows.Insert("fin_ipr_shiftapply", new Dictionary<string, object>
                {
                    { "inpatient_no", "T100000004" }, { "happen_no", row[0] }, { "shift_state", row[1] }, { "old_dept_code", "D02" },
                    { "new_dept_code", "D01" }, { "new_nurse_cell_code", "N02" }, { "new_bed_code", "2302001" },
                });
            }

            ArrayList requests = new RADT().QueryShiftApply("T100000004");

            Assert.Equal(new[] { "1", "3" }, new[] { ((CShiftData)requests[0]).Shiftapply_happen_no, ((CShiftData)requests[1]).Shiftapply_happen_no });
            CShiftData first = (CShiftData)requests[0];
            // Department names are resolved from com_department for both the new and the old
            // department codes.
            Assert.Equal("外科", first.Shiftapply_new_dept_name);
            Assert.Equal("内科", first.Shiftapply_old_dept_name);
            Assert.Equal("外科病区", first.Shiftapply_new_nurse_name);
            // No old nurse cell is seeded, so that name comes back "".
            Assert.Equal("", first.Shiftapply_nurse_name);
            // A patient with no applications gives an empty list, not null.
            Assert.Empty(new RADT().QueryShiftApply("T100000005"));
        }
    }
}
