// Stand-in for the HIS models (not served by any registry): the patient, the inpatient order and
// the base types, with the members that DoctorsAdvice sets and reads. Nested objects are created
// with their owner, so chained sets such as PVisit.PatientLocation.Bed.Status.ID don't throw.
using System;
using Neusoft.FrameWork.Models;

namespace Neusoft.HISFC.Models.Base
{
    public class OperEnvironment : NeuObject
    {
        public DateTime OperTime { get; set; }
    }

    public class PageSize : NeuObject
    {
        public PageSize(string id, int width, int height)
        {
            this.ID = id;
            this.Width = width;
            this.Height = height;
        }

        public int Width { get; set; }
        public int Height { get; set; }
    }
}

namespace Neusoft.HISFC.Models.Order.Inpatient
{
    using Neusoft.HISFC.Models.Base;

    public class Order : NeuObject
    {
        public NeuObject ReciptDoctor = new NeuObject();
        public NeuObject Nurse = new NeuObject();
        public NeuObject DCNurse = new NeuObject();
        public OperEnvironment DCOper = new OperEnvironment();
        public OperEnvironment ShortOrderExecNurse = new OperEnvironment();
    }
}

namespace Neusoft.HISFC.Models.RADT
{
    public class PatientInfo : NeuObject
    {
        public PID PID = new PID();
        public PVisit PVisit = new PVisit();
        public NeuObject Sex = new NeuObject(), Profession = new NeuObject(), Nationality = new NeuObject();
        public NeuObject MaritalStatus = new NeuObject(), Country = new NeuObject(), BloodType = new NeuObject();
        public NeuObject DoctorReceiver = new NeuObject();
        public Kin Kin = new Kin();
        public Disease Disease = new Disease();
        public Pact Pact = new Pact();
        public FT FT = new FT();
        public SIMainInfo SIMainInfo = new SIMainInfo();
        public string SSN, IDCard, SpellCode, CompanyName, PhoneBusiness, AddressHome, PhoneHome, DIST, AreaCode;
        public string Height, Weight, ClinicDiagnose, ProCreateNO, CaseState, ExtendFlag, ExtendFlag1, ExtendFlag2;
        public string MainDiagnose, Age, NormalName;
        public DateTime Birthday, BalanceDate;
        public int InTimes, BalanceNO;
        public bool IsHasBaby, IsEncrypt, IsStopAcount;
    }

    public class PID
    {
        public string PatientNO, CardNO, CaseNO;
    }

    public class PVisit
    {
        public Location PatientLocation = new Location();
        public NeuObject MedicalType = new NeuObject(), AdmittingDoctor = new NeuObject(), AttendingDoctor = new NeuObject();
        public NeuObject ConsultingDoctor = new NeuObject(), TempDoctor = new NeuObject(), AdmittingNurse = new NeuObject();
        public NeuObject Circs = new NeuObject(), AdmitSource = new NeuObject(), InSource = new NeuObject();
        public NeuObject InState = new NeuObject(), ICULocation = new NeuObject(), ZG = new NeuObject(), AlertType = new NeuObject();
        public DateTime InTime, PreOutTime, OutTime, BeginDate, EndDate;
        public decimal MoneyAlert;
        public string BoardState;
    }

    public class Location
    {
        public NeuObject Dept = new NeuObject(), NurseCell = new NeuObject();
        public Bed Bed = new Bed();
        public string Building, Floor, Room;
    }

    public class Bed : NeuObject
    {
        public NeuObject Status = new NeuObject();
        public string InpatientNO;
    }

    public class Kin : NeuObject
    {
        public NeuObject Relation = new NeuObject();
        public string RelationPhone, RelationAddress;
    }

    public class Disease
    {
        public bool IsMainDisease, IsAlleray;
        public NeuObject Tend = new NeuObject();
    }

    public class Pact : NeuObject
    {
        public NeuObject PayKind = new NeuObject();
    }

    public class FT
    {
        public decimal TotCost, OwnCost, PayCost, PubCost, LeftCost, RebateCost, PrepayCost, BalancedCost, BalancedPrepayCost;
        public decimal TransferPrepayCost, TransferTotCost, OvertopCost, DayLimitCost, BloodLateFeeCost, BedLimitCost;
        public decimal AirLimitCost, DayLimitTotCost, BoardCost, BoardPrepayCost, DrugFeeTotCost;
        public int FixFeeInterval;
        public DateTime PreFixFeeDateTime;
        public string BedOverDeal;
        public FTRate FTRate = new FTRate();
    }

    public class FTRate
    {
        public decimal OwnRate, PayRate;
    }

    public class SIMainInfo
    {
        public string EmplType;
    }
}
