/*
 * Checks how the three order row models turn raw values into the strings printed on order sheets.
 * Setters take a DateTime or a string and getters return text, so the tests compare object arrays.
 * Times become "MM.dd" and "HH:mm", or "yyyy-MM-dd" for herbs. Employee codes become names through
 * the lookup from Employees. Order state, held in ID, blanks the stop fields or marks the row
 * void.
 */
using System;
using System.Collections;
using DoctorsAdvice.Class;
using Neusoft.FrameWork.Models;
using Neusoft.FrameWork.Public;
using Xunit;

namespace DoctorsAdvice.Tests
{
    public class OrderModelTests
    {
        internal static ObjectHelper Employees()
        {
            // Only D01 and N01 resolve; the first test expects an unknown code such as X99 to read
            // back as "".
            return new ObjectHelper(new ArrayList { new NeuObject { ID = "D01", Name = "李医生" }, new NeuObject { ID = "N01", Name = "王护士" } });
        }

        private static readonly DateTime Start = new DateTime(2026, 3, 7, 21, 5, 0), Stop = new DateTime(2026, 3, 9, 8, 0, 0);

        [Fact]
        public void LongOrderFormatsTimesNamesAndStopsOnlyForStates3And4()
        {
            // The full-width quote mark in NURSE_M is kept as is rather than looked up as a code.
            LongOrderModel stopped = new LongOrderModel(Employees()) { ID = "3", MOTIME_D = Start, MOTIME_H = Start, CONFIRMTIME = Start, RECITDOCTOR_M = "D01", NURSE_M = "＂" };
            // The stop fields are set after ID is in place; for states 3 and 4 they read back
            // formatted, while the same assignments on the state 1 order below all read back "".
            stopped.ENDTIME_D = Stop;
            stopped.ENDTIME_H = Stop;
            stopped.RECIPTDOCTOR_E = "D01";
            stopped.NURSE_E = "X99";
            Assert.Equal(new object[] { "03.07", "21:05", "21:05", "李医生", "＂" }, new[] { stopped.MOTIME_D, stopped.MOTIME_H, stopped.CONFIRMTIME, stopped.RECITDOCTOR_M, stopped.NURSE_M });
            Assert.Equal(new object[] { "03.09", "08:00", "李医生", "" }, new[] { stopped.ENDTIME_D, stopped.ENDTIME_H, stopped.RECIPTDOCTOR_E, stopped.NURSE_E });

            LongOrderModel cancelled = new LongOrderModel(Employees()) { ID = "4" };
            // Text that is already formatted, such as "03.10", passes through unchanged.
            cancelled.ENDTIME_D = "03.10";
            cancelled.NURSE_E = "N01";
            Assert.Equal(new object[] { "03.10", "王护士" }, new[] { cancelled.ENDTIME_D, cancelled.NURSE_E });

            LongOrderModel running = new LongOrderModel(Employees()) { ID = "1" };
            running.ENDTIME_D = Stop;
            running.ENDTIME_H = Stop;
            running.RECIPTDOCTOR_E = null;
            running.NURSE_E = "N01";
            Assert.Equal(new object[] { "", "", "", "" }, new[] { running.ENDTIME_D, running.ENDTIME_H, running.RECIPTDOCTOR_E, running.NURSE_E });
        }

        [Fact]
        public void ShortOrderVoidsStates3And4AndLooksNamesUp()
        {
            // State 4 replaces whatever STATUS was given with the void marker; state 3 does the
            // same even for an empty status, while state 2 keeps "正常".
            ShortOrderModel voided = new ShortOrderModel(Employees()) { ID = "4", STATUS = "正常", MOTIME_D = Start, MOTIME_H = Start, RECITDOCTOR_M = "D01", NURSE_M = "＂" };
            Assert.Equal(new object[] { "（作废）", "03.07", "21:05", "李医生", "＂" }, new[] { voided.STATUS, voided.MOTIME_D, voided.MOTIME_H, voided.RECITDOCTOR_M, voided.NURSE_M });
            Assert.Equal("（作废）", new ShortOrderModel(Employees()) { ID = "3", STATUS = "" }.STATUS);
            Assert.Equal("正常", new ShortOrderModel(Employees()) { ID = "2", STATUS = "正常" }.STATUS);
        }

        [Fact]
        public void HerbsOrderDatesCarryTheFullYear()
        {
            HerbsOrderModel herbs = new HerbsOrderModel(Employees()) { MOTIME_D = Start, CONFIRM_DATE = Stop };
            Assert.Equal(new object[] { "2026-03-07", "2026-03-09" }, new[] { herbs.MOTIME_D, herbs.CONFIRM_DATE });
            // A value that isn't a date, such as "未停", is stored and returned unchanged.
            Assert.Equal("未停", new HerbsOrderModel(Employees()) { CONFIRM_DATE = "未停" }.CONFIRM_DATE);
        }
    }
}
