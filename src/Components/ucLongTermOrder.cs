/*
 * Lays out a long-term order sheet: header labels over a 12-column, 15-row spreadsheet, all inside
 * one panel. HeadInit fills the header and Display fills one row from an order model, with
 * signature cells drawn from staff IDs. Print sends the whole panel to a fixed page size.
 * SelectPrint clones the sheet and hides the header, the grid and every unselected cell, so that
 * only the selected cells print on a page already printed. It then restores the sheet from the
 * clone, which means tempSheetView must be set before ThisStyle(true) runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neusoft.FrameWork.WinForms.Controls;
using Neusoft.HISFC.Models.Base;

namespace DoctorsAdvice.Components
{
    public class ucLongTermOrder : ucBaseControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Display uses this to put a signature into a given cell from a staff ID.
        /// </summary>
        private LNCAINT.SignManager lnca = new LNCAINT.SignManager();
        /// <summary>
        /// Set only by SelectPrint; ThisStyle(true) copies each cell's original cell type back from
        /// it.
        /// </summary>
        private FarPoint.Win.Spread.SheetView tempSheetView = null;

        #region    组件设计器生成的代码
        /// <summary>
        /// The sheet has two header rows and rows 0 to 14; columns 4, 6 and 11 are hidden.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        private NeuLabel lblLongPatientNo;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel19;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel lblLongSex;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel14;
        private NeuLabel lblLongDept;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel12;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel lblLongBed;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel8;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel3;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel lblLongRoom;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel4;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel lblLongName;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel lblLongHosName;
        private Neusoft.FrameWork.WinForms.Controls.NeuLabel neuLabel5;
        /// <summary>
        /// This is the control Print renders, so everything that should appear on paper must sit
        /// inside it.
        /// </summary>
        private NeuPanel neuPanel1;
        /// <summary>
        /// Shows the page label that HeadInit sets.
        /// </summary>
        private NeuLabel lbltab;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.TipAppearance tipAppearance1 = new FarPoint.Win.Spread.TipAppearance();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.lblLongPatientNo = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel19 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblLongSex = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel14 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblLongDept = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel12 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblLongBed = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel8 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel3 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblLongRoom = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel4 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblLongName = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblLongHosName = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel5 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuPanel1 = new Neusoft.FrameWork.WinForms.Controls.NeuPanel();
            this.lbltab = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            this.neuPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpSpread1
            // 
            this.fpSpread1.About = "3.0.2004.2005";
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.BackColor = Color.FromArgb(241, 247, 213);
            this.fpSpread1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpSpread1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpSpread1.Location = new System.Drawing.Point(21, 142);
            this.fpSpread1.Name = "fpSpread1";
            this.fpSpread1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSpread1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpread1_Sheet1});
            this.fpSpread1.Size = new System.Drawing.Size(747, 832);
            this.fpSpread1.TabIndex = 0;
            tipAppearance1.BackColor = System.Drawing.SystemColors.Info;
            tipAppearance1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tipAppearance1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.fpSpread1.TextTipAppearance = tipAppearance1;
            this.fpSpread1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpSpread1_Sheet1
            // 
            this.fpSpread1_Sheet1.Reset();
            this.fpSpread1_Sheet1.SheetName = "Sheet1";
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;

            this.fpSpread1_Sheet1.ColumnCount = 12;
            this.fpSpread1_Sheet1.ColumnHeader.RowCount = 2;

            this.fpSpread1_Sheet1.RowCount = 15;

            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "起  始";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "医    嘱";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 3).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "医师 签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 4).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "转抄时间";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 5).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "护士 签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 6).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "核对者签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 7).ColumnSpan = 4;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "停止";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 9).Value = "医师 签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 10).Value = "护士 签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 11).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 11).Value = "核对者签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "日期";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "时间";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 7).Value = "日期";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 8).Value = "时间";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 9).Value = "医师签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 10).Value = "护士签名";

            this.fpSpread1_Sheet1.ColumnHeader.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.White;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpSpread1_Sheet1.ColumnHeader.Rows.Get(0).Height = 44F;
            this.fpSpread1_Sheet1.ColumnHeader.Rows.Get(1).Height = 44F;
            this.fpSpread1_Sheet1.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.Columns.Get(0).Label = "日期";
            this.fpSpread1_Sheet1.Columns.Get(0).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(1).Label = "时间";
            this.fpSpread1_Sheet1.Columns.Get(1).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSpread1_Sheet1.Columns.Get(2).Width = 320F;
            this.fpSpread1_Sheet1.Columns.Get(3).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(4).Visible = false;
            this.fpSpread1_Sheet1.Columns.Get(4).Width = 45F;
            this.fpSpread1_Sheet1.Columns.Get(5).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(6).Visible = false;
            this.fpSpread1_Sheet1.Columns.Get(6).Width = 45F;
            this.fpSpread1_Sheet1.Columns.Get(7).Label = "日期";
            this.fpSpread1_Sheet1.Columns.Get(7).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(8).Label = "时间";
            this.fpSpread1_Sheet1.Columns.Get(8).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(9).Label = "医师签名";
            this.fpSpread1_Sheet1.Columns.Get(9).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(10).Label = "护士签名";
            this.fpSpread1_Sheet1.Columns.Get(10).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(11).Visible = false;
            this.fpSpread1_Sheet1.Columns.Get(11).Width = 45F;
            
            this.fpSpread1_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSpread1_Sheet1.DefaultStyle.Locked = true;
            this.fpSpread1_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.fpSpread1_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.fpSpread1_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.White;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpSpread1_Sheet1.RowHeader.Visible = false;
            this.fpSpread1_Sheet1.Rows.Default.Height = 30F;
            this.fpSpread1_Sheet1.Rows.Get(0).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(0).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(1).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(1).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(2).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(2).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(3).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(3).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(4).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(4).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(5).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(5).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(6).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(6).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(7).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(7).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(8).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(8).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(9).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(9).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(10).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(10).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(11).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(11).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(12).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(12).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(13).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(13).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.Rows.Get(14).Height = 49F;
            this.fpSpread1_Sheet1.Rows.Get(14).VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Bottom;
            this.fpSpread1_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.fpSpread1_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.White;
            this.fpSpread1_Sheet1.SheetCornerStyle.Locked = false;
            this.fpSpread1_Sheet1.SheetCornerStyle.Parent = "HeaderDefault";
            this.fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.fpSpread1_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;

            // 
            // lblLongPatientNo
            // 
            this.lblLongPatientNo.AutoSize = true;
            this.lblLongPatientNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongPatientNo.Location = new System.Drawing.Point(661, 116);
            this.lblLongPatientNo.Name = "lblLongPatientNo";
            this.lblLongPatientNo.Size = new System.Drawing.Size(41, 12);
            this.lblLongPatientNo.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongPatientNo.TabIndex = 51;
            this.lblLongPatientNo.Text = "住院号";
            // 
            // neuLabel19
            // 
            this.neuLabel19.AutoSize = true;
            this.neuLabel19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel19.Location = new System.Drawing.Point(128, 116);
            this.neuLabel19.Name = "neuLabel19";
            this.neuLabel19.Size = new System.Drawing.Size(41, 12);
            this.neuLabel19.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel19.TabIndex = 61;
            this.neuLabel19.Text = "性别：";
            // 
            // lblLongSex
            // 
            this.lblLongSex.AutoSize = true;
            this.lblLongSex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongSex.Location = new System.Drawing.Point(169, 116);
            this.lblLongSex.Name = "lblLongSex";
            this.lblLongSex.Size = new System.Drawing.Size(29, 12);
            this.lblLongSex.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongSex.TabIndex = 62;
            this.lblLongSex.Text = "性别";
            // 
            // neuLabel14
            // 
            this.neuLabel14.AutoSize = true;
            this.neuLabel14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel14.Location = new System.Drawing.Point(206, 116);
            this.neuLabel14.Name = "neuLabel14";
            this.neuLabel14.Size = new System.Drawing.Size(41, 12);
            this.neuLabel14.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel14.TabIndex = 60;
            this.neuLabel14.Text = "科别：";
            // 
            // lblLongDept
            // 
            this.lblLongDept.AutoSize = true;
            this.lblLongDept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongDept.Location = new System.Drawing.Point(245, 116);
            this.lblLongDept.Name = "lblLongDept";
            this.lblLongDept.Size = new System.Drawing.Size(53, 12);
            this.lblLongDept.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongDept.TabIndex = 59;
            this.lblLongDept.Text = "科室名称";
            // 
            // neuLabel12
            // 
            this.neuLabel12.AutoSize = true;
            this.neuLabel12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel12.Location = new System.Drawing.Point(499, 116);
            this.neuLabel12.Name = "neuLabel12";
            this.neuLabel12.Size = new System.Drawing.Size(41, 12);
            this.neuLabel12.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel12.TabIndex = 58;
            this.neuLabel12.Text = "床号：";
            // 
            // lblLongBed
            // 
            this.lblLongBed.AutoSize = true;
            this.lblLongBed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongBed.Location = new System.Drawing.Point(553, 116);
            this.lblLongBed.Name = "lblLongBed";
            this.lblLongBed.Size = new System.Drawing.Size(29, 12);
            this.lblLongBed.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongBed.TabIndex = 57;
            this.lblLongBed.Text = "床位";
            // 
            // neuLabel8
            // 
            this.neuLabel8.AutoSize = true;
            this.neuLabel8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel8.Location = new System.Drawing.Point(355, 116);
            this.neuLabel8.Name = "neuLabel8";
            this.neuLabel8.Size = new System.Drawing.Size(41, 12);
            this.neuLabel8.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel8.TabIndex = 56;
            this.neuLabel8.Text = "病区：";
            // 
            // neuLabel3
            // 
            this.neuLabel3.AutoSize = true;
            this.neuLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel3.Location = new System.Drawing.Point(37, 116);
            this.neuLabel3.Name = "neuLabel3";
            this.neuLabel3.Size = new System.Drawing.Size(41, 12);
            this.neuLabel3.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel3.TabIndex = 52;
            this.neuLabel3.Text = "姓名：";
            // 
            // lblLongRoom
            // 
            this.lblLongRoom.AutoSize = true;
            this.lblLongRoom.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongRoom.Location = new System.Drawing.Point(394, 116);
            this.lblLongRoom.Name = "lblLongRoom";
            this.lblLongRoom.Size = new System.Drawing.Size(29, 12);
            this.lblLongRoom.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongRoom.TabIndex = 55;
            this.lblLongRoom.Text = "病房";
            // 
            // neuLabel4
            // 
            this.neuLabel4.AutoSize = true;
            this.neuLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel4.Location = new System.Drawing.Point(606, 116);
            this.neuLabel4.Name = "neuLabel4";
            this.neuLabel4.Size = new System.Drawing.Size(53, 12);
            this.neuLabel4.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel4.TabIndex = 53;
            this.neuLabel4.Text = "住院号：";
            // 
            // lblLongName
            // 
            this.lblLongName.AutoSize = true;
            this.lblLongName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongName.Location = new System.Drawing.Point(79, 116);
            this.lblLongName.Name = "lblLongName";
            this.lblLongName.Size = new System.Drawing.Size(29, 12);
            this.lblLongName.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongName.TabIndex = 54;
            this.lblLongName.Text = "姓名";
            // 
            // lblLongHosName
            // 
            this.lblLongHosName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongHosName.Location = new System.Drawing.Point(207, 25);
            this.lblLongHosName.Name = "lblLongHosName";
            this.lblLongHosName.Size = new System.Drawing.Size(384, 23);
            this.lblLongHosName.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lblLongHosName.TabIndex = 49;
            this.lblLongHosName.Text = "X X X X X X 医 院";
            this.lblLongHosName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // neuLabel5
            // 
            this.neuLabel5.AutoSize = true;
            this.neuLabel5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel5.Location = new System.Drawing.Point(328, 53);
            this.neuLabel5.Name = "neuLabel5";
            this.neuLabel5.Size = new System.Drawing.Size(168, 21);
            this.neuLabel5.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuLabel5.TabIndex = 50;
            this.neuLabel5.Text = "长 期 医 嘱 单";
            // 
            // neuPanel1
            // 
            this.neuPanel1.AutoScroll = true;
            this.neuPanel1.BackColor = System.Drawing.Color.White;
            this.neuPanel1.Controls.Add(this.lbltab);
            this.neuPanel1.Controls.Add(this.neuLabel3);
            this.neuPanel1.Controls.Add(this.lblLongPatientNo);
            this.neuPanel1.Controls.Add(this.fpSpread1);
            this.neuPanel1.Controls.Add(this.neuLabel19);
            this.neuPanel1.Controls.Add(this.neuLabel5);
            this.neuPanel1.Controls.Add(this.lblLongSex);
            this.neuPanel1.Controls.Add(this.lblLongHosName);
            this.neuPanel1.Controls.Add(this.neuLabel14);
            this.neuPanel1.Controls.Add(this.lblLongName);
            this.neuPanel1.Controls.Add(this.lblLongDept);
            this.neuPanel1.Controls.Add(this.neuLabel4);
            this.neuPanel1.Controls.Add(this.neuLabel12);
            this.neuPanel1.Controls.Add(this.lblLongRoom);
            this.neuPanel1.Controls.Add(this.lblLongBed);
            this.neuPanel1.Controls.Add(this.neuLabel8);
            this.neuPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.neuPanel1.Location = new System.Drawing.Point(0, 0);
            this.neuPanel1.Name = "neuPanel1";
            this.neuPanel1.Size = new System.Drawing.Size(809, 1030);
            this.neuPanel1.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.neuPanel1.TabIndex = 63;
            // 
            // lbltab
            // 
            this.lbltab.AutoSize = true;
            this.lbltab.Location = new System.Drawing.Point(661, 1002);
            this.lbltab.Name = "lbltab";
            this.lbltab.Size = new System.Drawing.Size(59, 12);
            this.lbltab.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.Flat;
            this.lbltab.TabIndex = 63;
            this.lbltab.Text = "neuLabel1";
            // 
            // ucLongTermOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.Controls.Add(this.neuPanel1);
            this.Name = "ucLongTermOrder";
            this.Size = new System.Drawing.Size(809, 1030);
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            this.neuPanel1.ResumeLayout(false);
            this.neuPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        public ucLongTermOrder()
        {
            InitializeComponent();

            
        }

        /// <summary>
        /// 长期医嘱单数据引入
        /// </summary>
        /// <param name="longrow"></param>
        /// <param name="lom"></param>
        public void Display(int longrow, DoctorsAdvice.Class.LongOrderModel lom)
        {
            // longrow picks one of the 15 rows. Columns 0 to 2 hold the start date, start time and
            // order text, and columns 7 and 8 hold the stop date and time.
            this.fpSpread1_Sheet1.Cells.Get(longrow, 0).Value = lom.MOTIME_D;
            this.fpSpread1_Sheet1.Cells.Get(longrow, 1).Value = lom.MOTIME_H;
            this.fpSpread1_Sheet1.Cells.Get(longrow, 2).Value = lom.ORDERNAME;
            // Without an order, all four signature cells in this row keep whatever they held
            // before.
            if (lom.MO_ORDER != null)
            {
                lnca.SetSign(lom.MO_ORDER.ReciptDoctor.ID, "", this.fpSpread1_Sheet1.Cells.Get(longrow, 3));
            }
            this.fpSpread1_Sheet1.Cells.Get(longrow, 4).Value = lom.CONFIRMTIME;
            if (lom.MO_ORDER != null)
            {
                lnca.SetSign(lom.MO_ORDER.Nurse.ID, "", this.fpSpread1_Sheet1.Cells.Get(longrow, 5));
            }
            // Checker values go to hidden columns 6 and 11, so they never show on screen.
            this.fpSpread1_Sheet1.Cells.Get(longrow, 6).Value = lom.CHECKER_M;
            this.fpSpread1_Sheet1.Cells.Get(longrow, 7).Value = lom.ENDTIME_D;
            this.fpSpread1_Sheet1.Cells.Get(longrow, 8).Value = lom.ENDTIME_H;
            if (lom.MO_ORDER != null)
            {
                // The stop doctor and stop nurse signatures are filled even for an order that has
                // not been stopped.
                lnca.SetSign(lom.MO_ORDER.DCOper.ID, "", this.fpSpread1_Sheet1.Cells.Get(longrow, 9));
                lnca.SetSign(lom.MO_ORDER.DCNurse.ID, "", this.fpSpread1_Sheet1.Cells.Get(longrow, 10));
            }
            this.fpSpread1_Sheet1.Cells.Get(longrow, 11).Value = lom.CHECKER_E;
        }
        /// <summary>
        /// 长期医嘱单表头初始化数据
        /// </summary>
        /// <param name="LongHosName"></param>
        /// <param name="LongName"></param>
        /// <param name="LongSex"></param>
        /// <param name="LongDept"></param>
        /// <param name="LongRoom"></param>
        /// <param name="LongBed"></param>
        /// <param name="LongPatientNo"></param>
        /// <param name="longtab"></param>
        public void HeadInit(string LongHosName, string LongName, string LongSex, string LongDept, string LongRoom, string LongBed, string LongPatientNo, string longtab)
        {
            // Calling ToString on a null argument throws, so every header value must be non-null.
            // For example, a longtab of "1" shows as 第1页.
            this.lblLongHosName.Text = LongHosName.ToString();
            this.lblLongName.Text = LongName.ToString();
            this.lblLongSex.Text = LongSex.ToString();
            this.lblLongDept.Text = LongDept.ToString();
            this.lblLongRoom.Text = LongRoom.ToString();
            this.lblLongBed.Text = LongBed.ToString();
            this.lblLongPatientNo.Text = LongPatientNo.ToString();
            this.lbltab.Text = "第" + longtab.ToString() + "页";
        }

        /*****************************打印**************************************************************/


        public void Print(bool bl)
        {
           
            Neusoft.FrameWork.WinForms.Classes.Print print = new Neusoft.FrameWork.WinForms.Classes.Print();
            // The page is 800 by 1145 units and is named "orderPrint".
            Neusoft.HISFC.Models.Base.PageSize ps = new Neusoft.HISFC.Models.Base.PageSize("orderPrint", 800, 1145);
            // Automatic scaling is switched off here and is not restored after printing.
            this.AutoScaleMode = AutoScaleMode.None;
            print.SetPageSize(ps);
        
            // Normal printing passes true for a single-line border around controls; SelectPrint
            // passes false so that no border is drawn.
            if (bl)
            {
               print.ControlBorder = Neusoft.FrameWork.WinForms.Classes.enuControlBorder.SingleLine;
            }
            else
            {

               print.ControlBorder = Neusoft.FrameWork.WinForms.Classes.enuControlBorder.NaN;
            }
            
            print.PrintPage(0, 0, this.neuPanel1);
        }
        
        public void SelectPrint()
        {
           
            // The clone must be taken before ThisStyle(false), because that call replaces the cell
            // type of every unselected cell.
            tempSheetView = fpSpread1_Sheet1.Clone();
            this.ThisStyle(false);
            // Both answers restore the on-screen look; only Yes prints.
            if (MessageBox.Show("是否补打该页", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Print(false);
                this.ThisStyle(true);
            }
            else
            {
                this.ThisStyle(true);
            }
           
        }

        private void ThisStyle(bool isShow)
        {
            lblLongHosName.Visible = isShow;
            lblLongPatientNo.Visible = isShow;
            lblLongName.Visible = isShow;
            lblLongSex.Visible = isShow;
            lblLongRoom.Visible = isShow;
            lblLongBed.Visible = isShow;
            lblLongDept.Visible = isShow;

            neuLabel12.Visible = isShow;
            neuLabel8.Visible = isShow;
            neuLabel4.Visible = isShow;
            neuLabel3.Visible = isShow;
            neuLabel19.Visible = isShow;
            neuLabel5.Visible = isShow;
            neuLabel14.Visible = isShow;

            lbltab.Visible = isShow;

            // Restores the header, the border and black text, and copies every cell's type back
            // from the clone; the grid lines stay type None.
            if (isShow)
            {
                fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.Black;
                fpSpread1_Sheet1.ColumnHeader.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                fpSpread1_Sheet1.ColumnHeader.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                fpSpread1_Sheet1.SheetCornerHorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                fpSpread1_Sheet1.SheetCornerVerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.LightGray, System.Drawing.SystemColors.ControlLightLight, System.Drawing.SystemColors.ControlDark);
                this.fpSpread1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                for (int i = 0; i < fpSpread1_Sheet1.Rows.Count; i++)
                {
                    for (int j = 0; j < fpSpread1_Sheet1.Columns.Count; j++)
                    {
                        this.fpSpread1_Sheet1.Cells.Get(i, j).ForeColor = System.Drawing.Color.Black;
                        this.fpSpread1_Sheet1.Cells.Get(i, j).CellType = tempSheetView.Cells.Get(i, j).CellType;
                    }
                }
            }
            else
            {
                // Turns header text and grid colours white and removes the border, so the frame
                // printed on the page is not drawn again.
                fpSpread1_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;
                fpSpread1_Sheet1.ColumnHeader.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                fpSpread1_Sheet1.ColumnHeader.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                fpSpread1_Sheet1.SheetCornerHorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                fpSpread1_Sheet1.SheetCornerVerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None, System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Color.White);
                this.fpSpread1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                // One shared text cell type with no background image replaces the type of every
                // hidden cell.
                FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
                textCellType2.BackgroundImage = null;
                for (int i = 0; i < fpSpread1_Sheet1.Rows.Count; i++)
                {
                    for (int j = 0; j < fpSpread1_Sheet1.Columns.Count; j++)
                    {
                        // Selected cells keep black text and their own cell type; all others turn
                        // white. For example, with only cell (1, 9) selected, 179 of the 180 cells
                        // are blanked.
                        if (this.fpSpread1_Sheet1.IsSelected(i, j))
                        {
                            this.fpSpread1_Sheet1.Cells.Get(i, j).ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            this.fpSpread1_Sheet1.Cells.Get(i, j).ForeColor = System.Drawing.Color.White;
                            this.fpSpread1_Sheet1.Cells.Get(i, j).CellType = textCellType2;
                        }
                    }
                }
            }
        }
    }

}
