// Stand-in for the doctor station's plug-in port. The doctor station is a host program and is not
// rebuilt: these are the types a plug-in sees, and DoctorStationHost lets whoever plays the host
// hand a plug-in the current inpatient number.
using System;
using System.Collections.Generic;
using Neusoft.Emr.DoctorStation.Model;

namespace Neusoft.Emr.DoctorStation.Model
{
    public class TreeItem
    {
    }

    /// <summary>The patient the doctor station has open.</summary>
    public class InPatientInfo
    {
        public string HisInpatientNo = string.Empty;
    }
}

namespace Neusoft.Emr.DoctorStation.Port
{
    /// <summary>The modes a plug-in is opened in: add, modify, delete.</summary>
    public enum OperationModel
    {
        Add,
        Modify,
        Delete
    }

    public interface IAction
    {
    }

    public interface IHost
    {
        InPatientInfo InPatientInfo { get; }
    }

    public class DisposingEventArgs : EventArgs
    {
    }

    public interface IPlugin
    {
        IHost Host { get; set; }
        TreeItem MenuItem { get; set; }
        OperationModel OperationModel { get; set; }
        IList<IAction> Actions { get; set; }
        void OnHostInitialized();
        void OnActionsInitialized();
        void OnDisposing(DisposingEventArgs e);
    }

    public class DoctorStationHost : IHost
    {
        private InPatientInfo inPatientInfo = new InPatientInfo();

        public InPatientInfo InPatientInfo
        {
            get { return this.inPatientInfo; }
        }
    }
}
