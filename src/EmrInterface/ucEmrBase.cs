/*
 * A base WinForms control that plugs into the EMR doctor-station host and loads the host's current
 * inpatient for subclasses. The host sets Host, MenuItem, OperationModel and Actions through plain
 * property setters. When the host then calls OnHostInitialized, the inpatient number from Host is
 * looked up through radtManager, the result is stored in patient, and the virtual SetPatient is
 * called. OnActionsInitialized and OnDisposing do nothing here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Neusoft.FrameWork.WinForms.Controls;
using Neusoft.Emr.DoctorStation.Port;

namespace DoctorsAdvice.EmrInterface
{
    public partial class ucEmrBase : ucBaseControl, IPlugin, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        #region 字段
        protected Neusoft.Emr.DoctorStation.Port.IHost emrHost = null;
        protected OperationModel operationModel = default(OperationModel);
        /// <summary>
        /// Starts as an empty TreeItem, so MenuItem is not null before the host assigns one.
        /// </summary>
        protected Neusoft.Emr.DoctorStation.Model.TreeItem menuItem = new Neusoft.Emr.DoctorStation.Model.TreeItem();
        protected Neusoft.HISFC.Models.RADT.PatientInfo patient;
        /// <summary>
        /// One instance per control, used only for the patient lookup in OnHostInitialized.
        /// </summary>
        protected DoctorsAdvice.BizLogic.RADT radtManager = new DoctorsAdvice.BizLogic.RADT();
        /// <summary>
        /// Stays null until the host assigns Actions.
        /// </summary>
        private IList<IAction> actions;
        #endregion

        #region 构造函数
        public ucEmrBase()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 公有方法
        /// <summary>
        /// Empty in the base; a subclass overrides it to load its own patient data. It is called
        /// only after a successful lookup.
        /// </summary>
        public virtual void SetPatient(Neusoft.HISFC.Models.RADT.PatientInfo patientInfo) { }

        /// <summary>
        /// 实现接口IPlugin的方法：初始化宿主时触发
        /// </summary>
        public void OnHostInitialized()
        {
            // Host must be assigned before this callback. An empty inpatient number is handled
            // like a missing host: a message is shown and patient keeps its previous value.
            if (this.emrHost == null || this.emrHost.InPatientInfo.HisInpatientNo == string.Empty)
            {
                MessageBox.Show("错误emrHost为空");
                return;
            }

            Neusoft.HISFC.Models.RADT.PatientInfo patientinfo = radtManager.QueryPatientInfoByInpatientNO(this.emrHost.InPatientInfo.HisInpatientNo);
            if (patientinfo == null)
            {
                patient = null;
                MessageBox.Show("没有找到患者！");
            }
            else
            {
                // patient is stored before SetPatient runs, so an override can read either the
                // field or the argument. When the lookup finds nothing, patient is cleared and
                // SetPatient is not called.
                patient = patientinfo;
                this.SetPatient(patientinfo);
            }
        }

        /// <summary>
        /// 实现接口IPlugin的方法：当Actions被外部赋值后触发
        /// </summary>
        public void OnActionsInitialized()
        {
        }

        /// <summary>
        /// 实现接口IPlugin的方法：当宿主正被释放时触发
        /// </summary>
        public void OnDisposing(Neusoft.Emr.DoctorStation.Port.DisposingEventArgs e)
        {
        }
        #endregion

        #region IPlugin接口实现
        /// <summary>
        /// 插件嵌入的宿主
        /// </summary>
        public IHost Host
        {
            get { return this.emrHost; }
            set { this.emrHost = value; }
        }

        /// <summary>
        /// 插件自身的菜单项
        /// </summary>
        public Neusoft.Emr.DoctorStation.Model.TreeItem MenuItem
        {
            get { return this.menuItem; }
            set { this.menuItem = value; }
        }

        /// <summary>
        /// 插件的操作模式(新增、修改、删除等)
        /// </summary>
        public OperationModel OperationModel
        {
            get { return this.operationModel; }
            set { this.operationModel = value; }
        }

        /// <summary>
        /// 宿主传递一组插件可执行的方法到这里
        /// </summary>
        public IList<IAction> Actions
        {
            get { return this.actions; }
            set { this.actions = value; }
        }
        #endregion

    }
}
