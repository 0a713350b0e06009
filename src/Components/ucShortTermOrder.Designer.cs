using Neusoft.FrameWork.WinForms.Controls;
namespace DoctorsAdvice.Components
{
    public partial class ucShortTermOrder
    {
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.neuPanel1 = new Neusoft.FrameWork.WinForms.Controls.NeuPanel();
            this.lblShortName = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblShortSex = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblShortDept = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblShortBed = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblShortPatientNo = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel7 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel13 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel16 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel23 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuLabel24 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lbltab = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.fpSpread1 = new FarPoint.Win.Spread.FpSpread();
            this.fpSpread1_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.neuLabel5 = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.lblShortHosName = new Neusoft.FrameWork.WinForms.Controls.NeuLabel();
            this.neuPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // neuPanel1
            // 
            this.neuPanel1.AutoScroll = true;
            this.neuPanel1.BackColor = System.Drawing.Color.White;
            this.neuPanel1.Controls.Add(this.lblShortName);
            this.neuPanel1.Controls.Add(this.lblShortSex);
            this.neuPanel1.Controls.Add(this.lblShortDept);
            this.neuPanel1.Controls.Add(this.lblShortBed);
            this.neuPanel1.Controls.Add(this.lblShortPatientNo);
            this.neuPanel1.Controls.Add(this.neuLabel7);
            this.neuPanel1.Controls.Add(this.neuLabel13);
            this.neuPanel1.Controls.Add(this.neuLabel16);
            this.neuPanel1.Controls.Add(this.neuLabel23);
            this.neuPanel1.Controls.Add(this.neuLabel24);
            this.neuPanel1.Controls.Add(this.lbltab);
            this.neuPanel1.Controls.Add(this.fpSpread1);
            this.neuPanel1.Controls.Add(this.neuLabel5);
            this.neuPanel1.Controls.Add(this.lblShortHosName);
            this.neuPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.neuPanel1.Location = new System.Drawing.Point(0, 0);
            this.neuPanel1.Name = "neuPanel1";
            this.neuPanel1.Size = new System.Drawing.Size(809, 1030);
            this.neuPanel1.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuPanel1.TabIndex = 64;
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortName.ForeColor = System.Drawing.Color.Black;
            this.lblShortName.Location = new System.Drawing.Point(80, 117);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(29, 12);
            this.lblShortName.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lblShortName.TabIndex = 67;
            this.lblShortName.Text = "姓名";
            // 
            // lblShortSex
            // 
            this.lblShortSex.AutoSize = true;
            this.lblShortSex.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortSex.ForeColor = System.Drawing.Color.Black;
            this.lblShortSex.Location = new System.Drawing.Point(189, 117);
            this.lblShortSex.Name = "lblShortSex";
            this.lblShortSex.Size = new System.Drawing.Size(29, 12);
            this.lblShortSex.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lblShortSex.TabIndex = 73;
            this.lblShortSex.Text = "性别";
            // 
            // lblShortDept
            // 
            this.lblShortDept.AutoSize = true;
            this.lblShortDept.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortDept.ForeColor = System.Drawing.Color.Black;
            this.lblShortDept.Location = new System.Drawing.Point(306, 117);
            this.lblShortDept.Name = "lblShortDept";
            this.lblShortDept.Size = new System.Drawing.Size(53, 12);
            this.lblShortDept.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lblShortDept.TabIndex = 70;
            this.lblShortDept.Text = "科室名称";
            // 
            // lblShortBed
            // 
            this.lblShortBed.AutoSize = true;
            this.lblShortBed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortBed.ForeColor = System.Drawing.Color.Black;
            this.lblShortBed.Location = new System.Drawing.Point(475, 117);
            this.lblShortBed.Name = "lblShortBed";
            this.lblShortBed.Size = new System.Drawing.Size(29, 12);
            this.lblShortBed.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lblShortBed.TabIndex = 68;
            this.lblShortBed.Text = "床位";
            // 
            // lblShortPatientNo
            // 
            this.lblShortPatientNo.AutoSize = true;
            this.lblShortPatientNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortPatientNo.ForeColor = System.Drawing.Color.Black;
            this.lblShortPatientNo.Location = new System.Drawing.Point(613, 117);
            this.lblShortPatientNo.Name = "lblShortPatientNo";
            this.lblShortPatientNo.Size = new System.Drawing.Size(41, 12);
            this.lblShortPatientNo.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lblShortPatientNo.TabIndex = 64;
            this.lblShortPatientNo.Text = "住院号";
            // 
            // neuLabel7
            // 
            this.neuLabel7.AutoSize = true;
            this.neuLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel7.ForeColor = System.Drawing.Color.Black;
            this.neuLabel7.Location = new System.Drawing.Point(148, 117);
            this.neuLabel7.Name = "neuLabel7";
            this.neuLabel7.Size = new System.Drawing.Size(41, 12);
            this.neuLabel7.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuLabel7.TabIndex = 72;
            this.neuLabel7.Text = "性别：";
            // 
            // neuLabel13
            // 
            this.neuLabel13.AutoSize = true;
            this.neuLabel13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel13.ForeColor = System.Drawing.Color.Black;
            this.neuLabel13.Location = new System.Drawing.Point(253, 117);
            this.neuLabel13.Name = "neuLabel13";
            this.neuLabel13.Size = new System.Drawing.Size(53, 12);
            this.neuLabel13.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuLabel13.TabIndex = 71;
            this.neuLabel13.Text = "科  别：";
            // 
            // neuLabel16
            // 
            this.neuLabel16.AutoSize = true;
            this.neuLabel16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel16.ForeColor = System.Drawing.Color.Black;
            this.neuLabel16.Location = new System.Drawing.Point(434, 117);
            this.neuLabel16.Name = "neuLabel16";
            this.neuLabel16.Size = new System.Drawing.Size(41, 12);
            this.neuLabel16.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuLabel16.TabIndex = 69;
            this.neuLabel16.Text = "床号：";
            // 
            // neuLabel23
            // 
            this.neuLabel23.AutoSize = true;
            this.neuLabel23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel23.ForeColor = System.Drawing.Color.Black;
            this.neuLabel23.Location = new System.Drawing.Point(39, 117);
            this.neuLabel23.Name = "neuLabel23";
            this.neuLabel23.Size = new System.Drawing.Size(41, 12);
            this.neuLabel23.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuLabel23.TabIndex = 65;
            this.neuLabel23.Text = "姓名：";
            // 
            // neuLabel24
            // 
            this.neuLabel24.AutoSize = true;
            this.neuLabel24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel24.ForeColor = System.Drawing.Color.Black;
            this.neuLabel24.Location = new System.Drawing.Point(559, 117);
            this.neuLabel24.Name = "neuLabel24";
            this.neuLabel24.Size = new System.Drawing.Size(53, 12);
            this.neuLabel24.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuLabel24.TabIndex = 66;
            this.neuLabel24.Text = "住院号：";
            // 
            // lbltab
            // 
            this.lbltab.AutoSize = true;
            this.lbltab.Location = new System.Drawing.Point(661, 1002);
            this.lbltab.Name = "lbltab";
            this.lbltab.Size = new System.Drawing.Size(59, 12);
            this.lbltab.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lbltab.TabIndex = 63;
            this.lbltab.Text = "neuLabel1";
            // 
            // fpSpread1
            // 
            this.fpSpread1.About = "3.0.2004.2005";
            this.fpSpread1.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0, ";
            this.fpSpread1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(247)))), ((int)(((byte)(213)))));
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
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSpread1_Sheet1.ColumnCount = 9;
            this.fpSpread1_Sheet1.ColumnHeader.RowCount = 2;
            this.fpSpread1_Sheet1.RowCount = 15;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).ColumnSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "起  始";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).ColumnSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "临    时    医    嘱";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 4).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "医师签名";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 5).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "校对护士";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 6).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 6).Value = "执行时间";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 7).RowSpan = 2;
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "执行护士";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 0).Value = "日期";
            this.fpSpread1_Sheet1.ColumnHeader.Cells.Get(1, 1).Value = "时间";
            this.fpSpread1_Sheet1.ColumnHeader.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.White;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Locked = false;
            this.fpSpread1_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.fpSpread1_Sheet1.ColumnHeader.Rows.Get(0).Height = 36F;
            this.fpSpread1_Sheet1.ColumnHeader.Rows.Get(1).Height = 44F;
            this.fpSpread1_Sheet1.Columns.Default.Resizable = false;
            this.fpSpread1_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSpread1_Sheet1.Columns.Get(2).Width = 310F;
            this.fpSpread1_Sheet1.Columns.Get(3).Width = 50F;
            this.fpSpread1_Sheet1.Columns.Get(5).Visible = false;
            this.fpSpread1_Sheet1.Columns.Get(6).Width = 85F;
            this.fpSpread1_Sheet1.Columns.Get(8).Visible = false;
            this.fpSpread1_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this.fpSpread1_Sheet1.DefaultStyle.Locked = true;
            this.fpSpread1_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
            this.fpSpread1_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            this.fpSpread1_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat);
            this.fpSpread1_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.White;
            this.fpSpread1_Sheet1.RowHeader.DefaultStyle.Locked = false;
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
            this.fpSpread1_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.White;
            this.fpSpread1_Sheet1.SheetCornerStyle.Locked = false;
            this.fpSpread1_Sheet1.SheetCornerStyle.Parent = "HeaderDefault";
            this.fpSpread1_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.Flat);
            this.fpSpread1_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSpread1_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // neuLabel5
            // 
            this.neuLabel5.AutoSize = true;
            this.neuLabel5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.neuLabel5.Location = new System.Drawing.Point(328, 53);
            this.neuLabel5.Name = "neuLabel5";
            this.neuLabel5.Size = new System.Drawing.Size(168, 21);
            this.neuLabel5.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.neuLabel5.TabIndex = 50;
            this.neuLabel5.Text = "临 时 医 嘱 单";
            // 
            // lblShortHosName
            // 
            this.lblShortHosName.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortHosName.Location = new System.Drawing.Point(207, 25);
            this.lblShortHosName.Name = "lblShortHosName";
            this.lblShortHosName.Size = new System.Drawing.Size(384, 23);
            this.lblShortHosName.Style = Neusoft.FrameWork.WinForms.Controls.StyleType.White;
            this.lblShortHosName.TabIndex = 49;
            this.lblShortHosName.Text = "X X X X X X 医 院";
            this.lblShortHosName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucShortTermOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.neuPanel1);
            this.Name = "ucShortTermOrder";
            this.Size = new System.Drawing.Size(809, 1030);
            this.neuPanel1.ResumeLayout(false);
            this.neuPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpread1_Sheet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private NeuPanel neuPanel1;
        private NeuLabel lbltab;
        private FarPoint.Win.Spread.FpSpread fpSpread1;
        private FarPoint.Win.Spread.SheetView fpSpread1_Sheet1;
        private NeuLabel neuLabel5;
        private NeuLabel lblShortHosName;
        private NeuLabel lblShortName;
        private NeuLabel lblShortSex;
        private NeuLabel lblShortDept;
        private NeuLabel lblShortBed;
        private NeuLabel lblShortPatientNo;
        private NeuLabel neuLabel7;
        private NeuLabel neuLabel13;
        private NeuLabel neuLabel16;
        private NeuLabel neuLabel23;
        private NeuLabel neuLabel24;
    }
}
