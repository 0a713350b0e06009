/*
 * Turns values assigned to object-typed properties into display text for long and short order
 * rows. DateTime values become "MM.dd" or "HH:mm" strings, and other values are stored unchanged.
 * The employee properties go through selectemployee, which resolves them with the injected
 * EmplHelper unless the value is a single full-width quote character. Several setters read ID when
 * they run: LongOrderModel's end-side setters keep a value only when ID is "3" or "4", and
 * ShortOrderModel's STATUS swaps in a fixed marker in that same case. ID must therefore be set
 * before those properties, because a later change to ID does not recompute them.
 */
using System;

namespace DoctorsAdvice.Class
{
    /// <summary>
    /// Start-side values carry the _M suffix or no suffix, and end-side values carry the _E suffix.
    /// Most end-side setters are gated by ID.
    /// </summary>
    public class LongOrderModel : Neusoft.FrameWork.Models.NeuObject
    {
        private object motime_d;
        private object motime_h;
        public string ORDERNAME;
        private object recitdoctor_m;
        private object confirmtime;
        private object nurse_m;
        private object checker_m;

        private object endtime_d;
        private object endtime_h;
        private object reciptdoctor_e;
        private object nurse_e;
        private object checker_e;
        /// <summary>
        /// This default is overwritten in the constructor, so every lookup uses the helper the
        /// caller passed in.
        /// </summary>
        private Neusoft.FrameWork.Public.ObjectHelper EmplHelper = new Neusoft.FrameWork.Public.ObjectHelper();
        private Neusoft.HISFC.Models.Order.Inpatient.Order mo_order;


