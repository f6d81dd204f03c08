/*
 * Runs a Monte Carlo calibration of the current project's catchment. The form fills the limit text
 * boxes from default ParameterLimits, then a BackgroundWorker reads those limits into tempLimits
 * and checks them. It clones Builder.currentCatchment, draws each calibrated parameter uniformly
 * between its limits, runs the model and keeps the clones whose error measures pass the checked
 * filters. When the worker finishes, the kept runs fill a results grid, and selecting a row shows
 * that run's parameters. From there the user can open table, chart or error views, export the
 * parameter grid to Excel, or copy the sampled values into the open project.
 */
using SOLVIZA.Entities;
using SOLVIZA.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SOLVIZA_GUI
{
    public partial class FrmMonteCarloSimulation : FrmRoot
    {
        /// <summary>
        /// Default bounds: they fill the text boxes at start and set the allowed range that each
        /// limit box's Validating handler enforces.
        /// </summary>
        ParameterLimits limits;
        /// <summary>
        /// Bounds the user entered, copied from the text boxes by UpdateLimits just before a run;
        /// sampling reads only these, never limits.
        /// </summary>
        ParameterLimits tempLimits;
        /// <summary>
        /// Kept runs, in the order they passed the filters; row i of the table behind dtgResults is
        /// built from element i, and the result buttons index back into this list through
        /// SelectedResultIndex, since a sorted grid shows the rows in another order.
        /// </summary>
        List<Catchment> lstCatchment;
        /// <summary>
        /// Set when Start is clicked while the worker runs, so RunWorkerCompleted reports a cancel
        /// instead of a success or an error.
        /// </summary>
        bool isbwCanceled;
        /// <summary>
        /// True from the click that starts the worker until RunWorkerCompleted, so btnMCStart and
        /// SetFormItems switch between the running and idle states.
        /// </summary>
        bool isBackgroundWorker;
        /// <summary>
        /// Set by DoWork when StartSimulation throws; it is cleared only after a run that finishes
        /// without an exception.
        /// </summary>
        bool isErrorOfRun;
        /// <summary>
        /// Set by DoWork when ControlLimits rejects the limits; RunWorkerCompleted then shows the
        /// limit error instead of a count.
        /// </summary>
        bool isErrorOfLimits;
        /// <summary>
        /// Order matters: InitializeComponent creates the controls that FillTextBoxes and
        /// SetStartAndFinishDates write to, and limits must exist before FillTextBoxes reads it.
        /// </summary>
        public FrmMonteCarloSimulation()
        {
            InitializeComponent();
            lstCatchment = new List<Catchment>();
            limits = new ParameterLimits();
            tempLimits = new ParameterLimits();
            FillTextBoxes();
            SetStartAndFinishDates();
            saveFileDialog1.Filter = "Excel Worksheets|*.xls";
        }

        /// <summary>
        /// Both pickers start at the first and last PTWList dates, and neither can go beyond that
        /// span; PTWList must hold at least one entry, or index 0 throws.
        /// </summary>
        private void SetStartAndFinishDates()
        {
            dtpStartDate.Value = Builder.currentCatchment.PTWList[0].Date;
            dtpFinishDate.Value = Builder.currentCatchment.PTWList.Last().Date;
            dtpStartDate.MinDate = Builder.currentCatchment.PTWList[0].Date;
            dtpStartDate.MaxDate = Builder.currentCatchment.PTWList.Last().Date;
            dtpFinishDate.MinDate = Builder.currentCatchment.PTWList[0].Date;
            dtpFinishDate.MaxDate = Builder.currentCatchment.PTWList.Last().Date;
        }
        /// <summary>
        /// Each parameter has a Min and a Max box; both are seeded from the defaults in limits.
        /// </summary>
        private void FillTextBoxes()
        {
            txtCetMax.Text = limits.CetMax.ToString();
            txtCetMin.Text = limits.CetMin.ToString();
            txtK0Max.Text = limits.K0Max.ToString();
            txtK0Min.Text = limits.K0Min.ToString();
            txtK1Max.Text = limits.K1Max.ToString();
            txtK1Min.Text = limits.K1Min.ToString();
            txtK2Max.Text = limits.K2Max.ToString();
            txtK2Min.Text = limits.K2Min.ToString();
            txtUZLMax.Text = limits.UZLMax.ToString();
            txtUZLMin.Text = limits.UZLMin.ToString();
            txtKpercMax.Text = limits.PERCMax.ToString();
            txtKpercMin.Text = limits.PERCMin.ToString();

            txtTTMax.Text = limits.TTMax.ToString();
            txtTTMin.Text = limits.TTMin.ToString();
            txtCFmaxMax.Text = limits.CFMAXMax.ToString();
            txtCFmaxMin.Text = limits.CFMAXMin.ToString();
            txtFCMax.Text = limits.FCMax.ToString();
            txtFCMin.Text = limits.FCMin.ToString();
            txtLPMax.Text = limits.LPMax.ToString();
            txtLPMin.Text = limits.LPMin.ToString();
            txtBetaMax.Text = limits.BETAMax.ToString();
            txtBetaMin.Text = limits.BETAMin.ToString();
        }
        public void UpdateLimits()
        {
            tempLimits.CetMax = Convert.ToDouble(txtCetMax.Text);
            tempLimits.CetMin = Convert.ToDouble(txtCetMin.Text);
            tempLimits.K0Max = Convert.ToDouble(txtK0Max.Text);
            tempLimits.K0Min = Convert.ToDouble(txtK0Min.Text);
            tempLimits.K1Max = Convert.ToDouble(txtK1Max.Text);
            tempLimits.K1Min = Convert.ToDouble(txtK1Min.Text);
            tempLimits.K2Max = Convert.ToDouble(txtK2Max.Text);
            tempLimits.K2Min = Convert.ToDouble(txtK2Min.Text);
            tempLimits.UZLMax = Convert.ToDouble(txtUZLMax.Text);
            tempLimits.UZLMin = Convert.ToDouble(txtUZLMin.Text);
            tempLimits.PERCMax = Convert.ToDouble(txtKpercMax.Text);
            tempLimits.PERCMin = Convert.ToDouble(txtKpercMin.Text);

            tempLimits.TTMax = Convert.ToDouble(txtTTMax.Text);
            tempLimits.TTMin = Convert.ToDouble(txtTTMin.Text);
            tempLimits.CFMAXMax = Convert.ToDouble(txtCFmaxMax.Text);
            tempLimits.CFMAXMin = Convert.ToDouble(txtCFmaxMin.Text);
            tempLimits.FCMax = Convert.ToDouble(txtFCMax.Text);
            tempLimits.FCMin = Convert.ToDouble(txtFCMin.Text);
            tempLimits.LPMax = Convert.ToDouble(txtLPMax.Text);
            tempLimits.LPMin = Convert.ToDouble(txtLPMin.Text);
            tempLimits.BETAMax = Convert.ToDouble(txtBetaMax.Text);
            tempLimits.BETAMin = Convert.ToDouble(txtBetaMin.Text);
        }
        /// <summary>
        /// Runs on the worker thread; e comes from DoWork so that a cancel can set e.Cancel. Kept
        /// runs are appended to lstCatchment, which was cleared first, so a cancelled or failed run
        /// leaves only the runs kept so far.
        /// </summary>
        public void StartSimulation(DoWorkEventArgs e)
        {
            lstCatchment.Clear();
            // The count and, after each run, the filters are read on the form's thread, as its
            // controls need.
            int numberOfSimulation = 0;
            Invoke((MethodInvoker)delegate { numberOfSimulation = Convert.ToInt32(txtNumberOfSimulation.Text); });
            // The project's own catchment is run once with its current parameters before any
            // samples are drawn.
            Builder.RunProject(Builder.currentCatchment);
            for (int i = 0; i < numberOfSimulation; i++)
            {
                // Checked before the clone, so a cancel request stops the loop without starting
                // another model run.
                if (bwRunMonteCarloSimulation.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                // Each sample works on its own copy, so the project's catchment keeps its
                // parameters and every kept run holds its own inputs and results.
                Catchment tempCatchment = Builder.currentCatchment.DeepClone();

                Random r = new Random();
                // Uniform draw within [min, max): NextDouble gives a value in [0, 1) that is
                // scaled to the range and shifted by min. For example, with min 0.05, max 0.2 and
                // a draw of 0.4, the result is 0.05 + 0.4 × 0.15 = 0.11. If min equals max, the
                // value is always min.
                tempCatchment.CatchmentParameters.Cet = r.NextDouble() * (tempLimits.CetMax - tempLimits.CetMin) + tempLimits.CetMin;
                tempCatchment.CatchmentParameters.K0 = r.NextDouble() * (tempLimits.K0Max - tempLimits.K0Min) + tempLimits.K0Min;
                tempCatchment.CatchmentParameters.K1 = r.NextDouble() * (tempLimits.K1Max - tempLimits.K1Min) + tempLimits.K1Min;
                tempCatchment.CatchmentParameters.K2 = r.NextDouble() * (tempLimits.K2Max - tempLimits.K2Min) + tempLimits.K2Min;
                tempCatchment.CatchmentParameters.UZL = r.NextDouble() * (tempLimits.UZLMax - tempLimits.UZLMin) + tempLimits.UZLMin;
                tempCatchment.CatchmentParameters.PERC = r.NextDouble() * (tempLimits.PERCMax - tempLimits.PERCMin) + tempLimits.PERCMin;

                // Each vegetation zone gets its own draws, so zones in one run differ from each
                // other. SFCF, CFR, CFSlope, CWH and Maxbas are not sampled and keep the cloned
                // project values.
                foreach (VegetationZone vz in tempCatchment.VegetationZoneList)
                {
                    vz.TT = r.NextDouble() * (tempLimits.TTMax - tempLimits.TTMin) + tempLimits.TTMin;
                    vz.CFMAX = r.NextDouble() * (tempLimits.CFMAXMax - tempLimits.CFMAXMin) + tempLimits.CFMAXMin;
                    vz.FC = r.NextDouble() * (tempLimits.FCMax - tempLimits.FCMin) + tempLimits.FCMin;
                    vz.LP = r.NextDouble() * (tempLimits.LPMax - tempLimits.LPMin) + tempLimits.LPMin;
                    vz.BETA = r.NextDouble() * (tempLimits.BETAMax - tempLimits.BETAMin) + tempLimits.BETAMin;
                }

                Builder.RunProject(tempCatchment);

                // A run is kept unless some checked filter rejects it. With every box unchecked,
                // every run is kept. A value equal to its threshold passes.
                bool isSuitable = true;
                Invoke((MethodInvoker)delegate
                {
                    if (cbRMSE.Checked)
                    {
                        // RMSE is an upper bound and rejects larger values, while correlation and
                        // Nash Sutcliffe below are lower bounds and reject smaller values.
                        if (tempCatchment.ErrorParameters.RMSE > Convert.ToDouble(txtRMSE.Text))
                        {
                            isSuitable = false;
                        }
                    }

                    if (cbCorrelation.Checked)
                    {
                        if (tempCatchment.ErrorParameters.Correlation < Convert.ToDouble(txtCorrelation.Text))
                        {
                            isSuitable = false;
                        }
                    }

                    if (cbNashSutcliffe.Checked)
                    {
                        if (tempCatchment.ErrorParameters.NashSutcliff < Convert.ToDouble(txtNashSutcliff.Text))
                        {
                            isSuitable = false;
                        }
                    }
                });

                if (isSuitable)
                {
                    lstCatchment.Add(tempCatchment);
                }

                // Checked again after the run, so a cancel that arrives during the model run still
                // keeps that run's result if it passed but does not report progress for it.
                if (bwRunMonteCarloSimulation.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                // Reports the number of finished runs rather than a percentage, since
                // btnMCStart_Click sets the progress bar's Maximum to the simulation count; after
                // 7 of 10 runs, the bar shows 7/10.
                bwRunMonteCarloSimulation.ReportProgress(i + 1);
                System.Threading.Thread.Sleep(100);
            }
        }
        /// <summary>
        /// Rows follow lstCatchment order and are labelled from 1, so "Sonuç 3" is element 2.
        /// Sorting the grid reorders only the view, which is why SelectedResultIndex maps back
        /// through the bound table.
        /// </summary>
        private void FillDtgResults()
        {
            System.Data.DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Sonuçlar", typeof(string)));
            dt.Columns.Add(new DataColumn("RMSE", typeof(double)));
            dt.Columns.Add(new DataColumn("Correlation", typeof(double)));
            dt.Columns.Add(new DataColumn("Nash Sutcliffe", typeof(double)));

            for (int i = 0; i < lstCatchment.Count; i++)
            {
                Catchment c = lstCatchment[i];
                dt.Rows.Add("Sonuç " + (i + 1).ToString(), c.ErrorParameters.RMSE, c.ErrorParameters.Correlation, c.ErrorParameters.NashSutcliff);
            }
            dtgResults.DataSource = dt;
            dtgResults.Refresh();
        }
        /// <summary>
        /// Checks the pairs in a fixed order and stops at the first one whose min exceeds its max,
        /// so only one message appears even if several pairs are wrong. Equal min and max pass.
        /// </summary>
        private bool ControlLimits()
        {
            if (tempLimits.CetMin > tempLimits.CetMax)
            {
                ShowMessageBoxMinMaxError("Cet");
                return false;
            }
            else if (tempLimits.K0Min > tempLimits.K0Max)
            {
                ShowMessageBoxMinMaxError("K0");
                return false;
            }
            else if (tempLimits.K1Min > tempLimits.K1Max)
            {
                ShowMessageBoxMinMaxError("K1");
                return false;
            }
            else if (tempLimits.K2Min > tempLimits.K2Max)
            {
                ShowMessageBoxMinMaxError("K2");
                return false;
            }
            else if (tempLimits.UZLMin > tempLimits.UZLMax)
            {
                ShowMessageBoxMinMaxError("UZL");
                return false;
            }
            else if (tempLimits.PERCMin > tempLimits.PERCMax)
            {
                ShowMessageBoxMinMaxError("PERC");
                return false;
            }
            else if (tempLimits.TTMin > tempLimits.TTMax)
            {
                ShowMessageBoxMinMaxError("TT");
                return false;
            }
            else if (tempLimits.CFMAXMin > tempLimits.CFMAXMax)
            {
                ShowMessageBoxMinMaxError("CFMAX");
                return false;
            }
            else if (tempLimits.FCMin > tempLimits.FCMax)
            {
                ShowMessageBoxMinMaxError("FC");
                return false;
            }
            else if (tempLimits.LPMin > tempLimits.LPMax)
            {
                ShowMessageBoxMinMaxError("LP");
                return false;
            }
            else if (tempLimits.BETAMin > tempLimits.BETAMax)
            {
                ShowMessageBoxMinMaxError("BETA");
                return false;
            }
            else
                return true;
        }
        private void ShowMessageBoxMinMaxError(string name)
        {
            MessageBox.Show("'" + name + "' alt limit değeri üst limit değerinden büyük!");
        }
        #region Events

        /// <summary>
        /// The threshold box follows its check box, and StartSimulation reads the box only while
        /// the box is checked.
        /// </summary>
        private void cbRMSE_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                txtRMSE.Enabled = true;
            else
                txtRMSE.Enabled = false;
        }
        private void cbCorrelation_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                txtCorrelation.Enabled = true;
            else
                txtCorrelation.Enabled = false;
        }
        private void cbNashSutcliff_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                txtNashSutcliff.Enabled = true;
            else
                txtNashSutcliff.Enabled = false;
        }

        /// <summary>
        /// Keeps start ≤ finish by raising the finish picker's MinDate. It also stores the start in
        /// the project's simulation settings as a date and as a day offset from the first PTWList
        /// record; for example, a start ten days after that record gives 10.
        /// </summary>
        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            dtpFinishDate.MinDate = dtpStartDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentStartDate = dtpStartDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentStartDateNumber = (dtpStartDate.Value.Date - Builder.currentCatchment.PTWList[0].Date).Days;
        }

        /// <summary>
        /// Mirrors the start handler: it caps the start picker at the finish date and stores the
        /// finish as a date and a day offset from the first record.
        /// </summary>
        private void dtpFinishDate_ValueChanged(object sender, EventArgs e)
        {
            dtpStartDate.MaxDate = dtpFinishDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentFinishDate = dtpFinishDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentFinishDateNumber = (dtpFinishDate.Value.Date - Builder.currentCatchment.PTWList[0].Date).Days;
        }

        /// <summary>
        /// The same button starts and stops. While the worker runs, a click only requests
        /// cancellation, and the loop honours it at its next check. The grids, result label and
        /// progress bar are cleared on either click.
        /// </summary>
        private void btnMCStart_Click(object sender, EventArgs e)
        {
            dtgResults.DataSource = null;
            dtgOptimumValues.DataSource = null;
            lblResultName.Text = "";
            prgBarMonteCarlo.Value = 0;
            prgBarMonteCarlo.Minimum = 0;
            // Convert.ToInt32 throws here on empty text, before the worker starts.
            prgBarMonteCarlo.Maximum = Convert.ToInt32(txtNumberOfSimulation.Text);
            prgBarMonteCarlo.Visible = true;
            this.Refresh();
            if (isBackgroundWorker)
            {
                isbwCanceled = true;
                bwRunMonteCarloSimulation.CancelAsync();
            }
            else
            {
                // The main form is told a worker is busy so its menus can change state;
                // RunWorkerCompleted undoes this.
                Builder.frmMain.isBackgroundWorker = true;
                Builder.frmMain.SetMenuItems();

                isbwCanceled = false;
                isBackgroundWorker = true;
                btnMCStart.Text = "Durdur";
                SetFormItems();
                SetStatusStripText("Hesaplanıyor... Lütfen bekleyiniz.");

                // DoWork runs on a thread-pool thread and reaches the controls only through
                // Invoke.
                bwRunMonteCarloSimulation.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Index in lstCatchment of the grid's current row: the row's place in the bound table,
        /// which stays the same when the grid is sorted by a column.
        /// </summary>
        private int SelectedResultIndex()
        {
            // CurrentRow must be non-null; the result buttons are reachable only when grpResults
            // is enabled, which RunWorkerCompleted does only when at least one run was kept.
            DataRow row = ((DataRowView)dtgResults.CurrentRow.DataBoundItem).Row;
            return row.Table.Rows.IndexOf(row);
        }

        /// <summary>
        /// Each result button opens a view from Builder for the selected kept run, not for the
        /// project's catchment.
        /// </summary>
        private void btnShowResults_Click(object sender, EventArgs e)
        {
            Builder.ShowResultTable(lstCatchment[SelectedResultIndex()]);
        }

        private void btnDrawChart_Click(object sender, EventArgs e)
        {
            Builder.ShowChart(lstCatchment[SelectedResultIndex()]);
        }

        private void btnErrorParameters_Click(object sender, EventArgs e)
        {
            Builder.ShowErrorResults(lstCatchment[SelectedResultIndex()]);
        }

        /// <summary>
        /// Fires whenever the grid's current row changes, including when FillDtgResults binds a new
        /// table. The handler rebuilds the right-hand grid as a small sheet of strings: a header
        /// and a value row for the catchment parameters, a blank row, a zone header row, then one
        /// row per vegetation zone.
        /// </summary>
        private void dtgResults_SelectionChanged(object sender, EventArgs e)
        {
            if (dtgResults.CurrentRow != null)
            {
                lblResultName.Text = dtgResults.CurrentRow.Cells[0].Value.ToString();
                // Eleven columns cover the widest row, the zone row with a label and ten values.
                // The designer hides the column headers, so these columns carry no names.
                System.Data.DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));
                dt.Columns.Add(new DataColumn("", typeof(string)));

                int rowIndex = SelectedResultIndex();

                Catchment tempCatchment = lstCatchment[rowIndex];

                // Maxbas is shown here even though it is not sampled; it keeps the project's
                // value.
                dt.Rows.Add("Cet", "K0", "K1", "K2", "UZL", "maxbas", "PERC");
                dt.Rows.Add(tempCatchment.CatchmentParameters.Cet.ToString("F2"), tempCatchment.CatchmentParameters.K0.ToString("F2"), tempCatchment.CatchmentParameters.K1.ToString("F2"), tempCatchment.CatchmentParameters.K2.ToString("F2"), tempCatchment.CatchmentParameters.UZL.ToString("F2"), tempCatchment.CatchmentParameters.Maxbas.ToString("F2"), tempCatchment.CatchmentParameters.PERC.ToString("F2"));
                dt.Rows.Add("");
                dt.Rows.Add("", "TT", "CFMAX", "FC", "LP", "BETA", "SFCF", "CFR", "CFSlope", "CWH");

                // Zones are numbered from 1 in list order, matching the order used when copying
                // back in btnSaveCatchment_Click.
                int vzIndex = 1;
                foreach (VegetationZone vz in tempCatchment.VegetationZoneList)
                {
                    dt.Rows.Add("Bitkisel Bölge " + vzIndex, vz.TT.ToString("F2"), vz.CFMAX.ToString("F2"), vz.FC.ToString("F2"), vz.LP.ToString("F2"), vz.BETA.ToString("F2"), vz.SFCF.ToString("F2"), vz.CFR.ToString("F2"), vz.CFSlope.ToString("F2"), vz.CWH.ToString("F2"));
                    vzIndex++;
                }

                dtgOptimumValues.DataSource = dt;
                dtgOptimumValues.Refresh();
            }
        }

        private void btnSaveOptimumValues_Click(object sender, EventArgs e)
        {
            // The suggested name carries the current day and time so that repeated saves do not
            // collide by default. Nothing is written if the dialog is cancelled.
            saveFileDialog1.FileName = "OptimumDeğerler_" + System.DateTime.Now.ToString("dd-MM-yyyy HH.mm") + ".xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                prgBarSavingOptimumValues.Visible = true;
                // Exports the visible parameter grid, not lstCatchment, and uses the progress bar
                // passed in to show save progress.
                Saving_File_Helper.ExcelHelper.SaveExcel(dtgOptimumValues, prgBarSavingOptimumValues, saveFileDialog1.FileName);
                SetStatusStripText("Kaydedildi.");
                prgBarSavingOptimumValues.Value = 0;
                prgBarSavingOptimumValues.Visible = false;
            }
        }

        /// <summary>
        /// After a Yes answer, only the values that StartSimulation samples are copied from the
        /// selected run into the project. Maxbas, SFCF, CFR, CFSlope, CWH and the dates stay as
        /// they were, and the project is not re-run here.
        /// </summary>
        private void btnSaveCatchment_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Oluşturulan optimum veriler proje verileri ile değiştirilecektir." + Environment.NewLine + "Onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                Catchment tempCatchment = lstCatchment[SelectedResultIndex()];

                Builder.currentCatchment.CatchmentParameters.Cet = tempCatchment.CatchmentParameters.Cet;
                Builder.currentCatchment.CatchmentParameters.K0 = tempCatchment.CatchmentParameters.K0;
                Builder.currentCatchment.CatchmentParameters.K1 = tempCatchment.CatchmentParameters.K1;
                Builder.currentCatchment.CatchmentParameters.K2 = tempCatchment.CatchmentParameters.K2;
                Builder.currentCatchment.CatchmentParameters.UZL = tempCatchment.CatchmentParameters.UZL;
                Builder.currentCatchment.CatchmentParameters.PERC = tempCatchment.CatchmentParameters.PERC;

                // Zones are matched by index, so this assumes the selected run has at least as
                // many zones as the project. This holds when the project's zones have not changed
                // since the clone was made.
                for (int i = 0; i < Builder.currentCatchment.VegetationZoneList.Count; i++)
                {
                    Builder.currentCatchment.VegetationZoneList[i].TT = tempCatchment.VegetationZoneList[i].TT;
                    Builder.currentCatchment.VegetationZoneList[i].CFMAX = tempCatchment.VegetationZoneList[i].CFMAX;
                    Builder.currentCatchment.VegetationZoneList[i].FC = tempCatchment.VegetationZoneList[i].FC;
                    Builder.currentCatchment.VegetationZoneList[i].LP = tempCatchment.VegetationZoneList[i].LP;
                    Builder.currentCatchment.VegetationZoneList[i].BETA = tempCatchment.VegetationZoneList[i].BETA;
                }
                SetStatusStripText("Projeye yüklendi.");
            }
        }

        /// <summary>
        /// Shared by the limit boxes and the correlation and Nash Sutcliffe boxes. It allows
        /// control keys, digits, '-' and a single '.'. A '-' may land anywhere, so the Validating
        /// handlers still have to catch text that does not parse.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.') && (e.KeyChar != '-')) { e.Handled = true; }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) { e.Handled = true; }
        }

        /// <summary>
        /// Whole numbers only, since StartSimulation parses this box with Convert.ToInt32.
        /// </summary>
        private void txtNumberOfSimulation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar)) { e.Handled = true; }
        }
        /// <summary>
        /// Like textBox_KeyPress but without '-', so the RMSE threshold cannot be entered as
        /// negative.
        /// </summary>
        private void txtRMSE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.')) { e.Handled = true; }
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1) { e.Handled = true; }
        }

        /// <summary>
        /// Every limit box validates against the default range held in limits. A Min box that fails
        /// falls back to the default min, and a Max box falls back to the default max.
        /// </summary>
        private void txtCetMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.CetMin, limits.CetMax, "Cet", true);
        }

        private void txtCetMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.CetMin, limits.CetMax, "Cet", false);
        }

        private void txtK0Min_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.K0Min, limits.K0Max, "K0", true);
        }

        private void txtK0Max_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.K0Min, limits.K0Max, "K0", false);
        }

        private void txtK1Min_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.K1Min, limits.K1Max, "K1", true);
        }

        private void txtK1Max_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.K1Min, limits.K1Max, "K1", false);
        }

        private void txtK2Min_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.K2Min, limits.K2Max, "K2", true);
        }


        private void txtK2Max_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.K2Min, limits.K2Max, "K2", false);
        }

        private void txtUZLMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.UZLMin, limits.UZLMax, "UZL", true);
        }

        private void txtUZLMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.UZLMin, limits.UZLMax, "UZL", false);
        }

        private void txtKpercMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.PERCMin, limits.PERCMax, "PERC", true);
        }

        private void txtKpercMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.PERCMin, limits.PERCMax, "PERC", false);
        }

        private void txtTTMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.TTMin, limits.TTMax, "TT", true);
        }

        private void txtTTMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.TTMin, limits.TTMax, "TT", false);
        }

        private void txtCFmaxMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.CFMAXMin, limits.CFMAXMax, "CFMax", true);
        }

        private void txtCFmaxMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.CFMAXMin, limits.CFMAXMax, "CFMax", false);
        }

        private void txtFCMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.FCMin, limits.FCMax, "FC", true);
        }

        private void txtFCMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.FCMin, limits.FCMax, "FC", false);
        }

        private void txtLPMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.LPMin, limits.LPMax, "LP", true);
        }

        private void txtLPMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.LPMin, limits.LPMax, "LP", false);
        }

        private void txtBetaMin_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.BETAMin, limits.BETAMax, "BETA", true);
        }

        private void txtBetaMax_Validating(object sender, CancelEventArgs e)
        {
            ValidateLimits(sender, limits.BETAMin, limits.BETAMax, "BETA", false);
        }

        /// <summary>
        /// Accepts 0 to 100000 and otherwise resets the box to 10. A count of 0 passes, and the
        /// loop then runs no samples.
        /// </summary>
        private void txtNumberOfSimulation_Validating(object sender, CancelEventArgs e)
        {
            ValidateSimulationParameters(sender, 0, 100000, 10, "Simülasyon Sayısı");
        }

        private void txtNashSutcliff_Validating(object sender, CancelEventArgs e)
        {
            ValidateSimulationParameters(sender, 0, 1, 0.50, "Nash Sutcliffe");
        }

        private void txtCorrelation_Validating(object sender, CancelEventArgs e)
        {
            ValidateSimulationParameters(sender, 0, 1, 0.60, "Correlation");
        }

        private void txtRMSE_Validating(object sender, CancelEventArgs e)
        {
            // Resets to 0.70, not to the 5 set in the designer, when the value falls outside 0 to
            // 100.
            ValidateSimulationParameters(sender, 0, 100, 0.70, "RMSE");
        }

        /// <summary>
        /// Lets focus move on in every case, because e.Cancel is never set; a bad value is replaced
        /// instead of blocking the user. For example, if the default range were 1 to 10, typing 12
        /// in a Max box would become 10 and show "1 &lt; name &lt; 10". The bounds themselves are
        /// accepted.
        /// </summary>
        private void ValidateLimits(object sender, double min, double max, string name, bool isMin)
        {
            TextBox tb = (TextBox)sender;

            try
            {
                double limit = Convert.ToDouble(tb.Text);
                if (limit < min || limit > max)
                {
                    if (isMin)
                        tb.Text = min.ToString();
                    else
                        tb.Text = max.ToString();
                    MessageBox.Show(min.ToString() + " < " + name + " < " + max.ToString());
                }
            }
            catch (Exception)
            {
                if (isMin)
                    tb.Text = min.ToString();
                else
                    tb.Text = max.ToString();
                MessageBox.Show("Geçersiz değer");
            }
        }

        /// <summary>
        /// Same pattern as ValidateLimits, but a bad value falls back to the given default, not to
        /// a bound. The range is inclusive, so Nash Sutcliffe 1 passes and 1.5 becomes 0.5. The
        /// message says '&lt;' even though the bounds are accepted.
        /// </summary>
        private static void ValidateSimulationParameters(object sender, int min, int max, double defaultvalue, string name)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                double limit = Convert.ToDouble(tb.Text);
                if (limit < min || limit > max)
                {
                    MessageBox.Show(min.ToString() + " < " + name + " < " + max.ToString());
                    tb.Text = defaultvalue.ToString();
                }
            }
            catch (Exception)
            {
                tb.Text = defaultvalue.ToString();
                MessageBox.Show("Geçersiz değer");
            }
        }

        /// <summary>
        /// Each MouseEnter handler sets the tooltip for its own control when the pointer enters it.
        /// </summary>
        private void btnSaveCatchment_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            toolTip1.SetToolTip(btn, "Seçili sonucun optimal değerlerini açık olan proje parametrelerine yükler");
        }

        private void btnSaveOptimumValues_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            toolTip1.SetToolTip(btn, "Seçili sonucun optimal değerlerini 'Excel' dosyasına kaydeder");
        }

        private void btnMCStart_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            toolTip1.SetToolTip(btn, "Girilen limit değerlerine göre kalibrasyonu başlatır");
        }

        private void btnShowResults_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            toolTip1.SetToolTip(btn, "Sonuçlar ekranını açar");
        }

        private void btnDrawChart_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            toolTip1.SetToolTip(btn, "Grafiksel sonuçlar ekranını açar");
        }

        private void btnErrorParameters_MouseEnter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            toolTip1.SetToolTip(btn, "Hata sonuçları ekranını açar");
        }

        private void cbRMSE_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cbRMSE, "Ortalama Karekök Hatası");
        }
        private void cbCorrelation_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cbCorrelation, "Korelasyon");
        }
        private void cbNashSutcliffe_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cbNashSutcliffe, "Nash Sutcliffe");
        }
        #endregion

        #region BackgroundWorker
        /// <summary>
        /// The limits are read and checked on the form's thread, through Invoke, as the controls
        /// and message boxes need; if the check fails, no simulation runs and isErrorOfLimits
        /// drives the status message.
        /// </summary>
        private void bwRunMonteCarloSimulation_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared at the start of each run so a limit error from an earlier run does not carry
            // over into this run's status.
            isErrorOfLimits = false;
            bool isLimitsSuitable = false;
            // If UpdateLimits throws on unparsable text, the exception leaves DoWork here, outside
            // the try below, and reaches RunWorkerCompleted as e.Error.
            Invoke((MethodInvoker)delegate { UpdateLimits(); isLimitsSuitable = ControlLimits(); });
            if (isLimitsSuitable)
            {
                try
                {
                    StartSimulation(e);
                    isErrorOfRun = false;
                }
                catch (Exception ex)
                {
                    isErrorOfRun = true;
                    bool error;
                    // The message box runs on the form's thread with this form as owner; the error
                    // flag it returns is not read.
                    Invoke((MethodInvoker)delegate { Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmRun.cs - bwRunProject_DoWork", out error, this); });
                }
            }
            else
            {
                isErrorOfLimits = true;
            }
        }
        /// <summary>
        /// Runs on the form's thread once DoWork returns, whether it finished, was cancelled or
        /// threw, so the busy flags and menus are always restored here. The status message gives
        /// priority to a cancel, then limit errors, then run errors, then the success count.
        /// </summary>
        private void bwRunMonteCarloSimulation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Builder.frmMain.isBackgroundWorker = false;
            Builder.frmMain.SetMenuItems();

            isBackgroundWorker = false;
            prgBarMonteCarlo.Visible = false;
            btnMCStart.Text = "Başlat";
            if (isbwCanceled)
            {
                SetStatusStripText("İşlem iptal edildi. Başarılı simülasyon sayısı : " + lstCatchment.Count.ToString());
            }
            else
            {
                if (isErrorOfLimits)
                {
                    SetStatusStripText("Limit değerlerinde hata var!");
                }
                else
                {
                    // e.Error holds what was thrown outside StartSimulation's own catch, such as a
                    // limit that does not parse.
                    if (isErrorOfRun || e.Error != null)
                    {
                        SetStatusStripText("Hata oluştu!");
                        MessageBox.Show("Hata oluştu!");
                    }
                    else
                    {
                        SetStatusStripText("Hesaplandı. Başarılı simülasyon sayısı : " + lstCatchment.Count.ToString());
                    }
                }
            }
            // Results are shown whenever any run was kept, including after a cancel or a run
            // error, so partial results stay usable.
            if (lstCatchment.Count != 0)
            {
                this.FillDtgResults();
                grpResults.Enabled = true;
            }
            else
            {
                grpResults.Enabled = false;
            }
            // Called last because it reads isBackgroundWorker, which was cleared above; in the
            // idle state it leaves grpResults as set just before.
            SetFormItems();
        }
        private void bwRunMonteCarloSimulation_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values run from 1 to the simulation count and stay within the bar's Minimum and
            // Maximum as long as the count box is not edited during a run, which SetFormItems
            // prevents by disabling it.
            prgBarMonteCarlo.Value = e.ProgressPercentage;
        }
        #endregion

        /// <summary>
        /// While a run is in progress, inputs and results are locked so that limits, dates, count,
        /// filters and lstCatchment cannot be changed or read mid-run. Going idle re-enables the
        /// inputs but leaves grpResults to RunWorkerCompleted, which enables it only when there are
        /// kept runs.
        /// </summary>
        private void SetFormItems()
        {
            if (isBackgroundWorker)
            {
                grpCatchmentParameters.Enabled = false;
                grpVegetationZoneParameters.Enabled = false;
                dtpFinishDate.Enabled = false;
                dtpStartDate.Enabled = false;
                txtNumberOfSimulation.Enabled = false;
                grpErrorFilters.Enabled = false;
                grpResults.Enabled = false;
            }
            else
            {
                grpCatchmentParameters.Enabled = true;
                grpVegetationZoneParameters.Enabled = true;
                dtpFinishDate.Enabled = true;
                dtpStartDate.Enabled = true;
                txtNumberOfSimulation.Enabled = true;
                grpErrorFilters.Enabled = true;
            }
        }
    }
}
