/*
 * Checks that the EMR base control, once its host finishes initializing, looks up the host's
 * inpatient number and hands the patient it finds to SetPatient, or shows a warning instead.
 * PatientPanel subclasses ucEmrBase so that it records each SetPatient call and exposes the
 * protected lookup error and patient field. Initialized builds a panel, attaches a host only when
 * given a number, and runs OnHostInitialized under Ui.Answer, which clicks away message boxes and
 * collects their texts. Each test seeds its patient row through Rows first, because the lookup
 * reads the database.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DoctorsAdvice.EmrInterface;
using Neusoft.Emr.DoctorStation.Port;
using Neusoft.HISFC.Models.RADT;
using Xunit;

namespace DoctorsAdvice.Tests
{
    public class EmrBaseTests
    {
        /// <summary>
        /// The override only records its argument, so the Patient property shows whatever the base
        /// class itself stores in patient.
        /// </summary>
        private class PatientPanel : ucEmrBase
        {
            public readonly List<PatientInfo> Patients = new List<PatientInfo>();

            public string LookUpError
            {
                get { return this.radtManager.Err; }
            }

            public PatientInfo Patient
            {
                get { return this.patient; }
            }

            public override void SetPatient(PatientInfo patientInfo)
            {
                this.Patients.Add(patientInfo);
            }
        }

        /// <summary>
        /// A null number leaves Host unset, while an empty one still attaches a host with an empty
        /// number; the second test expects both to end with the same warning.
        /// </summary>
        private static PatientPanel Initialized(string inpatientNo, out string warnings)
        {
            PatientPanel panel = new PatientPanel();
            if (inpatientNo != null)
            {
                DoctorStationHost host = new DoctorStationHost();
                host.InPatientInfo.HisInpatientNo = inpatientNo;
                panel.Host = host;
            }
            // Every message box shown is answered OK, and warnings gets their texts joined by "|",
            // or "" when none appeared.
            warnings = Ui.Answer(DialogResult.OK, panel.OnHostInitialized);
            return panel;
        }

        [Fact]
        public void HostInitializedHandsTheHostsPatientToSetPatient()
        {
            Rows.Patient("T200000001", "1");
            string warnings;
            PatientPanel panel = Initialized("T200000001", out warnings);
            Assert.Equal("", warnings);
            Assert.Equal("T200000001", Assert.Single(panel.Patients).ID);
        }

        [Fact]
        public void UnknownPatientOrMissingHostWarnsAndSetsNoPatient()
        {
            Rows.Patient("T200000002", "1");
            string warnings;
            // The first run with a known number records one patient; changing the number and
            // running the handler again shows that the second run adds nothing and leaves the
            // patient field null.
            PatientPanel unknown = Initialized("T200000002", out warnings);
            unknown.Host.InPatientInfo.HisInpatientNo = "T299999999";
            warnings = Ui.Answer(DialogResult.OK, unknown.OnHostInitialized);
            Assert.Equal("没有找到患者！", warnings);
            Assert.Single(unknown.Patients);
            Assert.Null(unknown.Patient);

            foreach (string inpatientNo in new[] { null, "" })
            {
                PatientPanel noHost = Initialized(inpatientNo, out warnings);
                Assert.Equal("错误emrHost为空", warnings);
                Assert.Empty(noHost.Patients);
                // The empty lookup error next to the host warning is what the test takes to mean
                // that no lookup failed.
                Assert.Equal("", noHost.LookUpError);
            }
        }
    }
}