        public LongOrderModel(Neusoft.FrameWork.Public.ObjectHelper emplHelper)
        {
            this.EmplHelper = emplHelper;
        }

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
                    // Keeps only month and day, with both zero-padded: month 3, day 5 yields
                    // "03.05", and the year is dropped.
                    this.motime_d = ((DateTime)value).ToString("MM.dd");
                }
                else
                {
                    this.motime_d = value;
                }
            }
        }
        public object MOTIME_H
        {
            get
            {
                return this.motime_h;
            }
            set
            {
                if (value is DateTime)
                {
                    // Uses a 24-hour clock and drops seconds, so a time of 14:07:59 is stored as
                    // "14:07".
                    this.motime_h = ((DateTime)value).ToString("HH:mm");
                }
                else
                {
                    this.motime_h = value;
                }
            }
        }
        public object RECITDOCTOR_M
        {
            get
            {
                return this.recitdoctor_m;
            }
            set
            {
                
                // The value is turned into text first, so the lookup key is its string form; the
                // stored result is what selectemployee returns.
                this.recitdoctor_m = this.selectemployee(value.ToString());
            }
        }
        public object CONFIRMTIME
        {
            get
            {
                return this.confirmtime;
            }
            set
            {
                if (value is DateTime)
                {
                    this.confirmtime = ((DateTime)value).ToString("HH:mm");
                }
                else
                {
                    this.confirmtime = value;
                }
            }
        }
        public object NURSE_M
        {
            get
            {
                return this.nurse_m;
            }
            set
            {
                // Resolved the same way as RECITDOCTOR_M.
                this.nurse_m = this.selectemployee(value.ToString());
            }
        }
        public object CHECKER_M
        {
            get
            {
                return this.checker_m;
            }
            set
            {
                // Stored as given, without an employee lookup, unlike NURSE_M.
                this.checker_m = value;
            }
        }
        
        public object ENDTIME_D
        {
            get
            {
                return this.endtime_d;
            }
            set
            {
                // With ID "3" a DateTime is stored as "MM.dd"; with any other ID, such as "1", an
                // empty string is stored whatever value was assigned.
                if (this.ID == "3" || this.ID == "4")
                {
                    if (value is DateTime)
                    {
                        this.endtime_d = ((DateTime)value).ToString("MM.dd");
                    }
                    else
                    {
                        this.endtime_d = value;
                    }
                }
                else
                {
                    this.endtime_d = "";
                }
            }
        }
        public object ENDTIME_H
        {
            get
            {
                return this.endtime_h;
            }
            set
            {
                // Uses the same ID gate as ENDTIME_D, but formats the value as "HH:mm".
                if (this.ID == "3" || this.ID == "4")
                {
                    if (value is DateTime)
                    {
                        this.endtime_h = ((DateTime)value).ToString("HH:mm");
                    }
                    else
                    {
                        this.endtime_h = value;
                    }
                }
                else
                {
                    this.endtime_h = "";
                }
            }
        }
        public object RECIPTDOCTOR_E 
        {
            get
            {
                return this.reciptdoctor_e;
            }
            set
            {
                if (this.ID == "3" || this.ID == "4")
                {
                    // The employee lookup only runs when ID passes the gate; otherwise the
                    // assigned value is ignored.
                    this.reciptdoctor_e = this.selectemployee(value.ToString());
                }
                else
                {
                    this.reciptdoctor_e = "";
                }

            }
        }
        public object NURSE_E 
        {
            get
            {
                return this.nurse_e;
            }
            set
            {
                if (this.ID == "3" || this.ID == "4")
                {
                    this.nurse_e = this.selectemployee(value.ToString());
                }
                else
                {
                    this.nurse_e = "";
                }
            }
        }
        public object CHECKER_E 
        {
            get
            {
                return this.checker_e;
            }
            set
            {
                // Unlike the other end-side setters, this one ignores ID and stores the value
                // unchanged.
                this.checker_e = value;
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

        /// <summary>
        /// A value equal to a single full-width quote character is returned as is. Any other value
        /// is looked up by its string form through EmplHelper.GetName, and that result is returned.
        /// </summary>
        private object selectemployee(object value)
        {
            if (value.ToString() == "＂") return value;
            else
                return this.EmplHelper.GetName(value.ToString());
        }
    }
    /// <summary>
    /// Mirrors LongOrderModel's start-side properties and formatting. It has no end-side fields and
    /// adds STATUS instead.
    /// </summary>
    public class ShortOrderModel : Neusoft.FrameWork.Models.NeuObject
    {
        private object motime_d;
        private object motime_h;
        public string ORDERNAME;
        private string status;
        private object recitdoctor_m;
        private object confirmtime;
        private object nurse_m;
        private object checker_m;
        private Neusoft.HISFC.Models.Order.Inpatient.Order mo_order;
        private Neusoft.FrameWork.Public.ObjectHelper EmplHelper = new Neusoft.FrameWork.Public.ObjectHelper();


        public ShortOrderModel(Neusoft.FrameWork.Public.ObjectHelper emplHelper)
        {
            this.EmplHelper = emplHelper;
        }

        public object MOTIME_D
        {
            get
            {
                return this.motime_d;
            }
            set
            {
                
                    
                // Formats as "MM.dd", the same as LongOrderModel.MOTIME_D, so both row types show
                // dates alike.
                if (value is DateTime)
                {
                    this.motime_d = ((DateTime)value).ToString("MM.dd");
                }
                else
                {
                    this.motime_d = value;
                }
            }
        }
        public object MOTIME_H
        {
            get
            {
                return this.motime_h;
            }
            set
            {
                
                if (value is DateTime)
                {
                    this.motime_h = ((DateTime)value).ToString("HH:mm");
                }
                else
                {
                    this.motime_h = value;
                }
            }
        }
        public string STATUS
        {
            get
            {
                return this.status;
            }
            set
            {
                // When ID is "3" or "4", the assigned value is discarded and "（作废）" is stored. For
                // any other ID the value is kept as given.
                if (this.ID == "3" || this.ID == "4")
                {
                    this.status = "（作废）";
                }
                else
                {
                    this.status = value;
                }
            }
        }
        public object RECITDOCTOR_M
        {
            get
            {
                return this.recitdoctor_m;
            }
            set
            {
                // Resolved through selectemployee using the value's string form.
                this.recitdoctor_m = this.selectemployee(value.ToString());
            }
        }
        public object CONFIRMTIME
        {
            get
            {
                return this.confirmtime;
            }
            set
            {
                if (value is DateTime)
                {
                    // Stores only hours and minutes, like LongOrderModel.CONFIRMTIME.
                    this.confirmtime = ((DateTime)value).ToString("HH:mm");
                }
                else
                {
                    this.confirmtime = value;
                }
            }
        }
        public object NURSE_M
        {
            get
            {
                return this.nurse_m;
            }
            set
            {
                this.nurse_m = this.selectemployee(value.ToString());
            }
        }
        public object CHECKER_M
        {
            get
            {
                return this.checker_m;
            }
            set
            {
                // Stored unchanged, with no employee lookup.
                this.checker_m = value;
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
        /// <summary>
        /// Works the same as LongOrderModel.selectemployee: the full-width quote passes through,
        /// and everything else is resolved with this row's EmplHelper.
        /// </summary>
        private object selectemployee(object value)
        {
            if (value.ToString() == "＂") return value;
            else
                return this.EmplHelper.GetName(value.ToString());
        }

    }
}
