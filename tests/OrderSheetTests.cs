/*
 * Drives the long-term, short-term and herbal order sheet controls the way their caller does:
 * HeadInit fills the page heading labels, then Display writes one model into each row. The tests
 * check the grid cells, the page printed to a PNG file, and the reprint of a selected cell.
 * FilledSheets builds the shared fixture. Row, Labels and CellOnPage read private fields through
 * Ui.Field. PrintedPage sends print output to a fresh temporary folder through
 * DOCTORSADVICE_PRINT_DIR and returns the one page written, if any. The reprint test also checks
 * that the sheet's labels, colours and cell types come back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DoctorsAdvice.Class;
using DoctorsAdvice.Components;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Neusoft.HISFC.Models.Order.Inpatient;
using Xunit;

namespace DoctorsAdvice.Tests
{
    public class OrderSheetTests
    {
        /// <summary>
        /// Exec falls in December, so the short-term sheet's execution cell is expected to begin
        /// with "12.14".
        /// </summary>
        private static readonly DateTime Start = new DateTime(2026, 3, 7, 21, 5, 0), Stop = new DateTime(2026, 3, 9, 8, 0, 0), Exec = new DateTime(2026, 12, 14, 9, 30, 0);

        /// <summary>
        /// The sheets write these signer codes raw (D01, N01, D02, N02), not the names the models
        /// look up.
        /// </summary>
        private static Order Signed()
        {
            Order order = new Order { ID = "MO1" };
            order.ReciptDoctor.ID = "D01";
            order.Nurse.ID = "N01";
            order.DCOper.ID = "D02";
            order.DCNurse.ID = "N02";
            return order;
        }

        /// <summary>The three sheets, each with its page heading and two or three rows as their caller fills them.</summary>
        private static Control[] FilledSheets()
        {
            ucLongTermOrder longTerm = new ucLongTermOrder();
            // The last HeadInit argument becomes the "第3页" page label; only the long-term sheet
            // takes the extra "301" value, which shows up as a heading label.
            longTerm.HeadInit("示例医院", "张三", "男", "内科", "301", "015", "0000001", "3");
            longTerm.Display(0, new LongOrderModel(OrderModelTests.Employees()) { ID = "1", MOTIME_D = Start, MOTIME_H = Start, ORDERNAME = "一级护理", CONFIRMTIME = Start, CHECKER_M = "C1", ENDTIME_D = Stop, ENDTIME_H = Stop, CHECKER_E = "C2", MO_ORDER = Signed() });
            // This state 3 row has no MO_ORDER, so its signer and checker cells stay unset (null).
            longTerm.Display(1, new LongOrderModel(OrderModelTests.Employees()) { ID = "3", MOTIME_D = Start, ORDERNAME = "低盐饮食", ENDTIME_D = Stop, ENDTIME_H = Stop });

            ucShortTermOrder shortTerm = new ucShortTermOrder();
            shortTerm.HeadInit("示例医院", "张三", "男", "内科", "015", "0000001", "3");
            Order executed = Signed();
            executed.ShortOrderExecNurse.ID = "N03";
            executed.ShortOrderExecNurse.OperTime = Exec;
            // The execution nurse and time fill columns 6 and 7; the time is written as "MM.dd "
            // plus the short time string.
            shortTerm.Display(0, new ShortOrderModel(OrderModelTests.Employees()) { ID = "1", MOTIME_D = Start, MOTIME_H = Start, ORDERNAME = "血常规", STATUS = "", MO_ORDER = executed });
            // State 3 voids this row, so its status cell reads "（作废）" and its execution time cell
            // is "".
            shortTerm.Display(1, new ShortOrderModel(OrderModelTests.Employees()) { ID = "3", MOTIME_D = Start, ORDERNAME = "胸片", STATUS = "", MO_ORDER = Signed() });
            // Without an MO_ORDER the signer and execution cells stay null, and the empty status
            // is kept.
            shortTerm.Display(2, new ShortOrderModel(OrderModelTests.Employees()) { ID = "1", MOTIME_D = Start, ORDERNAME = "尿常规", STATUS = "" });

            ucHerbsListOrder herbs = new ucHerbsListOrder();
            herbs.HeadInit("示例医院", "张三", "男", "内科", "015", "0000001", "3");
            herbs.Display(0, new HerbsOrderModel(OrderModelTests.Employees()) { MOTIME_D = Start, usage = "水煎服", ordername = "黄芪 30g", frequency = "每日一剂", doc_name = "李医生", CONFIRM_DATE = Stop, nurse_name = "王护士" });
            herbs.Display(1, new HerbsOrderModel(OrderModelTests.Employees()) { MOTIME_D = Start, usage = "水煎服", ordername = "当归 10g", frequency = "每日一剂", doc_name = "李医生", CONFIRM_DATE = Stop, nurse_name = "王护士" });
            return new Control[] { longTerm, shortTerm, herbs };
        }

        /// <summary>
        /// Unset cells come back null, which lets the assertions tell untouched cells from those
        /// written as "".
        /// </summary>
        private static object[] Row(Control sheet, int row)
        {
            SheetView cells = Ui.Field<SheetView>(sheet, "fpSpread1_Sheet1");
            return Enumerable.Range(0, cells.ColumnCount).Select(c => cells.Cells.Get(row, c).Value).ToArray();
        }

        private static IEnumerable<Label> Labels(Control sheet)
        {
            return Ui.Field<Panel>(sheet, "neuPanel1").Controls.OfType<Label>();
        }

        [Fact]
        public void FillingAPageSetsHeadingAndCells()
        {
            Control[] sheets = FilledSheets();
            foreach (Control sheet in sheets)
            {
                Assert.Equal("第3页", Ui.Field<Label>(sheet, "lbltab").Text);
                Assert.Contains(Labels(sheet), l => l.Text == "示例医院");
                Assert.Contains(Labels(sheet), l => l.Text == "张三");
            }
            Assert.Contains(Labels(sheets[0]), l => l.Text == "301");

            // State 1 blanks the stop date and time even though they were set, giving "" in
            // columns 7 and 8.
            Assert.Equal(new object[] { "03.07", "21:05", "一级护理", "D01", "21:05", "N01", "C1", "", "", "D02", "N02", "C2" }, Row(sheets[0], 0));
            Assert.Equal(new object[] { "03.07", null, "低盐饮食", null, null, null, null, "03.09", "08:00", null, null, null }, Row(sheets[0], 1));

            // Column 8 reads "XX" in both rows that carry an MO_ORDER and stays null in the row
            // without one.
            Assert.Equal(new object[] { "03.07", "21:05", "血常规", "", "D01", "N01", "12.14 " + Exec.ToShortTimeString(), "N03", "XX" }, Row(sheets[1], 0));
            Assert.Equal(new object[] { "03.07", null, "胸片", "（作废）", "D01", "N01", "", null, "XX" }, Row(sheets[1], 1));
            Assert.Equal(new object[] { "03.07", null, "尿常规", "", null, null, null, null, null }, Row(sheets[1], 2));
            // The execution cell is a multiline text cell.
            Assert.True(((TextCellType)Ui.Field<SheetView>(sheets[1], "fpSpread1_Sheet1").Cells.Get(0, 6).CellType).Multiline);

            Assert.Equal(new object[] { "2026-03-07", "水煎服", "黄芪 30g", "每日一剂", "李医生", "2026-03-09", "王护士" }, Row(sheets[2], 0));
        }

        /// <summary>Where the cell (row, column) of the sheet lands on a page printed at (0, 0).</summary>
        private static Rectangle CellOnPage(Control sheet, int row, int column)
        {
            Control spread = Ui.Field<Control>(sheet, "fpSpread1");
            SheetView cells = Ui.Field<SheetView>(sheet, "fpSpread1_Sheet1");
            // A width of zero or less falls back to the default column width.
            Func<Band, float, float> size = (band, value) => value > 0 ? value : band.Width;
            float x = spread.Left, y = spread.Top;
            for (int c = 0; c < column; c++) x += cells.Columns.Get(c).Visible ? size(cells.Columns.Default, cells.Columns.Get(c).Width) : 0;
            for (int r = 0; r < cells.ColumnHeader.RowCount; r++) y += cells.ColumnHeader.Rows.Get(r).Height;
            for (int r = 0; r < row; r++) y += cells.Rows.Get(r).Height;
            float width = size(cells.Columns.Default, cells.Columns.Get(column).Width);
            return Rectangle.Round(new RectangleF(x, y, width, cells.Rows.Get(row).Height));
        }

        private static Bitmap PrintedPage(string folder, Action print)
        {
            Environment.SetEnvironmentVariable("DOCTORSADVICE_PRINT_DIR", folder);
            // The folder is emptied first, so only pages from this print are counted.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            print();
            string[] pages = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.png") : new string[0];
            Assert.True(pages.Length <= 1);
            // Returns null when nothing was written, as when a reprint is declined.
            return pages.Length == 0 ? null : new Bitmap(pages[0]);
        }

        [Fact]
        public void PrintingWritesOnePageWithHeadingAndCells()
        {
            foreach (Control sheet in FilledSheets())
            {
                using (Bitmap page = PrintedPage(Path.Combine(Path.GetTempPath(), "doctorsadvice-print"), () => Ui.Call(sheet, "Print", true)))
                {
                    // Each printed page is expected to be an 800 by 1145 image.
                    Assert.Equal(new Size(800, 1145), page.Size);
                    // The page label's bounds within the sheet are used as page coordinates, since
                    // the page is drawn from the sheet's origin.
                    Assert.True(Ui.DarkPixels(page, Ui.Field<Label>(sheet, "lbltab").Bounds)[0] > 0);
                    // Column 2 holds the order name or herb, which has text in row 0 of every
                    // sheet.
                    Assert.True(Ui.DarkPixels(page, CellOnPage(sheet, 0, 2))[0] > 0);
                }
            }
        }

        [Fact]
        public void ReprintShowsOnlyTheSelectedCellsAndRestoresTheSheet()
        {
            string folder = Path.Combine(Path.GetTempPath(), "doctorsadvice-reprint");
            foreach (DialogResult answer in new[] { DialogResult.Yes, DialogResult.No })
            {
                foreach (Control sheet in FilledSheets())
                {
                    SheetView cells = Ui.Field<SheetView>(sheet, "fpSpread1_Sheet1");
                    // The cell types of row 0 are saved before SelectPrint so that the check at
                    // the end can show they were put back.
                    ICellType[] types = Enumerable.Range(0, cells.ColumnCount).Select(c => cells.Cells.Get(0, c).CellType).ToArray();
                    cells.AddSelection(0, 2, 1, 1);
                    string asked = null;
                    // asked captures the confirmation text; Yes must produce a page and No must
                    // produce none.
                    using (Bitmap page = PrintedPage(folder, () => asked = Ui.Answer(answer, () => Ui.Call(sheet, "SelectPrint"))))
                    {
                        Assert.Equal("是否补打该页", asked);
                        Assert.Equal(answer == DialogResult.Yes, page != null);
                        if (page != null)
                        {
                            int[] dark = Ui.DarkPixels(page, CellOnPage(sheet, 0, 2));
                            Assert.True(dark[0] > 0);
                            // No dark pixel may fall outside the selected cell, so headings, grid
                            // lines and other cells must all be hidden while the page is drawn.
                            Assert.Equal(0, dark[1]);
                        }
                    }
                    // Whichever answer was given, the labels must be visible again and every cell
                    // black; the herbal sheet is left out of the cell-type comparison.
                    Assert.All(Labels(sheet), l => Assert.True(l.Visible));
                    for (int r = 0; r < cells.RowCount; r++) for (int c = 0; c < cells.ColumnCount; c++) Assert.Equal(Color.Black, cells.Cells.Get(r, c).ForeColor);
                    if (!(sheet is ucHerbsListOrder)) Assert.Equal(types, Enumerable.Range(0, cells.ColumnCount).Select(c => cells.Cells.Get(0, c).CellType).ToArray());
                }
            }
        }
    }
}
