/*
 * Checks the Monte Carlo screen and the deep copy it depends on. A cloned project run with other
 * values must leave the project's parameters, flows and error object as they were. The form's
 * background run is awaited by pumping the message loop, and its chosen result is copied into
 * Builder.currentCatchment after a confirmation box. Limits with equal ends give known errors that
 * show where each filter starts to drop runs.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using SOLVIZA.Entities;
using SOLVIZA.Helpers;
using SOLVIZA_GUI;
using Xunit;

namespace SOLVIZA.Tests
{
    public class MonteCarloTests
    {
        [Fact]
        public void CloneOfAnOpenedProjectRunsWithOtherParametersOnItsOwn()
        {
            TestCatchments.StartProgram();
            Assert.True(Builder.LoadCatchment(TestCatchments.CreateProject(TestCatchments.Make(30))));
            Catchment project = Builder.currentCatchment;
            Builder.RunProject(project);
            // Copied into an array now, so the check after the clone's run sees the values from
            // before it.
            double[] projectFlows = project.PTWList.Select(p => p.WaterFlowSimulated).ToArray();
            ErrorParameters projectErrors = project.ErrorParameters;

            Catchment clone = project.DeepClone();
            // 0.02 and 500 differ from the project's 0.14 and 245, so a clone sharing parameter or
            // zone objects with the project would fail the asserts below.
            clone.CatchmentParameters.K1 = 0.02;
            clone.VegetationZoneList[0].FC = 500;
            Builder.RunProject(clone);

            Assert.Equal(0.14, project.CatchmentParameters.K1);
            Assert.Equal(245, project.VegetationZoneList[0].FC);
            // Equal flows show the clone's run wrote only into the clone's own PTW records.
            Assert.Equal(projectFlows, project.PTWList.Select(p => p.WaterFlowSimulated));
            Assert.Same(projectErrors, project.ErrorParameters);
            Assert.NotEqual(projectErrors.RMSE, clone.ErrorParameters.RMSE);
            Assert.NotEqual(projectFlows, clone.PTWList.Select(p => p.WaterFlowSimulated));
        }

        /// <summary>
        /// Clicks Start, then calls Application.DoEvents while the form's isBackgroundWorker field
        /// is true, for at most 60 seconds, so the worker's calls to the form's thread get
        /// processed. It then returns the status text from FrmRoot's private label, which the form
        /// inherits.
        /// </summary>
        private static string StartAndWait(FrmMonteCarloSimulation frm)
        {
            TestCatchments.Call(frm, "btnMCStart_Click", null, EventArgs.Empty);
            Stopwatch watch = Stopwatch.StartNew();
            while (TestCatchments.Field<bool>(frm, "isBackgroundWorker") && watch.Elapsed.TotalSeconds < 60)
                Application.DoEvents();
            return ((ToolStripStatusLabel)typeof(FrmRoot).GetField("toolStripStatusLabelFrmRoot", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).Text;
        }

        [Fact]
        public void StartRunsInTheBackgroundAndTheSelectedResultLoadsIntoTheProject()
        {
            TestCatchments.StartProgram();
            Assert.True(Builder.LoadCatchment(TestCatchments.CreateProject(TestCatchments.Make(30))));
            // The flag is global, so it is saved here and put back in finally.
            bool checks = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                using (FrmMonteCarloSimulation frm = new FrmMonteCarloSimulation())
                {
                    frm.Show();
                    // Four runs with every filter off, so none is dropped.
                    TestCatchments.Field<TextBox>(frm, "txtNumberOfSimulation").Text = "4";
                    foreach (string name in new[] { "cbRMSE", "cbCorrelation", "cbNashSutcliffe" })
                        TestCatchments.Field<CheckBox>(frm, name).Checked = false;

                    // With cross-thread checks on, the worker reaches the form's controls through
                    // the form's own thread.
                    Assert.Equal("Hesaplandı. Başarılı simülasyon sayısı : 4", StartAndWait(frm));
                    List<Catchment> results = TestCatchments.Field<List<Catchment>>(frm, "lstCatchment");
                    Assert.Equal(4, results.Count);

                    // Sorted by name, "Sonuç 4" comes first; its own values go into the project.
                    DataGridView grid = TestCatchments.Field<DataGridView>(frm, "dtgResults");
                    grid.Sort(grid.Columns["Sonuçlar"], ListSortDirection.Descending);
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Assert.Equal("Sonuç 4", TestCatchments.Field<Label>(frm, "lblResultName").Text);
                    // AnswerMessageBoxes answers each box raised during the click and returns
                    // their texts: here one confirmation, answered Yes.
                    Assert.Equal(new[] { "Oluşturulan optimum veriler proje verileri ile değiştirilecektir." + Environment.NewLine + "Onaylıyor musunuz?" },
                        TestCatchments.AnswerMessageBoxes(DialogResult.Yes, () => TestCatchments.Call(frm, "btnSaveCatchment_Click", null, EventArgs.Empty)));
                    // The row named 'Sonuç 4' matches results[3], the fourth run.
                    Assert.Equal(results[3].CatchmentParameters.Cet, Builder.currentCatchment.CatchmentParameters.Cet);
                    Assert.Equal(results[3].VegetationZoneList[0].FC, Builder.currentCatchment.VegetationZoneList[0].FC);

                    // A minimum above its maximum is told in a message box on the form's thread,
                    // and nothing runs.
                    TestCatchments.Field<TextBox>(frm, "txtTTMin").Text = "0.4";
                    TestCatchments.Field<TextBox>(frm, "txtTTMax").Text = "0.3";
                    string status = null;
                    // status is set inside the lambda because the message box comes up during
                    // StartAndWait.
                    Assert.Equal(new[] { "'TT' alt limit değeri üst limit değerinden büyük!" }, TestCatchments.AnswerMessageBoxes(DialogResult.OK, () => status = StartAndWait(frm)));
                    Assert.Equal("Limit değerlerinde hata var!", status);
                }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = checks;
            }
        }

        /// <summary>
        /// Equal Min and Max text makes every sampled value that number; "R" writes enough digits
        /// to read back the same double.
        /// </summary>
        private static void SetLimits(FrmMonteCarloSimulation frm, string parameter, double value)
        {
            TestCatchments.Field<TextBox>(frm, "txt" + parameter + "Min").Text = value.ToString("R");
            TestCatchments.Field<TextBox>(frm, "txt" + parameter + "Max").Text = value.ToString("R");
        }

        /// <summary>
        /// Ticks only the named filter (none for "none") and writes threshold to its box,
        /// cbNashSutcliffe's being txtNashSutcliff. It then runs StartSimulation on this thread and
        /// counts the kept runs.
        /// </summary>
        private static int KeptRuns(FrmMonteCarloSimulation frm, string filter, string threshold)
        {
            foreach (string name in new[] { "cbRMSE", "cbCorrelation", "cbNashSutcliffe" })
                TestCatchments.Field<CheckBox>(frm, name).Checked = name == filter;
            if (filter != "none")
                TestCatchments.Field<TextBox>(frm, filter == "cbNashSutcliffe" ? "txtNashSutcliff" : "txt" + filter.Substring(2)).Text = threshold;
            frm.StartSimulation(new DoWorkEventArgs(null));
            return TestCatchments.Field<List<Catchment>>(frm, "lstCatchment").Count;
        }

        [Fact]
        public void FiltersKeepRunsAtTheirThresholds()
        {
            TestCatchments.StartProgram();
            Builder.currentCatchment = TestCatchments.Make(30);
            // Limits with equal ends give every run the same values, whose errors are known.
            var values = new Dictionary<string, double> { { "Cet", 0.2 }, { "K0", 0.3 }, { "K1", 0.1 }, { "K2", 0.03 }, { "UZL", 20 }, { "Kperc", 1.5 }, { "TT", -0.5 }, { "CFmax", 2 }, { "FC", 200 }, { "LP", 0.5 }, { "Beta", 2 } };
            // Set by hand and run once, expected's ErrorParameters are what every run should
            // reproduce; Kperc, CFmax and Beta go in as PERC, CFMAX and BETA.
            Catchment expected = Builder.currentCatchment.DeepClone();
            expected.CatchmentParameters.Cet = 0.2; expected.CatchmentParameters.K0 = 0.3; expected.CatchmentParameters.K1 = 0.1;
            expected.CatchmentParameters.K2 = 0.03; expected.CatchmentParameters.UZL = 20; expected.CatchmentParameters.PERC = 1.5;
            VegetationZone zone = expected.VegetationZoneList[0];
            zone.TT = -0.5; zone.CFMAX = 2; zone.FC = 200; zone.LP = 0.5; zone.BETA = 2;
            Builder.RunProject(expected);
            ErrorParameters errors = expected.ErrorParameters;

            using (FrmMonteCarloSimulation frm = new FrmMonteCarloSimulation())
            {
                frm.Show();   // as the program shows it: the boxes are read through its thread
                foreach (var value in values) SetLimits(frm, value.Key, value.Value);
                TestCatchments.Field<TextBox>(frm, "txtNumberOfSimulation").Text = "2";
                // ControlLimits must accept the texts, or the filter checks would stop on a limit
                // error.
                frm.UpdateLimits();
                Assert.True((bool)TestCatchments.Call(frm, "ControlLimits"));

                // RMSE keeps runs at or under the threshold: both at exactly errors.RMSE, none
                // 1e-9 under.
                Assert.Equal(2, KeptRuns(frm, "cbRMSE", errors.RMSE.ToString("R")));
                Assert.Equal(0, KeptRuns(frm, "cbRMSE", (errors.RMSE - 1e-9).ToString("R")));
                // Correlation and Nash-Sutcliffe keep runs at or over it: both at the run's own
                // value, none 0.01 above.
                Assert.Equal(2, KeptRuns(frm, "cbCorrelation", errors.Correlation.ToString("R")));
                Assert.Equal(0, KeptRuns(frm, "cbCorrelation", (errors.Correlation + 0.01).ToString("R")));
                Assert.Equal(2, KeptRuns(frm, "cbNashSutcliffe", errors.NashSutcliff.ToString("R")));
                Assert.Equal(0, KeptRuns(frm, "cbNashSutcliffe", (errors.NashSutcliff + 0.01).ToString("R")));

                // With no filter ticked every run is kept, with the sampled values and its own errors.
                Assert.Equal(2, KeptRuns(frm, "none", "0"));
                Catchment run = TestCatchments.Field<List<Catchment>>(frm, "lstCatchment")[0];
                Assert.Equal(200, run.VegetationZoneList[0].FC);
                Assert.Equal(errors.RMSE, run.ErrorParameters.RMSE, 9);
                // Sampled values go into each run's copy; Builder.currentCatchment keeps Make's K1
                // of 0.14.
                Assert.Equal(0.14, Builder.currentCatchment.CatchmentParameters.K1);
            }
        }
    }
}
