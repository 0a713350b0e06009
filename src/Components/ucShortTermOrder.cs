/*
 * Renders one page of a short-term order sheet: HeadInit fills the header labels and the page
 * caption, Display writes one order into a row of the 15-row, 9-column grid, and Print sends the
 * panel holding both to an 800 by 1145 page. SelectPrint handles reprinting only the selected
 * cells. It snapshots the sheet, turns headers, grid lines and every unselected cell white, asks
 * the user, prints borderless on Yes, and restores the look either way. ThisStyle(true) reads cell
 * types from that snapshot, so it relies on SelectPrint having taken it first.
 */
using System;
using System.Windows.Forms;
using Neusoft.FrameWork.WinForms.Controls;
using Neusoft.FrameWork.Models;
using Neusoft.FrameWork.WinForms.Classes;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace DoctorsAdvice.Components
{
    public partial class ucShortTermOrder : Neusoft.FrameWork.WinForms.Controls.ucBaseControl
    {
        public ucShortTermOrder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes a signature into a given cell; Display uses it for columns 4, 5 and 7.
        /// </summary>
        private LNCAINT.SignManager lnca = new LNCAINT.SignManager();
        /// <summary>
        /// Holds null until SelectPrint first runs; the restore branch of ThisStyle reads cell
        /// types from it.
        /// </summary>
        private SheetView tempSheetView = null;

        /// <summary>
        /// shortrow is a zero-based data row and must fall within the sheet's 15 rows. Columns 0 to
        /// 3 are always written from the model, while columns 4 to 8 are only touched when MO_ORDER
        /// is set; otherwise they keep whatever the row held before.
        /// </summary>
        public void Display(int shortrow, DoctorsAdvice.Class.ShortOrderModel som)
        {
            this.fpSpread1_Sheet1.Cells.Get(shortrow, 0).Value = som.MOTIME_D;
            this.fpSpread1_Sheet1.Cells.Get(shortrow, 1).Value = som.MOTIME_H;
            this.fpSpread1_Sheet1.Cells.Get(shortrow, 2).Value = som.ORDERNAME;
            this.fpSpread1_Sheet1.Cells.Get(shortrow, 3).Value = som.STATUS;

            TextCellType tc = new TextCellType();
            tc.Multiline = true;

            if (som.MO_ORDER != null)
            {
                // The doctor's signature passes an empty string as the second argument, whereas
                // both nurse signatures pass the order ID.
                this.lnca.SetSign(som.MO_ORDER.ReciptDoctor.ID, "", this.fpSpread1_Sheet1.Cells.Get(shortrow, 4));
                this.lnca.SetSign(som.MO_ORDER.Nurse.ID, som.MO_ORDER.ID, this.fpSpread1_Sheet1.Cells.Get(shortrow, 5));
                this.lnca.SetSign(som.MO_ORDER.ShortOrderExecNurse.ID, som.MO_ORDER.ID, this.fpSpread1_Sheet1.Cells.Get(shortrow, 7));
                               
                // An unset time, whose date part equals DateTime.MinValue, shows blank. Otherwise
                // 3 March at 14:05 becomes "03.03" followed by the current culture's short time
                // string.
                this.fpSpread1_Sheet1.Cells.Get(shortrow, 6).Value = (som.MO_ORDER.ShortOrderExecNurse.OperTime.Date == DateTime.MinValue
                                                                      ? ""
                                                                      : som.MO_ORDER.ShortOrderExecNurse.OperTime.ToString("MM.dd") + " " + som.MO_ORDER.ShortOrderExecNurse.OperTime.ToShortTimeString());
                // Multiline lets the date and time wrap inside the 85-wide column.
                this.fpSpread1_Sheet1.Cells.Get(shortrow, 6).CellType = tc;
                this.fpSpread1_Sheet1.Cells.Get(shortrow, 6).HorizontalAlignment = CellHorizontalAlignment.Center;
                // Column 8 is hidden, so this marker is stored but not shown.
                this.fpSpread1_Sheet1.Cells.Get(shortrow, 8).Value = "XX";
            }         

        }
        /// <summary>
        /// Each argument is copied into its label; a null argument makes ToString throw, so callers
        /// must pass strings. For example, Shorttab "3" gives the caption "第3页".
        /// </summary>
        public void HeadInit(string ShortHosName, string ShortName, string ShortSex, string ShortDept, string ShortBed, string ShortPatientNo, string Shorttab)
        {
            this.lblShortHosName.Text = ShortHosName.ToString();
            this.lblShortName.Text = ShortName.ToString();
            this.lblShortSex.Text = ShortSex.ToString();
            this.lblShortDept.Text = ShortDept.ToString();
            this.lblShortBed.Text = ShortBed.ToString();
            this.lblShortPatientNo.Text = ShortPatientNo.ToString();
            this.lbltab.Text = "第" + Shorttab.ToString() + "页";
        }


        /// <summary>
        /// bl picks a dashed border around the printed control or none. AutoScaleMode is switched
        /// off before printing and is not switched back afterwards.
        /// </summary>
        public void Print(bool bl)
        {
            Print P = new Print();
            Neusoft.HISFC.Models.Base.PageSize PS = new Neusoft.HISFC.Models.Base.PageSize("orderPrint", 800, 1145);
            this.AutoScaleMode = AutoScaleMode.None;
            P.SetPageSize(PS);
            if (bl)
            {
                P.ControlBorder = enuControlBorder.DashSpace;
            }
            else
            {
                P.ControlBorder = enuControlBorder.None;
            }
            P.PrintPage(0, 0, this.neuPanel1);
        }

        /// <summary>
        /// The clone must be taken before ThisStyle(false), because that call replaces unselected
        /// cells' types and the clone is the only copy of the originals used to restore them.
        /// </summary>
        public void SelectPrint()
        {
            this.tempSheetView = this.fpSpread1_Sheet1.Clone();
            this.ThisStyle(false);
            if (System.Windows.Forms.MessageBox.Show("是否补打该页", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {

                this.Print(false);
                this.ThisStyle(true);
            }
            else
            {
                this.ThisStyle(true);
            }
        }

        /// <summary>
        /// false hides every header label and paints the column header text, grid lines, border and
        /// unselected cells white, so only the selected cells' text stays visible. true shows the
        /// labels again and returns everything to black with light-gray grid lines.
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
            this.neuLabel5.Visible = isShow;
            this.lbltab.Visible = isShow;

            if (isShow)
            {
                this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;

                this.fpSpread1_Sheet1.ColumnHeader.HorizontalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1_Sheet1.ColumnHeader.VerticalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1_Sheet1.HorizontalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1_Sheet1.VerticalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                int i, j;
                for (i = 0; i < this.fpSpread1_Sheet1.Rows.Count; i++)
                {
                    for (j = 0; j < this.fpSpread1_Sheet1.Columns.Count; j++)
                    {
                        this.fpSpread1_Sheet1.Cells.Get(i, j).ForeColor = System.Drawing.Color.Black;
                        // Each cell's type is copied back from the snapshot; this assumes the
                        // sheet still has the same rows and columns as when it was cloned.
                        this.fpSpread1_Sheet1.Cells.Get(i, j).CellType = this.tempSheetView.Cells.Get(i, j).CellType;
                    }
                }
            }
            else
            {
                this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;

                this.fpSpread1_Sheet1.ColumnHeader.HorizontalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1_Sheet1.ColumnHeader.VerticalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1_Sheet1.HorizontalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1_Sheet1.VerticalGridLine = new GridLine(GridLineType.Flat, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                // A single plain text type with no background image is shared by every unselected
                // cell, so anything the previous type drew disappears until restored.
                TextCellType tct = new TextCellType();
                tct.BackgroundImage = null;
                int i, j;
                for (i = 0; i < this.fpSpread1_Sheet1.Rows.Count; i++)
                {
                    for (j = 0; j < this.fpSpread1_Sheet1.Columns.Count; j++)
                    {
                        // Selected cells keep their own cell type and are drawn black, so they are
                        // all that prints.
                        if (this.fpSpread1_Sheet1.IsSelected(i, j))
                            this.fpSpread1_Sheet1.Cells.Get(i, j).ForeColor = System.Drawing.Color.Black;
                        else
                        {
                            this.fpSpread1_Sheet1.Cells.Get(i, j).ForeColor = System.Drawing.Color.White;
                            this.fpSpread1_Sheet1.Cells.Get(i, j).CellType = tct;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Empty Load handler; all setup happens in the constructor and through the public methods.
        /// </summary>
        private void ucShortTermOrder_Load(object sender, EventArgs e)
        {
        }
    }
}
