/*
 * Holds one transfer request as plain text fields, so dates, states and codes all stay strings.
 * The demo prints the request number, old and new department names, old and new nurse names, and
 * old and new bed codes.
 */
namespace DoctorsAdvice.Class
{
    /// <summary>
    /// 转科申请记录：RADT.QueryShiftApply 按列填写的一行，全部为文本
    /// </summary>
    public class CShiftData
    {
        public string Shiftapply_inpatient_no;
        public string Shiftapply_happen_no;
        /// <summary>
        /// Department, nurse and bed each appear as an old and a new value.
        /// </summary>
        public string Shiftapply_new_dept_code;
        public string Shiftapply_old_dept_code;
        public string Shiftapply_new_nurse_code;
        public string Shiftapply_nurse_cell_code;
        public string Shiftapply_shift_state;
        public string Shiftapply_confirm_opercode;
        public string Shiftapply_confirm_date;
        public string Shiftapply_cancel_code;
        public string Shiftapply_cancel_date;
        public string Shiftapply_mark;
        public string Shiftapply_oper_code;
        public string Shiftapply_oper_date;
        public string Shiftapply_old_bed_code;
        public string Shiftapply_new_bed_code;
        public string Shiftapply_new_dept_name;
        public string Shiftapply_old_dept_name;
        public string Shiftapply_new_nurse_name;
        public string Shiftapply_nurse_name;
    }
}
