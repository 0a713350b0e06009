/*
 * Fills a one-page grid of herbal order records under a patient header and prints that page,
 * either whole or with only the chosen cells visible. The header text and row values are whatever
 * HeadInit and Display last wrote, so both must run before a print for that data to appear. Print
 * sends the whole panel to the printer on an 800 by 1145 page. SelectPrint calls ThisStyle(false)
 * to whiten the header labels, grid lines and every unselected cell, asks the user to confirm,
 * prints, and then calls ThisStyle(true) to restore the normal look whatever the answer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neusoft.FrameWork.WinForms.Classes;
using System.Drawing.Printing;
using Neusoft.HISFC.Models.Base;
using DoctorsAdvice.Class;
namespace DoctorsAdvice.Components
{
    public partial class ucHerbsListOrder : Neusoft.FrameWork.WinForms.Controls.ucBaseControl
    {
        public ucHerbsListOrder()
        {
            InitializeComponent();
        }
        

        /// <summary>
        /// Writes one record into the seven columns of the given row, in the same order as the
        /// column headers set up in the designer. The designer gives the sheet 15 rows, so row has
        /// to fall inside the sheet's current row count.
        /// </summary>
        public void Display(int row,HerbsOrderModel som)
        {
            fpSpread1_Sheet1.Cells[row, 0].Value = som.MOTIME_D;
            fpSpread1_Sheet1.Cells[row, 1].Value = som.usage;
            fpSpread1_Sheet1.Cells[row, 2].Value = som.ordername;
            fpSpread1_Sheet1.Cells[row, 3].Value = som.frequency;
            fpSpread1_Sheet1.Cells[row, 4].Value = som.doc_name;
            fpSpread1_Sheet1.Cells[row, 5].Value = som.CONFIRM_DATE;
            fpSpread1_Sheet1.Cells[row, 6].Value = som.nurse_name;
            
        }

        /// <summary>
        /// Sets every header label from the arguments. Each argument is dereferenced with ToString,
        /// so a null argument throws a NullReferenceException before any later label is set. The
        /// page label wraps tab in fixed text, so a tab of "3" shows as 第3页.
        /// </summary>
        public void HeadInit(string HosName, string Name, string Sex, string Dept, string Bed, string PatientNo,  string tab)
        {
            lblShortHosName.Text = HosName.ToString();
            lblShortName.Text = Name.ToString();
            lblShortSex.Text = Sex.ToString();
            lblShortDept.Text = Dept.ToString();

            lblShortBed.Text = Bed.ToString();
            lblShortPatientNo.Text = PatientNo.ToString();

            lbltab.Text = "第" + tab.ToString() + "页";
        }

        /// <summary>
        /// 打印医嘱
        /// </summary>
        /// <param name="bl">是否带表格边线打印</param>
        public void Print(bool bl)
        {
            Neusoft.FrameWork.WinForms.Classes.Print p = new Neusoft.FrameWork.WinForms.Classes.Print();
           
            // The page is named "orderPrint" and sized 800 by 1145 before it is handed to the
            // print helper.
            PageSize pageSize = new PageSize("orderPrint",800,1145);
            // Scaling is turned off here and is not reset afterwards, so the control keeps
            // AutoScaleMode.None after any print.
            this.AutoScaleMode = AutoScaleMode.None;
            p.SetPageSize(pageSize);
            // bl only decides which enuControlBorder value the helper gets. SelectPrint always
            // passes false.
            if (bl)
            {
                p.ControlBorder = Neusoft.FrameWork.WinForms.Classes.enuControlBorder.NoBorder;
            }
            else
            {
                p.ControlBorder = Neusoft.FrameWork.WinForms.Classes.enuControlBorder.Nothing;
            }
            
            // Only neuPanel1 is printed, at offset 0,0. It holds every label and the grid, so
            // their current visibility and colours are what reach the page.
            p.PrintPage(0, 0, this.neuPanel1);

        }

        /// <summary>
        /// 选择打印
        /// </summary>
        public void SelectPrint()
        {
            // Styling is switched to selection-only mode before the prompt, so the user sees the
            // blanked page while deciding.
            ThisStyle(false);
            if (MessageBox.Show("是否补打该页", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Print(false);
                // Both branches end with ThisStyle(true), so the normal view comes back whether or
                // not the page was printed.
                ThisStyle(true);
            }
            else
            {
                ThisStyle(true);
            }
        }

        /// <summary>
        /// Toggles between the normal view and a view where only selected cells show. It hides or
        /// shows all thirteen header and title labels, then recolours grid lines, the border and
        /// every cell.
        /// </summary>
        private void ThisStyle(bool isShow)
        {
            this.lblShortHosName.Visible = isShow;
            this.lblShortPatientNo.Visible = isShow;
            this.lblShortName.Visible = isShow;
            this.lblShortSex.Visible = isShow;
            this.lblShortBed.Visible = isShow;
            this.lblShortDept.Visible = isShow;
            this.neuLabel23.Visible = isShow;
            this.neuLabel13.Visible = isShow;
            this.neuLabel16.Visible = isShow;
            this.neuLabel24.Visible = isShow;
            this.neuLabel7.Visible = isShow;
            this.neuLabel5.Visible =isShow;
            this.lbltab.Visible =isShow;
            if (isShow)
            {
                this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;
                this.fpSpread1_Sheet1.ColumnHeader.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1_Sheet1.ColumnHeader.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1.BorderStyle = BorderStyle.FixedSingle;
                // Every cell is set back to black, which replaces any per-cell foreground colour
                // that was set before.
                for (int i = 0; i < this.fpSpread1_Sheet1.Rows.Count; i++)
                {
                    for (int j = 0; j < this.fpSpread1_Sheet1.Columns.Count; j++)
                    {
                        fpSpread1_Sheet1.Cells[i, j].ForeColor = System.Drawing.Color.Black;
                    }
                }
            }
            else
            {
                this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;
                this.fpSpread1_Sheet1.ColumnHeader.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1_Sheet1.ColumnHeader.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1.BorderStyle = BorderStyle.None;
                for (int i = 0; i < this.fpSpread1_Sheet1.Rows.Count; i++)
                {
                    for (int j = 0; j < this.fpSpread1_Sheet1.Columns.Count; j++)
                    {
                        // A cell stays visible only if it is selected. For example, if the user
                        // selected only cell (3,2), every other cell is drawn white on white, so
                        // that prescription cell is the only text left on the printed page.
                        if (fpSpread1_Sheet1.IsSelected(i, j))
                        {
                            fpSpread1_Sheet1.Cells[i, j].ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            fpSpread1_Sheet1.Cells[i, j].ForeColor = System.Drawing.Color.White;
                        }
                    }
                }
            }
        }

        private void ucHerbsListOrder_Load(object sender, EventArgs e)
        {

        }
    }
}
