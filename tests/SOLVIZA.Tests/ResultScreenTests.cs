/*
 * Checks that a run over part of the daily records fills only that part, and that the result
 * screens show and export just those days. RunShortSpan sets the start and finish dates with their
 * index numbers and runs a 30-day catchment through Builder.RunProject. Each test hands it to the
 * flow table, error table or chart form and reads the private grids and charts. SaveAndRead writes
 * a grid through the program's ExcelHelper and reopens the .xls with NPOI, so the file is compared
 * with both grid and catchment.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SOLVIZA.Entities;
using SOLVIZA_GUI;
using Xunit;

namespace SOLVIZA.Tests
{
    public class ResultScreenTests
    {
        /// <summary>
        /// A 30-day catchment run by Builder.RunProject over days 6 to 20 (indexes 5 to 19).
        /// </summary>
        private static Catchment RunShortSpan()
        {
            TestCatchments.StartProgram();
            Catchment catchment = TestCatchments.Make(30);
            // Each date is set with its index into PTWList: 5 and 19 give the sixth to twentieth
            // days, 19 - 5 + 1 = 15 in all.
            catchment.Simulation.CatchmentStartDate = catchment.PTWList[5].Date;
            catchment.Simulation.CatchmentStartDateNumber = 5;
            catchment.Simulation.CatchmentFinishDate = catchment.PTWList[19].Date;
            catchment.Simulation.CatchmentFinishDateNumber = 19;
            Builder.RunProject(catchment);
            return catchment;
        }

        /// <summary>
        /// Saves the grid through the program's ExcelHelper and returns the file's first sheet.
        /// </summary>
        private static ISheet SaveAndRead(DataGridView grid)
        {
            string file = Path.Combine(TestCatchments.NewFolder(), "tablo.xls");
            // ExcelHelper is found by name in Builder's assembly and its static SaveExcel is
            // called with the grid, a new ProgressBar and the path.
            typeof(Builder).Assembly.GetType("SOLVIZA_GUI.Saving_File_Helper.ExcelHelper").GetMethod("SaveExcel").Invoke(null, new object[] { grid, new ProgressBar(), file });
            using (FileStream stream = File.OpenRead(file))
            {
                return new HSSFWorkbook(stream).GetSheetAt(0);
            }
        }

        [Fact]
        public void RunCoversOnlyTheSpanThatWasSet()
        {
            Catchment catchment = RunShortSpan();

            // -99 marks days outside the span, here the one just before and the one just after.
            Assert.Equal(-99, catchment.PTWList[4].WaterFlowSimulated);
            Assert.Equal(-99, catchment.PTWList[20].WaterFlowSimulated);
            Assert.All(catchment.PTWList.Skip(5).Take(15), ptw => Assert.True(ptw.WaterFlowSimulated >= 0));
            Assert.Equal(15, catchment.ErrorParameters.TotalDay);
            // The flow total is the span's observed flows times 86400 seconds a day.
            Assert.Equal(catchment.PTWList.Skip(5).Take(15).Sum(p => p.WaterFlowObserved) * 86400, catchment.ErrorParameters.TotalWaterFlowObserved, 6);
        }

        [Fact]
        public void ResultTableSavesTheRowsItShowsToXls()
        {
            Catchment catchment = RunShortSpan();
            using (FrmResultTable frm = new FrmResultTable())
            {
                frm.Show();
                frm.SetCatchment(catchment);
                DataGridView grid = TestCatchments.Field<DataGridView>(frm, "dtgWaterFlowResult");
                ISheet sheet = SaveAndRead(grid);

                Assert.Equal(15, grid.Rows.Count);
                Assert.Equal(new[] { "Tarih", "Gözlenen", "Simüle Edilen" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                // LastRowNum counts from zero, so 15 means the header row plus 15 days.
                Assert.Equal(15, sheet.LastRowNum);
                // Dates go in as dd.MM.yyyy text; row 1 is PTWList[5].
                Assert.Equal("06.01.2020", sheet.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal(catchment.PTWList[5].WaterFlowObserved, sheet.GetRow(1).GetCell(1).NumericCellValue);
                Assert.Equal(catchment.PTWList[19].WaterFlowSimulated, sheet.GetRow(15).GetCell(2).NumericCellValue);

                DataGridView detailed = TestCatchments.Field<DataGridView>(frm, "dtgCalculatedDatas");
                Assert.Equal(15, detailed.Rows.Count);
                // The detailed grid's "Kar Örtüsü" column holds each day's SnowPack.
                Assert.Equal(catchment.PTWList[5].CalculatedDatas.SnowPack, detailed.Rows[0].Cells["Kar Örtüsü"].Value);
            }
        }

        [Fact]
        public void ErrorResultsShowTheRunsErrorParameters()
        {
            Catchment catchment = RunShortSpan();
            using (FrmErrorResults frm = new FrmErrorResults())
            {
                frm.Show();
                frm.SetCatchment(catchment);
                DataGridView grid = TestCatchments.Field<DataGridView>(frm, "dtgErrorResults");
                // Finds the row whose first cell is the label and returns its second cell; Single
                // fails on a missing or repeated label.
                Func<string, object> value = label => grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == label).Cells[1].Value;

                ErrorParameters errors = catchment.ErrorParameters;
                Assert.Equal("06.01.2020", value("Başlangıç Günü"));
                Assert.Equal("20.01.2020", value("Bitiş Günü"));
                // The day count is a number, while the error figures are text with two decimals
                // ("F2").
                Assert.Equal(15, value("Toplam gün"));
                Assert.Equal(errors.RMSE.ToString("F2"), value("Ortalama Karekök Hatası"));
                Assert.Equal(errors.Correlation.ToString("F2"), value("Korelasyon"));
                Assert.Equal(errors.NashSutcliff.ToString("F2"), value("Nash-Sutcliff"));
                // Flow total [m³] over area [km²] * 1000 gives mm.
                Assert.Equal((errors.TotalWaterFlowObserved / 100000).ToString("F2"), value("Toplam gözlenen çıkan yağış  [mm]"));

                // The grid hides its column headers, so the file starts with its first row.
                ISheet sheet = SaveAndRead(grid);
                Assert.Equal(new[] { "Başlangıç Günü", "06.01.2020" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                // Without a header row, file rows and grid rows match one for one.
                Assert.Equal(grid.Rows.Count - 1, sheet.LastRowNum);
            }
        }

        [Fact]
        public void ChartsHoldOnePointADayOfTheSpanAndSaveAsPng()
        {
            Catchment catchment = RunShortSpan();
            using (FrmChartOfResults frm = new FrmChartOfResults())
            {
                // Draw is called without showing the form.
                frm.Draw(catchment);
                Chart waterFlow = TestCatchments.Field<Chart>(frm, "chartWaterFlow");
                Chart snow = TestCatchments.Field<Chart>(frm, "chartSnow");

                Assert.Equal(15, waterFlow.Series["WaterFlowSimulation"].Points.Count);
                Assert.Equal(15, waterFlow.Series["WaterFlowObserved"].Points.Count);
                Assert.Equal(15, snow.Series["SnowPack"].Points.Count);
                // X values are OLE Automation dates; point 0 is the span's first day.
                Assert.Equal(new DateTime(2020, 1, 6).ToOADate(), waterFlow.Series["WaterFlowObserved"].Points[0].XValue);
                Assert.Equal(catchment.PTWList[19].WaterFlowSimulated, waterFlow.Series["WaterFlowSimulation"].Points[14].YValue);
                // Point 7 is day index 5 + 7 = 12.
                Assert.Equal(catchment.PTWList[12].CalculatedDatas.SnowPack, snow.Series["SnowPack"].Points[7].YValue);

                string file = Path.Combine(TestCatchments.NewFolder(), "akim.png");
                waterFlow.SaveImage(file, ChartImageFormat.Png);
                // A PNG file begins with byte 0x89 followed by the letters PNG.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(file).Take(4));
            }
        }
    }
}
