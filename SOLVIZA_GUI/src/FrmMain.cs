/*
 * Menu state comes from two flags, Builder.isProjectLoad and this form's isBackgroundWorker, and
 * SetMenuItems is the only place that turns them into Enabled values, so it has to be called again
 * after either flag changes. The constructor runs it after the optional open at start, and the
 * open dialog runs it after a chosen file has been tried. Opening goes through
 * Builder.LoadCatchment, and on success the catchment's name is shown in the status strip. The
 * other menu handlers just pass control to Builder, which opens the matching screen.
 */
using System;
using System.Windows.Forms;

namespace SOLVIZA_GUI
{
    /// <summary>
    /// Main window: its menus lead to every screen. Items that need a project stay off until one
    /// is loaded, and while a Monte Carlo run goes on.
    /// </summary>
    public partial class FrmMain : FrmRoot
    {
        /// <summary>
        /// Set by FrmMonteCarloSimulation while its worker runs.
        /// </summary>
        public bool isBackgroundWorker;

        /// <summary>
        /// A non-empty project path (the first command-line argument) is opened at start.
        /// </summary>
        public FrmMain(string projectFilePath)
        {
            Builder.InitializeComponents(this);
            InitializeComponent();

            // Only the empty string skips the open, so the menus start in their no-project state.
            if (projectFilePath != string.Empty)
            {
                OpenProject(projectFilePath);
            }
            // This runs after OpenProject, so a project loaded here already switches on its menu
            // items.
            SetMenuItems();
        }

        public void SetMenuItems()
        {
            // Example: with a project loaded and a Monte Carlo run going, this is false, so Save,
            // the parameter menu and Run go off.
            bool isProjectItemsEnabled = Builder.isProjectLoad && !isBackgroundWorker;

            menuItemNewProject.Enabled = !isBackgroundWorker;
            menuItemOpenProject.Enabled = !isBackgroundWorker;
            menuItemSave.Enabled = isProjectItemsEnabled;
            menuItemParameters.Enabled = isProjectItemsEnabled;
            menuItemRun.Enabled = isProjectItemsEnabled;
            // Unlike the other project items, this one ignores isBackgroundWorker, so the Monte
            // Carlo screen can still be reached while its run goes on.
            menuItemMonteCarloSimulation.Enabled = Builder.isProjectLoad;
        }

        private void OpenProject(string projectFilePath)
        {
            if (Builder.LoadCatchment(projectFilePath))
            {
                // Marks the loaded project as not run yet. A failed load skips this and leaves
                // Builder as LoadCatchment left it.
                Builder.isProjectRun = false;
                SetStatusStripText(Builder.currentCatchment.Name);
            }
            else
            {
                MessageBox.Show("Proje açılamadı! Lütfen geçerli bir SOLVIZA proje dosyası seçiniz.");
            }
        }

        /// <summary>
        /// No SetMenuItems call follows here, so the menus change only when something else calls
        /// it.
        /// </summary>
        private void menuItemNewProject_Click(object sender, EventArgs e)
        {
            Builder.CreateNewProjectForm();
        }

        private void menuItemOpenProject_Click(object sender, EventArgs e)
        {
            openFileDialogProject.InitialDirectory = Builder.directoryPathOfDefaultSOLVIZAFiles;
            if (openFileDialogProject.ShowDialog() == DialogResult.OK)
            {
                OpenProject(openFileDialogProject.FileName);
                // The menus are refreshed only after OK, so a cancelled dialog leaves them
                // unchanged.
                SetMenuItems();
            }
        }

        private void menuItemSave_Click(object sender, EventArgs e)
        {
            try
            {
                SetStatusStripText("Kaydediliyor... Lütfen bekleyiniz.");
                Builder.SaveCatchment(Builder.currentCatchment);
                SetStatusStripText(Builder.currentCatchment.Name + " kaydedildi.");
            }
            catch (Exception ex)
            {
                bool error;
                // The "saving" text is cleared before the error dialog, so it does not stay after
                // a failed save.
                SetStatusStripText(null);
                Builder.ShowErrorMessage(ex, "Proje kaydedilemedi.", "FrmMain.cs - menuItemSave_Click", out error, null);
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuItemCatchmentParameters_Click(object sender, EventArgs e)
        {
            Builder.ShowCatchmentParameters();
        }

        private void menuItemEVUS_Click(object sender, EventArgs e)
        {
            Builder.ShowEVUS();
        }

        private void menuItemAverageEvaporationAndTemperature_Click(object sender, EventArgs e)
        {
            Builder.ShowAverageEvaporationAndTemperature();
        }

        private void menuItemPTW_Click(object sender, EventArgs e)
        {
            Builder.ShowPtw();
        }

        private void menuItemRun_Click(object sender, EventArgs e)
        {
            Builder.ShowFrmRun();
        }

        private void menuItemMonteCarloSimulation_Click(object sender, EventArgs e)
        {
            Builder.ShowFrmMonteCarloSimulation();
        }
    }
}
