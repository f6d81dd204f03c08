/*
 * Lets the user pick a start and finish date inside the current catchment's PTWList range and
 * writes them into its Simulation. It then runs Builder.RunProject on a BackgroundWorker. One
 * button both starts and cancels the run. isBackgroundWorker holds the shared running state, and
 * isbwCanceled records whether the user asked to stop. SetFormItems is called after every state
 * change: it locks the date pickers and result buttons during a run and shows the result buttons
 * only once the project is both loaded and run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SOLVIZA.Entities;
using System.Windows.Forms.DataVisualization.Charting;

namespace SOLVIZA_GUI
{
    public partial class FrmRun : FrmRoot
    {
        /// <summary>
        /// Set only by the stop click; the completion handler reads this flag, not the worker's own
        /// cancelled state, to choose its status text.
        /// </summary>
        private bool isbwCanceled;
        /// <summary>
        /// True from the start click until RunWorkerCompleted; it switches btnRun between start and
        /// cancel and drives the Enabled state in SetFormItems.
        /// </summary>
        private bool isBackgroundWorker;

        public FrmRun()
        {
            InitializeComponent();
            // Setting the picker values fires the ValueChanged handlers, so Simulation's dates and
            // day numbers are rewritten from the same values here.
            SetStartAndFinishDates();

            SetFormItems();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {

            if (isBackgroundWorker)
            {
                isbwCanceled = true;
                // Only requests a stop; DoWork checks for it once, before RunProject, so a run
                // already under way carries on, yet completion still reports it as cancelled
                // because of the flag above.
                bwRunProject.CancelAsync();
            }

            else
            {
                isbwCanceled = false;
                // Must be set before SetFormItems so the pickers and result group are disabled for
                // the run.
                isBackgroundWorker = true;

                btnRun.Text = "Durdur";
                SetFormItems();
                SetStatusStripText("Hesaplanıyor... Lütfen bekleyiniz.");

                bwRunProject.RunWorkerAsync();
            }

        }

        private void btnShowResults_Click(object sender, EventArgs e)
        {
            Builder.ShowResultTable(Builder.currentCatchment);
        }

        private void btnDrawChart_Click(object sender, EventArgs e)
        {
            Builder.ShowChart(Builder.currentCatchment);
        }

        private void btnErrorParameters_Click(object sender, EventArgs e)
        {
            Builder.ShowErrorResults(Builder.currentCatchment);
        }

        private void dtpStartDate_ValueChanged(object sender, EventArgs e)
        {
            // Stops the finish date from being set before the new start date; the finish handler
            // bounds the start date the same way from the other side.
            dtpFinishDate.MinDate = dtpStartDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentStartDate = dtpStartDate.Value.Date;
            // Day offset from the first PTWList entry: with a first date of 1 January and a start
            // of 11 January this gives 10.
            Builder.currentCatchment.Simulation.CatchmentStartDateNumber = (dtpStartDate.Value.Date - Builder.currentCatchment.PTWList[0].Date).Days;
        }

        private void dtpFinishDate_ValueChanged(object sender, EventArgs e)
        {
            dtpStartDate.MaxDate = dtpFinishDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentFinishDate = dtpFinishDate.Value.Date;
            Builder.currentCatchment.Simulation.CatchmentFinishDateNumber = (dtpFinishDate.Value.Date - Builder.currentCatchment.PTWList[0].Date).Days;
        }

        private void btnRun_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(sender as Button, "Girilen tarihler arasında akım hesaplar");
        }

        private void btnShowResults_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Button)sender, "Sonuçlar ekranını açar");
        }

        private void btnDrawChart_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Button)sender, "Grafiksel sonuçlar ekranını açar");
        }

        private void btnErrorParameters_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Button)sender, "Hata sonuçları ekranını açar");
        }

        private void bwRunProject_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (bwRunProject.CancellationPending)
                {
                    e.Cancel = true;
                }

                Builder.RunProject(Builder.currentCatchment);
                Builder.isProjectRun = true;
            }

            catch (Exception ex)
            {
                // The exception is caught here, so failure reaches the completion handler only
                // through isProjectRun being false, not through the worker's error result.
                Builder.isProjectRun = false;
                bool error;
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmRun.cs - bwRunProject_DoWork", out error, this);
            }

        }

        private void bwRunProject_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this event on the thread that started it, here the UI
            // thread, so controls are updated directly.
            btnRun.Text = "Hesapla";
            isBackgroundWorker = false;

            if (isbwCanceled)
            {
                SetStatusStripText("İşlem iptal edildi.");
                // Clearing isProjectRun makes SetFormItems hide the result buttons after a
                // cancelled run.
                Builder.isProjectRun = false;
                btnRun.Text = "Hesapla";
            }

            else
            {
                if (Builder.isProjectRun)
                {
                    SetStatusStripText("Hesaplandı.");
                }
                else
                {
                    SetStatusStripText(null);
                    MessageBox.Show("Havza akımları hesaplanırken hata oluştu");
                }

            }

            SetFormItems();
        }

        private void SetStartAndFinishDates()
        {

            dtpStartDate.Value = Builder.currentCatchment.Simulation.CatchmentStartDate;
            dtpFinishDate.Value = Builder.currentCatchment.Simulation.CatchmentFinishDate;

            // Both pickers are bounded by the first and last PTWList dates, so day numbers counted
            // from PTWList[0] are never negative.
            dtpStartDate.MinDate = Builder.currentCatchment.PTWList[0].Date;
            dtpStartDate.MaxDate = Builder.currentCatchment.PTWList.Last().Date;

            dtpFinishDate.MinDate = Builder.currentCatchment.PTWList[0].Date;
            dtpFinishDate.MaxDate = Builder.currentCatchment.PTWList.Last().Date;
        }

        private void SetFormItems()
        {
            if (isBackgroundWorker)
            {
                groupBoxResults.Enabled = false;

                dtpStartDate.Enabled = false;
                dtpFinishDate.Enabled = false;
            }

            else
            {
                groupBoxResults.Enabled = true;

                dtpStartDate.Enabled = true;
                dtpFinishDate.Enabled = true;

            }
            // Both flags must be true to show the results; & evaluates both operands.
            if (Builder.isProjectRun & Builder.isProjectLoad)
            {
                groupBoxResults.Visible = true;
            }

            else
            {
                groupBoxResults.Visible = false;
            }
        }
    }
}
