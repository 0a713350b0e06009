/*
 * Holds one herbal-order row for display. Usage, name, frequency and the doctor and nurse names
 * are plain public string fields. The two object-typed date properties store a DateTime as a
 * "yyyy-MM-dd" string and keep any other value unchanged. The row also carries the inpatient Order
 * and an OperEnvironment for the executing nurse, and both are replaced whole by their setters.
 */
using System;

namespace DoctorsAdvice.Class
{
    public class HerbsOrderModel : Neusoft.FrameWork.Models.NeuObject
    {
        private object motime_d;
        public string usage;
        public string ordername;
        public string frequency;
        public string doc_name;
        private object confirm_date;
        public string nurse_name;
        private Neusoft.HISFC.Models.Order.Inpatient.Order mo_order;
        private Neusoft.FrameWork.Public.ObjectHelper EmplHelper = new Neusoft.FrameWork.Public.ObjectHelper();
        /// <summary>
        /// Starts as a fresh instance, so ShortOrderExecNurse returns a non-null object until the
        /// setter replaces it.
        /// </summary>
        private Neusoft.HISFC.Models.Base.OperEnvironment shortOrderExecNurse = new Neusoft.HISFC.Models.Base.OperEnvironment();
        
        /// <summary>
        /// The instance passed here replaces the default helper created by the field initializer.
        /// </summary>
        public HerbsOrderModel(Neusoft.FrameWork.Public.ObjectHelper emplHelper)
        {
            this.EmplHelper = emplHelper;
        }

        /// <summary>
        /// 下达时间
        /// </summary>
        public object MOTIME_D
        {
            get
            {
                return this.motime_d;
            }
            set
            {
                if (value is DateTime)
                {
                    // Once a DateTime is assigned, the getter returns text and not a DateTime,
                    // such as "2023-03-05" for day 5 of month 3.
                    this.motime_d = ((DateTime)value).ToString("yyyy-MM-dd");
                }
                else
                {
                    this.motime_d = value;
                }
            }
        }

        /// <summary>
        /// 执行时间
        /// </summary>
        public object CONFIRM_DATE
        {
            get
            {
                return this.confirm_date;
            }
            set
            {
                if (value is DateTime)
                {
                    this.confirm_date = ((DateTime)value).ToString("yyyy-MM-dd");
                }
                else
                {
                    this.confirm_date = value;
                }
            }
        }

        public Neusoft.HISFC.Models.Order.Inpatient.Order MO_ORDER
        {
            get
            {
                return this.mo_order;
            }
            set
            {
                this.mo_order = value;
            }
        }

        #region 属性

        public Neusoft.HISFC.Models.Base.OperEnvironment ShortOrderExecNurse 
        {
            get 
            {
                return this.shortOrderExecNurse;
            }
            set
            {
                this.shortOrderExecNurse = value;
            }
        }
        #endregion
    }
}
