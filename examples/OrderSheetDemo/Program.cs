/*
 * Main checks that exactly one inpatient number is given, puts it on a new DoctorStationHost,
 * docks an OrderSheetPanel holding that host in a 900×900 form and calls OnHostInitialized before
 * the message loop starts. SetPatient builds a long-term, a short-term and a herbal order sheet
 * from the patient's visit data and fixed sample orders, and writes the patient's transfer
 * requests to the console. It then shows the three sheets as tabs, with print and reprint buttons
 * that act on whichever tab is selected.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DoctorsAdvice.BizLogic;
using DoctorsAdvice.Class;
using DoctorsAdvice.Components;
using DoctorsAdvice.EmrInterface;
using Neusoft.Emr.DoctorStation.Port;
using Neusoft.FrameWork.Models;
using Neusoft.FrameWork.Public;
using Neusoft.HISFC.Models.Order.Inpatient;
using Neusoft.HISFC.Models.RADT;

namespace OrderSheetDemo
{
    /// <summary>Plays the doctor station: hands the plug-in a host with the inpatient number, then initializes it.</summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms controls need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Zero arguments or two or more arguments print the usage line and exit before any
            // window is created.
            if (args.Length != 1)
            {
                Console.WriteLine("usage: OrderSheetDemo <inpatient_no>");
                return;
            }
            DoctorStationHost host = new DoctorStationHost();
            host.InPatientInfo.HisInpatientNo = args[0];
            OrderSheetPanel panel = new OrderSheetPanel { Dock = DockStyle.Fill, Host = host };
            Form form = new Form { Text = "医嘱单 " + args[0], Size = new Size(900, 900) };
            form.Controls.Add(panel);
            // Called after the panel is on the form but before Application.Run, so anything it
            // adds to the panel is in place when the form first shows.
            panel.OnHostInitialized();
            Application.Run(form);
        }
    }

    /// <summary>The caller's part: one page of each sheet for the patient, with print and reprint buttons.</summary>
    internal class OrderSheetPanel : ucEmrBase
    {
        public override void SetPatient(PatientInfo patient)
        {
            // The lookup holds the two staff IDs that Signed and the stop fields below assign,
            // D001 and N001, and it is handed to every order model.
            ObjectHelper employees = new ObjectHelper(new ArrayList { new NeuObject { ID = "D001", Name = "李明" }, new NeuObject { ID = "N001", Name = "王芳" } });
            DateTime day = patient.PVisit.InTime;
            // Only a sex ID of exactly "F" gives 女; any other value, empty included, gives 男.
            string sex = patient.Sex.ID == "F" ? "女" : "男", dept = patient.PVisit.PatientLocation.Dept.Name, bed = patient.PVisit.PatientLocation.Bed.Name;

            ucLongTermOrder longTerm = new ucLongTermOrder();
            // The long-term header is the only one that takes a room; all three headers are
            // labelled page "1".
            longTerm.HeadInit("示例医院", patient.Name, sex, dept, patient.PVisit.PatientLocation.Room, bed, patient.PID.PatientNO, "1");
            longTerm.Display(0, new LongOrderModel(employees) { ID = "1", MOTIME_D = day, MOTIME_H = day, ORDERNAME = "一级护理", CONFIRMTIME = day.AddMinutes(20), MO_ORDER = Signed("MO001") });
            // The second long-term row is stopped: setting DCOper and DCNurse fills the stop
            // signature columns, and the end date and time fall three days after admission.
            LongOrderModel stopped = new LongOrderModel(employees) { ID = "3", MOTIME_D = day, MOTIME_H = day, ORDERNAME = "0.9%氯化钠注射液 250ml 静滴 qd", CONFIRMTIME = day.AddMinutes(20), MO_ORDER = Signed("MO002") };
            stopped.MO_ORDER.DCOper.ID = "D001";
            stopped.MO_ORDER.DCNurse.ID = "N001";
            stopped.ENDTIME_D = day.AddDays(3);
            stopped.ENDTIME_H = day.AddDays(3);
            longTerm.Display(1, stopped);

            ucShortTermOrder shortTerm = new ucShortTermOrder();
            shortTerm.HeadInit("示例医院", patient.Name, sex, dept, bed, patient.PID.PatientNO, "1");
            // This short-term order also gets an executing nurse and a time one hour after
            // admission; the second short-term order keeps only the default signatures.
            Order executed = Signed("MO003");
            executed.ShortOrderExecNurse.ID = "N002";
            executed.ShortOrderExecNurse.OperTime = day.AddHours(1);
            shortTerm.Display(0, new ShortOrderModel(employees) { ID = "2", MOTIME_D = day, MOTIME_H = day, ORDERNAME = "血常规", STATUS = "", MO_ORDER = executed });
            shortTerm.Display(1, new ShortOrderModel(employees) { ID = "3", MOTIME_D = day, MOTIME_H = day, ORDERNAME = "胸部正位片", STATUS = "", MO_ORDER = Signed("MO004") });

            ucHerbsListOrder herbs = new ucHerbsListOrder();
            herbs.HeadInit("示例医院", patient.Name, sex, dept, bed, patient.PID.PatientNO, "1");
            string[] herbNames = { "黄芪 30g", "当归 10g", "白术 15g" };
            // Each herb name's index is also its sheet row, so the three herbs fill rows 0 to 2.
            for (int row = 0; row < herbNames.Length; row++)
            {
                herbs.Display(row, new HerbsOrderModel(employees) { MOTIME_D = day, usage = "水煎服", ordername = herbNames[row], frequency = "每日一剂", doc_name = "李明", CONFIRM_DATE = day.AddDays(7), nurse_name = "王芳" });
            }

            // Transfer requests are looked up by patient.ID, not by the inpatient number passed on
            // the command line.
            foreach (CShiftData shift in new RADT().QueryShiftApply(patient.ID))
            {
                Console.WriteLine("转科申请 {0}: {1} → {2}，{3} → {4}，床位 {5} → {6}", shift.Shiftapply_happen_no, shift.Shiftapply_old_dept_name, shift.Shiftapply_new_dept_name,
                    shift.Shiftapply_nurse_name, shift.Shiftapply_new_nurse_name, shift.Shiftapply_old_bed_code, shift.Shiftapply_new_bed_code);
            }

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            // Both arrays are in the same order as the tabs added below, so the selected tab index
            // picks the matching sheet's action.
            Action[] print = { () => longTerm.Print(true), () => shortTerm.Print(true), () => herbs.Print(true) };
            Action[] reprint = { longTerm.SelectPrint, shortTerm.SelectPrint, herbs.SelectPrint };
            foreach (Control sheet in new Control[] { longTerm, shortTerm, herbs })
            {
                TabPage page = new TabPage(sheet == longTerm ? "长期医嘱" : sheet == shortTerm ? "临时医嘱" : "草药医嘱") { AutoScroll = true };
                page.Controls.Add(sheet);
                tabs.TabPages.Add(page);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            Button printButton = new Button { Text = "打印" }, reprintButton = new Button { Text = "补打" };
            printButton.Click += (sender, e) => print[tabs.SelectedIndex]();
            reprintButton.Click += (sender, e) => reprint[tabs.SelectedIndex]();
            buttons.Controls.AddRange(new Control[] { printButton, reprintButton });
            // Docking is laid out starting from the last-added control, so the button strip takes
            // the top 34 pixels and the tab control fills what is left.
            this.Controls.Add(tabs);
            this.Controls.Add(buttons);
        }

        /// <summary>
        /// Builds an order whose prescribing doctor is D001 and whose nurse is N001; the sheets
        /// pass these IDs on to their signature cells.
        /// </summary>
        private static Order Signed(string id)
        {
            Order order = new Order { ID = id };
            order.ReciptDoctor.ID = "D001";
            order.Nurse.ID = "N001";
            return order;
        }
    }
}
