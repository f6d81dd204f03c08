/*
 * Runs a four-tab form that gathers the settings and data for a new catchment project into one
 * Catchment object, newCatchment, and passes it to Builder to be written out. Each grid is bound
 * to part of newCatchment through a fresh BindingSource, and a matching Set...Columns method then
 * drops the columns not meant for editing and renames the rest; the tab-change handler runs these
 * only while a grid still has its "Id" column. Adding or removing an elevation or vegetation zone
 * refills the zone grid and the EVU grid, then reselects the EVU row for the current pair of
 * zones. Dated precipitation, temperature and flow rows and the twelve-value evaporation and
 * temperature averages are read from text files. Saving checks the input, asks for a folder and
 * runs Builder.CreateNewProject on a BackgroundWorker; it then either closes the form or deletes
 * the partial project folder and reports the error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SOLVIZA.Entities;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace SOLVIZA_GUI
{
    public partial class FrmCreateCatchment : FrmRoot
    {   
        /// <summary>
        /// The model that every grid on the form is bound to. On a successful save it becomes
        /// Builder.currentCatchment, so any edit made in a grid ends up in the project that is
        /// handed on.
        /// </summary>
        public Catchment newCatchment;
     
        /// <summary>
        /// While true, closing the form asks for confirmation. It is set to false only just before
        /// the form closes itself after a successful save.
        /// </summary>
        private bool formClosingWarning;
        /// <summary>
        /// Path of the last file chosen in the precipitation-temperature-flow dialog. It is passed
        /// to Builder.CreateNewProject together with the folder.
        /// </summary>
        private string tempPtwFilePath;
        /// <summary>
        /// Receives the out value of Builder.ShowErrorMessage whenever a column setup or the save
        /// fails. While it is true, FormClosing skips the confirmation prompt.
        /// </summary>
        private bool error;
        /// <summary>
        /// True from the moment the save worker is started. SetMenuItems reads it to decide whether
        /// the tab control is enabled.
        /// </summary>
        private bool isBackgroundWorker;
        /// <summary>
        /// The folder picked in the save dialog. It is read later by the worker thread in DoWork.
        /// </summary>
        private string selectedPath;
        /// <summary>
        /// Set on the worker thread in DoWork and read in RunWorkerCompleted to choose between the
        /// cleanup path and the success path.
        /// </summary>
        private bool errorSaveProject;
        /// <summary>
        /// The exception caught in DoWork. It is passed to Builder.ShowErrorMessage once the worker
        /// has finished.
        /// </summary>
        private Exception exSaveProject;

        /// <summary>
        /// The folder dialog starts at the default SOLVIZA files directory. A fresh Catchment supplies
        /// the lists that the grids bind to.
        /// </summary>
        public FrmCreateCatchment()
        {
            // The designer must create the controls before any line below touches a grid, a button
            // or the folder dialog.
            InitializeComponent();
            error = false;
            // The folder dialog opens at this path the first time. On later openings it starts
            // from whatever the user picked last.
            folderBrowserDialogCreateNewCatchment.SelectedPath = Builder.directoryPathOfDefaultSOLVIZAFiles;
            formClosingWarning = true;
            // The grids are not filled here. FillDtg must be called before the form is used,
            // because the zone and EVU handlers read current cells that only exist once the grids
            // are bound.
            newCatchment = new Catchment();
            SetDataGridViewsAutoSize();
            // This relies on the zone list counts of a freshly constructed Catchment, so it has to
            // run after newCatchment is assigned.
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }

        /// <summary>
        /// Each remove button is disabled exactly when its list holds one zone, so that list can
        /// never be emptied from this form. Any other count, zero included, leaves the button
        /// enabled. Every add and remove handler calls this again after the list has changed.
        /// </summary>
        private void CheckAndSetDisabledFunctionalityOfRemoveButtons()
        {
            if (newCatchment.ElevationZoneList.Count == 1) btnRemoveElevationZone.Enabled = false;
            else btnRemoveElevationZone.Enabled = true;

            if(newCatchment.VegetationZoneList.Count == 1) btnRemoveVegetationZone.Enabled = false;
            else btnRemoveVegetationZone.Enabled = true;
        }

        #region FORM EVENTLARI ve ZİNCİRLEME METODLAR

        //herhangi bir veri girmeden oluşturma ekranı kapatıldığında uyarı gösterilir.
        private void FrmCreateCatchment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An earlier error has already been reported by Builder.ShowErrorMessage, so in that
            // case the form closes without asking.
            if (!error)
            {
                if (formClosingWarning)
                {
                    if (MessageBox.Show("Yeni Proje Oluşturma Ekranından çıkmak istiyor musun?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Cancelling the event keeps the form open with all entered data intact.
                        e.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// Only the grids with a fixed, small number of rows are made to grow to fit their content.
        /// The zone, EVU and PTW grids keep the sizes set in the designer.
        /// </summary>
        private void SetDataGridViewsAutoSize()
        {
            dtgCatchment.AutoSize = true;
            dtgCatchmentParameters.AutoSize=true;
            dtgCatchmentInitialParameters.AutoSize = true;
            dtgLake.AutoSize = true;
            dtgEvaporationAverage.AutoSize = true;
            dtgTemperatureAverage.AutoSize = true;
        }

        /// <summary>
        /// Each CellMouseEnter handler passes its own list of tooltip texts to
        /// SetToolTipOnDataGridViews. The lists are indexed by displayed column.
        /// </summary>
        private void dtgCatchment_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.CatchmentContents, e);
        }

        private void dtgCatchmentParameters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.CatchmentParametersContents, e);
        }

        private void dtgCatchmentInitialParameters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.CatchmentInitialParametersContent, e);
        }

        private void dtgLake_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.LakeContent, e);
        }

        private void dtgElevationZones_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.ElevationZonesContent, e);
        }

        private void dtgVegetationZones_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.VegetationZonesContent, e);
        }

        private void dtgEVUs_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.EVUsContent, e);
        }

        private void dtgEvaporationAverage_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.EvaporationAverageContent, e);
        }

        private void dtgTemperatureAverage_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.TemperatureAverageContent, e);
        }

        private void dtgPTW_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            SetToolTipOnDataGridViews(dgv, Builder.toolTipContents.PTWContent, e);
        }

        //fare gezdiği hücrenin özelliğine göre, ilgili tooltip gösterir.
        private void SetToolTipOnDataGridViews(DataGridView dataGridView, List<string> listContent, DataGridViewCellEventArgs e)
        {
            // A tooltip is shown only over a column header, where RowIndex is -1 and ColumnIndex
            // is a real column. The listContent entry is taken by ColumnIndex, so the list has to
            // follow the order of the columns left after the Set...Columns methods have removed
            // theirs. For example, the header of the second visible column shows listContent[1].
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                toolTip1.SetToolTip(dataGridView, listContent[e.ColumnIndex]);
            }
            else
            {
                // Over data cells and over the top-left corner cell (-1, -1), the tooltip is
                // cleared and hidden so that no header text stays on screen.
                toolTip1.SetToolTip(dataGridView, null);
                toolTip1.Hide(dataGridView);
            }
        }
        #endregion

        #region FORM DOLDURMA İŞLEMLERİ
        //Form ilk açıldığındaki dolu olması gerekenleri doldurur
        public void FillDtg()
        {
            // Binds every grid except the PTW grid, which is filled only after a file is loaded.
            FillDtgCatchment();
            FillDtgCatchmentParameters();
            FillDtgCatchmentInitialParameters();
            FillDtgLake();
            FillDtgElevationZones();
            FillDtgVegetationZones();
            FillDtgEVUS();
            FillDtgEvaporationAverage();
            FillDtgTemperatureAverage();
            // Only the columns of the first tab are set up here, because that tab is the one shown
            // first and SelectedIndexChanged does not fire for it. The other tabs are set up from
            // tabControlCreateCatchment_SelectedIndexChanged when the user reaches them.
            SetDatagriViewColumsinFirstTabPage();
        }
       
        private void FillDtgTemperatureAverage()
        {
            // Clearing the source before rebinding makes the grid generate its columns again from
            // the bound type, so a removed column such as "Id" comes back and the Set...Columns
            // methods can remove it again.
            dtgTemperatureAverage.DataSource = null;
            dtgTemperatureAverage.DataSource = new BindingSource(newCatchment.TemperatureAverageList, null);
        }

        private void FillDtgEvaporationAverage()
        {
            dtgEvaporationAverage.DataSource = null;
            dtgEvaporationAverage.DataSource = new BindingSource(newCatchment.EvaporationAverageList, null);
        }

        private void FillDtgLake()
        {
            dtgLake.DataSource = null;
            // The grid needs a list to bind to, so the single Lake object is wrapped in a
            // one-element list and the grid shows exactly one row.
            List<Lake> lakes = new List<Lake>();
            lakes.Add(newCatchment.Lake);
            dtgLake.DataSource = new BindingSource(lakes, null);
        }

        private void FillDtgCatchmentInitialParameters()
        {
            dtgCatchmentInitialParameters.DataSource = null;
            // Same one-row wrapping as the lake grid, applied to the initial parameters.
            List<CatchmentInitialParameters> cis = new List<CatchmentInitialParameters>();
            cis.Add(newCatchment.CatchmentInitialParameters);
            dtgCatchmentInitialParameters.DataSource = new BindingSource(cis, null);
        }

        private void FillDtgCatchmentParameters()
        {
            dtgCatchmentParameters.DataSource = null;
            // Same one-row wrapping, applied to the catchment parameters.
            List <CatchmentParameters> cps = new List <CatchmentParameters>();
            cps.Add(newCatchment.CatchmentParameters);
            dtgCatchmentParameters.DataSource = new BindingSource(cps, null);

        }

        private void FillDtgCatchment()
        {
            dtgCatchment.DataSource = null;
            // The Catchment itself is bound as a single row, which is why
            // SetCatchmentDataGridViewColumns has to strip every column except the ones meant for
            // editing.
            List<Catchment> catchments = new List<Catchment>();
            catchments.Add(newCatchment);
            dtgCatchment.DataSource = new BindingSource(catchments, null);
        }

        private void FillDtgVegetationZones()
        {
            dtgVegetationZones.DataSource = null;
            dtgVegetationZones.DataSource = new BindingSource(newCatchment.VegetationZoneList, null);
        }

        private void FillDtgElevationZones()
        {
            dtgElevationZones.DataSource = null;
            dtgElevationZones.DataSource = new BindingSource(newCatchment.ElevationZoneList, null);
        }
        private void FillDtgEVUS()
        {
             // The EVU grid has no list of its own on Catchment; it is rebuilt from the zones each
             // time.
             dtgEVUs.DataSource = null;
             IList<EVU> evus = new List<EVU>();
             // Flattening zone by zone keeps the EVUs of elevation zone 0 first, then those of
             // zone 1, and so on. CalculateAndSelectRowNumberOfEVU depends on this order.
             foreach (ElevationZone ez in newCatchment.ElevationZoneList)
             {
                 foreach (EVU evu in ez.EVUList)
                 {
                     evus.Add(evu);
                 }
             }
             dtgEVUs.DataSource = new BindingSource(evus, null);
        }
        
        private void FillDtgPTW()
        {
            // Clearing first lets a reload regenerate the columns, so SetPTWDataGridViewColumns
            // can remove them again.
            dtgPTW.DataSource = null;
            dtgPTW.DataSource = new BindingSource(newCatchment.PTWList, null);
        }
        #endregion

        #region DEĞERLERİN GRİDLERDE GÖRÜNÜMÜ İÇİN AYARLAMALAR

        //tab değiştiğensadece o tabdaki değerler dolu olan gridlerin düzenlenmesi sağlar. 
        //Aksi taktirde ilgili gridler boş olduğundan hata alınıyordu
        private void tabControlCreateCatchment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex 0 needs no case because FillDtg already set up the first tab's
            // columns.
            TabControl tc = (TabControl)sender;
            if (tc.SelectedIndex == 1)
            {
                // An "Id" column exists only while the grid is freshly bound and not yet set up.
                // Checking for it makes the setup run once per fill, because running it a second
                // time would fail on the Remove calls.
                if (dtgElevationZones.Columns["Id"] != null)
                {
                    SetDatagriViewColumsinSecondTabPage();
                }
            }
            else if(tc.SelectedIndex == 2)
            {
                if (dtgEvaporationAverage.Columns["Id"] != null)
                {
                    SetDatagriViewColumsinThirdTabPage();
                }
            }
            else if (tc.SelectedIndex == 3)
            {
                // Before any PTW file is loaded the grid has no data source and no "Id" column, so
                // nothing is done for this tab.
                if (dtgPTW.Columns["Id"] != null)
                {
                    SetDatagriViewColumsinForthTabPage();
                }
            } 
        }

        private void SetDatagriViewColumsinFirstTabPage()
        {
            SetCatchmentDataGridViewColumns();
            SetCathcmentParametersDataGridViewColumns();
            SetCathcmentInitialParametersDataGridViewColumns();
        }

        private void SetDatagriViewColumsinSecondTabPage()
        {
            SetElevationZoneDataGridViewColumns();
            SetVegetationZoneDataGridViewColumns();
            SetEVUSDataGridViewColumns();
            SetLakeDataGridViewColumns();
        }

        private void SetDatagriViewColumsinThirdTabPage()
        {
            SetEvaporationAverageDataGridViewColumns();
            SetTemperatureAverageDataGridViewColumns();
        }

        private void SetDatagriViewColumsinForthTabPage()
        {
            SetPTWDataGridViewColumns();
        }
        #region DATAGRİDVİEW COLUMNLARI

        private void SetCatchmentDataGridViewColumns()
        {
            try
            {
                // Each Remove looks a column up by name. A name that is not among the generated
                // columns throws, and the catch below then skips the remaining removals and header
                // changes.
                dtgCatchment.Columns.Remove("Id");
                dtgCatchment.Columns.Remove("CatchmentParameters");
                dtgCatchment.Columns.Remove("CatchmentInitialParameters");
                dtgCatchment.Columns.Remove("Lake");
                dtgCatchment.Columns.Remove("ElevationZoneList");
                dtgCatchment.Columns.Remove("VegetationZoneList");
                dtgCatchment.Columns.Remove("EvaporationAverageList");
                dtgCatchment.Columns.Remove("TemperatureAverageList");
                dtgCatchment.Columns.Remove("PTWList");
                dtgCatchment.Columns.Remove("Simulation");
                dtgCatchment.Columns.Remove("ErrorParameters");
                dtgCatchment.Columns.Remove("IsFtpExists");
                dtgCatchment.Columns.Remove("FtpAddressOfImageFiles");
                dtgCatchment.Columns.Remove("FtpDirectory");
                dtgCatchment.Columns.Remove("FtpUserName");
                dtgCatchment.Columns.Remove("FtpPassword");
                dtgCatchment.Columns.Remove("DirectoryOfImageFilesOnLocal");
                dtgCatchment.Columns.Remove("StatusOfRun");
                dtgCatchment.Columns.Remove("Status");
                dtgCatchment.Columns.Remove("IsProjectOnDatabase");
                dtgCatchment.Columns.Remove("PTWHourlyDataList");
                dtgCatchment.Columns.Remove("HesParameters");
                dtgCatchment.Columns.Remove("FloodWarningList");

                // Only the project name is meant to stay editable in this grid. The width is set
                // on whichever column is left first.
                dtgCatchment.Columns["Name"].HeaderText = "Proje İsmi";
                dtgCatchment.Columns[0].Width = 304;
            }
            catch (Exception ex)
            {
                // Builder.ShowErrorMessage writes to error through its out parameter, and
                // FormClosing reads that flag.
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetCatchmentDataGridViewColumns", out error, this);
            }
        }

        private void SetCathcmentParametersDataGridViewColumns()
        {
            try
            {
                // The link back to the catchment is hidden so that only the numeric parameters can
                // be edited.
                dtgCatchmentParameters.Columns.Remove("CatchmentId");
                dtgCatchmentParameters.Columns.Remove("Catchment");

                // Only the header text changes here. The property names stay the keys used by the
                // bindings and by the tooltip handler.
                dtgCatchmentParameters.Columns["Area"].HeaderText = "Alan [km²]";
                dtgCatchmentParameters.Columns["PCalt"].HeaderText = "Pcalt [mm]";
                dtgCatchmentParameters.Columns["TCalt"].HeaderText = "Tcalt [C°]";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetCathcmentParametersDataGridViewColumns", out error, this);
            }
        }

        private void SetCathcmentInitialParametersDataGridViewColumns()
        {
            try
            {
                // Same treatment as the parameters grid: the back-reference columns are removed,
                // then the remaining headers get their units.
                dtgCatchmentInitialParameters.Columns.Remove("CatchmentId");
                dtgCatchmentInitialParameters.Columns.Remove("Catchment");

                dtgCatchmentInitialParameters.Columns["SnowPack"].HeaderText = "SnowPack [mm]";
                dtgCatchmentInitialParameters.Columns["SUZ"].HeaderText = "SUZ [mm]";
                dtgCatchmentInitialParameters.Columns["SLZ"].HeaderText = "SLZ [mm]";
                dtgCatchmentInitialParameters.Columns["SoilMoisture"].HeaderText = "SoilMoisture [mm]";

            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetCathcmentInitialParametersDataGridViewColumns", out error, this);
            }
        }

        private void SetLakeDataGridViewColumns()
        {
            try
            {
                // The lake row shows only its four numeric properties once the catchment link is
                // removed.
                dtgLake.Columns.Remove("CatchmentId");
                dtgLake.Columns.Remove("Catchment");

                dtgLake.Columns["Area"].HeaderText = "Alan";
                dtgLake.Columns["Elevation"].HeaderText = "Yükseklik [m]";
                dtgLake.Columns["TT"].HeaderText = "TT [C°]";
                dtgLake.Columns["SFCF"].HeaderText = "SFCF";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetLakeDataGridViewColumns", out error, this);
            }
        }

        private void SetVegetationZoneDataGridViewColumns()
        {
            try
            {
                dtgVegetationZones.Columns.Remove("Id");
                dtgVegetationZones.Columns.Remove("Catchment");

                // "N0" overrides the grid-wide "N2" format for this column, so zone numbers appear
                // as whole numbers.
                dtgVegetationZones.Columns["ZoneNumber"].HeaderText = "No";
                dtgVegetationZones.Columns["TT"].HeaderText = "TT [C°]";
                dtgVegetationZones.Columns["ZoneNumber"].DefaultCellStyle.Format = "N0";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetVegetationZoneDataGridViewColumns", out error, this);
            }
            // The row colouring and the read-only first column are outside the try, so they are
            // applied even when a column step above failed.
            SetRowColors(dtgVegetationZones);
            // Whatever column is left first after the removals becomes read-only.
            dtgVegetationZones.Columns[0].ReadOnly = true;
        }


        private void SetElevationZoneDataGridViewColumns()
        {
            try
            {
                dtgElevationZones.Columns.Remove("Id");
                dtgElevationZones.Columns.Remove("Catchment");
                // The EVUs of each elevation zone appear in their own grid, so the nested list
                // column is dropped here.
                dtgElevationZones.Columns.Remove("EVUList");

                dtgElevationZones.Columns["ZoneNumber"].HeaderText = "No";
                dtgElevationZones.Columns["Elevation"].HeaderText = "Yükseklik [m]";
                dtgElevationZones.Columns["ZoneNumber"].DefaultCellStyle.Format = "N0";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetElevationZoneDataGridViewColumns", out error, this);
            }
            // Refilling creates new rows, so the alternating colours are applied again after every
            // add or remove.
            SetRowColors(dtgElevationZones);
            dtgElevationZones.Columns[0].ReadOnly = true;
        }

        private void SetEVUSDataGridViewColumns()
        {
            try
            {
                dtgEVUs.Columns.Remove("Id");
                dtgEVUs.Columns.Remove("ElevationZone");

                // The remaining columns are the zone number and three area values: east-west,
                // south and north.
                dtgEVUs.Columns["ZoneNumber"].HeaderText = "No";
                dtgEVUs.Columns["Area"].HeaderText = "Doğu-Batı Alanı";
                dtgEVUs.Columns["AreaSouth"].HeaderText = "Güney Alanı";
                dtgEVUs.Columns["AreaNorth"].HeaderText = "Kuzey Alanı";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetEVUSDataGridViewColumns", out error, this);
            }
            // The first column left after the removals is made read-only, as in the zone grids.
            SetRowColors(dtgEVUs);
            dtgEVUs.Columns[0].ReadOnly = true;
        }

        private void SetEvaporationAverageDataGridViewColumns()
        {
            try
            {
                dtgEvaporationAverage.Columns.Remove("Id");
                dtgEvaporationAverage.Columns.Remove("Catchment");

                // Each row is one entry of the list, numbered by Sequence. "N0" drops the two
                // decimals from that number.
                dtgEvaporationAverage.Columns["Sequence"].HeaderText = "Ay";
                dtgEvaporationAverage.Columns["Evaporation"].HeaderText = "Buharlaşma Ortalaması[mm]";
                dtgEvaporationAverage.Columns["Sequence"].DefaultCellStyle.Format = "N0";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetEvaporationAverageDataGridViewColumns", out error, this);
            }
            // Same pattern as the zone grids: colour the rows, then lock the first remaining
            // column.
            SetRowColors(dtgEvaporationAverage);
            dtgEvaporationAverage.Columns[0].ReadOnly=true;
        }

        private void SetTemperatureAverageDataGridViewColumns()
        {
            try
            {    
                dtgTemperatureAverage.Columns.Remove("Id");
                dtgTemperatureAverage.Columns.Remove("Catchment");

                // Mirrors the evaporation setup, with the temperature column in place of the
                // evaporation column.
                dtgTemperatureAverage.Columns["Sequence"].HeaderText = "Ay";
                dtgTemperatureAverage.Columns["Temperature"].HeaderText = "Sıcaklık Ortalaması [C°]";
                dtgTemperatureAverage.Columns["Sequence"].DefaultCellStyle.Format = "N0";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetTemperatureAverageDataGridViewColumns", out error, this);
            }
            SetRowColors(dtgTemperatureAverage);
            dtgTemperatureAverage.Columns[0].ReadOnly = true;
        }

        private void SetPTWDataGridViewColumns()
        {
            try
            {
                // The simulated, calculated, energy and income columns are removed, leaving the
                // date and the three observed values for review.
                dtgPTW.Columns.Remove("Id");
                dtgPTW.Columns.Remove("Catchment");
                dtgPTW.Columns.Remove("PrecipitationSimulated");
                dtgPTW.Columns.Remove("TemperatureSimulated");
                dtgPTW.Columns.Remove("WaterFlowSimulated");
                dtgPTW.Columns.Remove("CalculatedDatas");
                dtgPTW.Columns.Remove("EnergySimulated");
                dtgPTW.Columns.Remove("EnergyObserved");
                dtgPTW.Columns.Remove("IncomeSimulated");
                dtgPTW.Columns.Remove("IncomeObserved");

                // The date column uses the application-wide format from Builder instead of the
                // grid's "N2" default.
                dtgPTW.Columns["Date"].DefaultCellStyle.Format = Builder.dateFormat;
                dtgPTW.Columns["Date"].HeaderText = "Gün (gün-ay-yıl)";
                dtgPTW.Columns["PrecipitationObserved"].HeaderText = "Yağış [mm]";
                dtgPTW.Columns["TemperatureObserved"].HeaderText = "Sıcaklık [C°]";
                dtgPTW.Columns["WaterFlowObserved"].HeaderText = "Akım [m³/sn]";
            }
            catch (Exception ex)
            {
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - SetPTWDataGridViewColumns", out error, this);
            }

            // The PTW grid gets alternating colours but no read-only column here.
            SetRowColors(dtgPTW);
        }

        #endregion

        private void SetRowColors(DataGridView datagridview)
        {
            foreach (DataGridViewRow row in datagridview.Rows)
            {
                // Rows with odd indexes turn light grey and even ones keep the default. With 5
                // rows, rows 1 and 3 are grey.
                if ((row.Index % 2) == 1)
                    row.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }
        #endregion

        #region MOUSE CLICK İŞLEMLERİ
        //tabler arasındaki ileri geri işlemleri
        private void btnFirstTabPageForward_Click(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises SelectedIndexChanged, so moving with these buttons sets
            // up the target tab's columns just as clicking the tab header does.
            tabControlCreateCatchment.SelectedIndex = 1;
        }

        private void btnSecondTabPageBack_Click(object sender, EventArgs e)
        {
            tabControlCreateCatchment.SelectedIndex = 0;
        }

        private void btnSecondTabPageForward_Click(object sender, EventArgs e)
        {
            tabControlCreateCatchment.SelectedIndex = 2;
        }
        
        private void btnThirdTabPageBack_Click(object sender, EventArgs e)
        {
            tabControlCreateCatchment.SelectedIndex = 1;
        }

        private void btnThirdTabPageForward_Click(object sender, EventArgs e)
        {
            tabControlCreateCatchment.SelectedIndex = 3;
        }

        private void btnForthTabPageBack_Click(object sender, EventArgs e)
        {
            tabControlCreateCatchment.SelectedIndex = 2;
        }

        //yükseklik  ve bitkisel sınırlarını ekleme ve çıkarmadaki tüm işlemlerin yapıldığı metodlar
        #region Yükseklik ve Bitkisel sınırları ekleme ve çıkarma

        //yükseklik sınırı ekleme - çıkarma
        private void btnAddElevationZone_Click(object sender, EventArgs e)
        {
            // Builder changes newCatchment's zone lists. The steps below only refresh the view of
            // those lists.
            Builder.AddElevationZone(newCatchment);
            
            //düzenlenen gridlerin tekrar set edilmeleri
            FillDtgElevationZones();
            // Fill comes before Set because Fill brings the "Id" column back and Set removes it.
            // In the other order, Set would throw.
            SetElevationZoneDataGridViewColumns();

            // Adding an elevation zone changes the EVU rows too, so the EVU grid is rebuilt from
            // the zones.
            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            // This has to run after the EVU grid is refilled, otherwise the computed index would
            // point into the old rows.
            CalculateAndSelectRowNumberOfEVU(); 
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }

        private void btnRemoveElevationZone_Click(object sender, EventArgs e)
        {
            //yükseklik sınırı silindikten sonra seçili  gözükmesi için
            int selectedElevationRow = dtgElevationZones.CurrentCell.RowIndex;
            
            // The grid row's bound object is passed, not its index, so Builder removes that exact
            // zone. The remove button is disabled at one zone, so at least two exist when this
            // runs.
            Builder.RemoveElevationZone(newCatchment, (dtgElevationZones.Rows[selectedElevationRow].DataBoundItem as ElevationZone));


            //düzenlenen gridlerin tekrar set edilmeleri
            FillDtgElevationZones();
            // The refill and setup follow the same order as in the add handler.
            SetElevationZoneDataGridViewColumns();

            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            CalculateAndSelectRowNumberOfEVU();
            // Runs last so the button state reflects the list after the removal.
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }

        //bitkisel sınır ekleme - çıkarma
        private void btnAddVegetationZone_Click(object sender, EventArgs e)
        {
            // Builder adds the vegetation zone to newCatchment, and the EVU rows change along with
            // it.
            Builder.AddVegetationZone(newCatchment);

            //düzenlenen gridlerin tekrar set edilmeleri
            FillDtgVegetationZones();
            SetVegetationZoneDataGridViewColumns();

            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            // The selection formula multiplies by VegetationZoneList.Count, so it has to run after
            // the count has changed and the EVU grid has been rebuilt.
            CalculateAndSelectRowNumberOfEVU();
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }

        private void btnRemoveVegetationZone_Click(object sender, EventArgs e)
        {
            //bitkisel sınırı silindikten sonra seçili  gözükmesi için
            int selectedVegetationRow = dtgVegetationZones.CurrentCell.RowIndex;

            // Unlike the elevation case, Builder also receives the row index of the removed
            // vegetation zone.
            Builder.RemoveVegetationZone(newCatchment,
                (dtgVegetationZones.Rows[selectedVegetationRow].DataBoundItem as VegetationZone), dtgVegetationZones.Rows[selectedVegetationRow].Index);
            
            //düzenlenen gridlerin tekrar set edilmeleri
            FillDtgVegetationZones();
            SetVegetationZoneDataGridViewColumns();

            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            CalculateAndSelectRowNumberOfEVU();
            // Re-evaluated after the removal, so the button is disabled once only one vegetation
            // zone is left.
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }
        #endregion
        #endregion

        #region EVU Tablosunu yükseklik ve bitkisel sınırdaki satıra göre aktif yapma
        private void dtgElevationZones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a zone row moves that grid's current cell, and the matching EVU row is then
            // selected.
            CalculateAndSelectRowNumberOfEVU();
        }

        private void dtgVegetationZones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           CalculateAndSelectRowNumberOfEVU();
        }

        //metodlarda yükseklik sınırının bitkisel sınır satırı ile birleştirilip tablodaki, 
        //EVU satırını "selected" yapar

        private void CalculateAndSelectRowNumberOfEVU()
        {
            // The EVU grid lists EVUs elevation-zone by elevation-zone, each zone holding one EVU
            // per vegetation zone, so the row is elevationRow * vegetationCount + vegetationRow.
            // With 3 vegetation zones, elevation row 1 and vegetation row 2 give EVU row 1*3+2 =
            // 5. Both zone grids must have a current cell, and the EVU grid must be refilled
            // before this runs.
            int selectedRow=dtgElevationZones.CurrentCell.RowIndex*newCatchment.VegetationZoneList.Count+dtgVegetationZones.CurrentCell.RowIndex;
            // Column 0 of the computed row is selected. An index beyond the EVU grid's rows would
            // throw here.
            dtgEVUs[0,selectedRow].Selected=true;
        }
        #endregion

        #region Yağış - Sıcaklık - Akım Değerlerini Yükleme

        //yağış sıcaklık akım değerlerini yüklemede kullanılan open file dialog
        private void btnOpenFileOfPTW_Click(object sender, EventArgs e)
        {
            // The filter offers .txt files first, with an option to show all files.
            openFileDialogSelectPTWFile.Filter = "Text|*.txt|All|*.*";
            if (openFileDialogSelectPTWFile.ShowDialog() == DialogResult.OK)
            {
                tempPtwFilePath = openFileDialogSelectPTWFile.FileName;
                // Reading comes before refilling: the grid is rebound to whatever PTWList holds
                // afterwards, which is an empty list if the file could not be read.
                ReadAndLoadPTWFromFile(tempPtwFilePath);
                FillDtgPTW();
                SetPTWDataGridViewColumns();
            }
        }

        //akım ptw değerlerin okuma ve yükleme işlemi
        private void ReadAndLoadPTWFromFile(string ptwFilePath)
        {
            // Clearing first makes each load replace the previous rows instead of adding to them.
            this.newCatchment.PTWList.Clear();
            // The file is read once in full to count its lines for the progress bar, then read
            // again line by line below.
            int totalRows = File.ReadAllLines(ptwFilePath).Length;
            // Counting starts at 2 so the bar's values match file line numbers. For a 5-line file
            // (header plus 4 rows), the rows move the bar through 2, 3, 4 and 5, and 5 is the
            // maximum.
            int rowIndex = 2;

            //progress barın değer aralığının set edilmesi
            progressBar1.Minimum = 2;
            progressBar1.Maximum = totalRows;

            StreamReader reader = new StreamReader(ptwFilePath);
            string s;
            string[] buffer;

            // The first line is a header and is skipped.
            reader.ReadLine();
            DateTime dt = new DateTime();
            // 0 means no date format chosen yet, 1 means Convert.ToDateTime with the current
            // culture, and 2 means the exact eight-digit year-month-day pattern. The first data
            // row decides which one applies to the whole file.
            int dateType = 0;
            double avgPrecipitation, avgTemperature, observedWaterFlow;
            

            while ((s = reader.ReadLine()) != null)
            {
                this.progressBar1.Value = rowIndex++;
                // Each line must hold at least four tab-separated fields: date, precipitation,
                // temperature and flow. A shorter line throws when buffer is indexed and is caught
                // below.
                buffer = s.Split('\t');
                try
                {
                    //tek satırın okunması
                    string tempDateTimeText = buffer[0];
                    // After the first row, every row has to match the format that row set. A row
                    // in the other format throws and ends the load through the catch.
                    if (dateType == 1)
                    {
                        dt = Convert.ToDateTime(tempDateTimeText);
                    }
                    else if (dateType == 2)
                    {
                        
                        dt = DateTime.ParseExact(tempDateTimeText, "yyyyMMdd", new CultureInfo("tr-TR"));
                    }
                    else
                    {
                        // TryParseExact only tests whether the text fits the eight-digit pattern.
                        // The ParseExact that follows produces the value that is kept.
                        if (DateTime.TryParseExact(tempDateTimeText, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                        {
                            
                            dt = DateTime.ParseExact(tempDateTimeText, "yyyyMMdd", new CultureInfo("tr-TR"));
                            
                            dateType = 2;
                        }
                        else
                        {
                            dt = Convert.ToDateTime(tempDateTimeText);
                            dateType = 1;
                        }
                    }
                    // Each value is converted with the current culture and rounded to two
                    // decimals, so 1.234 becomes 1.23.
                    avgPrecipitation = Math.Round(Convert.ToDouble(buffer[1]), 2);
                    avgTemperature = Math.Round(Convert.ToDouble(buffer[2]), 2);
                    observedWaterFlow = Math.Round(Convert.ToDouble(buffer[3]), 2);
                }
                catch (Exception)
                {
                    // Any failure in date parsing, number conversion or field count ends up here.
                    MessageBox.Show("Seçilen dosya okunamadı! Lütfen formata uygun dosya seçiniz.");
                    // The rows read before the bad one are dropped too, so no part of the file
                    // stays to be saved.
                    this.newCatchment.PTWList.Clear();
                    // Breaking ends the loop, and the reader is still closed after it.
                    break;
                }
                //okunan satırın sınıfa eklemesi
                PTW ptw = new PTW(dt, avgPrecipitation, avgPrecipitation, avgTemperature, avgTemperature, -99, observedWaterFlow);
                this.newCatchment.AddPTW(ptw);
            }
            // The reader is closed after both a normal end and a break.
            reader.Close();
        }

        #endregion

        #region Proje Oluşturma

        //Projeyi oluşturma metodu
        private void btnCreateCatchment_Click(object sender, EventArgs e)
        {
            // Nothing below runs unless the PTW data is loaded and the area is positive.
            if (ControlValidationsBeforeSavingCatchment())
            {
                bool result = true;
                // The folder dialog is shown again until the user cancels or picks a folder that
                // has no subfolder named like the project.
                while (result)
                {
                    DialogResult dialogFolderBrowserResult = this.folderBrowserDialogCreateNewCatchment.ShowDialog();
                    //iptale basıldığında formdan çıkma
                    if (dialogFolderBrowserResult == DialogResult.Cancel)
                    {
                        // Cancelling leaves the form open with all data kept.
                        result = false;
                    }
                        //dizin seçildiğinde yapılacak işlemler
                    else if (dialogFolderBrowserResult == DialogResult.OK)
                    {
                        selectedPath = folderBrowserDialogCreateNewCatchment.SelectedPath; 
                        //proje ismiyle aynı isimde dizin varsa
                        if (Directory.Exists(selectedPath + "/" + newCatchment.Name))
                        {
                            MessageBox.Show("Seçilen dizinde proje ismiyle aynı isimde klasör bulunuyor." + Environment.NewLine +
                                "Lütfen başka bir dizin seçiniz!");
                        }
                        //kaydetme devam ederken sekmeler bloklanır
                        else
                        {
                            // Ending the loop here means RunWorkerAsync is reached at most once
                            // per click.
                            result = false;
                            SetStatusStripText("Kaydediliyor... Lütfen bekleyiniz. Bu işlem birkaç dakika sürebilir.");
                            isBackgroundWorker = true;
                            // The tab control is disabled before the worker starts, so the grids
                            // cannot be edited while DoWork reads newCatchment.
                            SetMenuItems();
                            // The save runs in bwCreateNewCatchment_DoWork, and its result is
                            // handled in bwCreateNewCatchment_RunWorkerCompleted.
                            bwCreateNewCatchment.RunWorkerAsync();
                        }
                    }
                }
            }

        }

        //procte kaydetmeden önce gerekli kontroller
        private bool ControlValidationsBeforeSavingCatchment()
        {
            // An empty PTW list fails first, then an area of 0 or less. Only the first failing
            // check is reported.
            if (newCatchment.PTWList.Count == 0)
            {
                MessageBox.Show("Yağış sıcaklık akım değerlerini yüklemelisiniz!");
                return false;
            }
            else if (newCatchment.CatchmentParameters.Area <= 0)
            {
                MessageBox.Show("'Havza Parametreleri' sekmesinde 'Area(Alan)' değeri 0'dan büyük olmalıdır!");
                return false;
            }
            return true;
        }

        #endregion

        #region Veri girişlerinin yanlış yapılmasına uyarı
        private void dtgCatchment_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default error dialog with the shared message.
            // The same holds for each grid below.
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgCatchmentParameters_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgCatchmentInitialParameters_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgElevationZones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgVegetationZones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgLake_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgEVUs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgEvaporationAverage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgTemperatureAverage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgPTW_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }
        #endregion

        #region Aylık ortalama buharlaşma ve ortalama değerlerini dosyadan yükleme metodları

        //evaporasyon ve ortalama sıcaklık değerlerini dosyadan yüklemesini sağlayan metodlar
        private void btnLoadEVAP_Click(object sender, EventArgs e)
        {
            // Both average loaders share openFileDialog1, so each one sets its filter before
            // showing the dialog.
            openFileDialog1.Filter = "Text|*.txt|All|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any exception from the file read or the number conversion is caught below.
                    // Because newCatchment is changed only after every line has been read, a
                    // failure leaves the old values in place.
                    ReadAndLoadAvgEveporationFile();
                    // The grid stays bound to the same list, whose items are changed in place, so
                    // a repaint is enough to show the new values.
                    dtgEvaporationAverage.Refresh();
                }
                catch (Exception)
                {
                    MessageBox.Show("Seçilen dosya okunamadı! Lütfen formata uygun dosya seçiniz.");
                }
            }
        }

        public void ReadAndLoadAvgEveporationFile()
        {
            int totalRows = File.ReadAllLines(openFileDialog1.FileName).Length;
            // 13 lines means one header line and 12 values. Any other count only shows a message
            // and leaves the values unchanged.
            if (totalRows != 13)
            {
                MessageBox.Show("Okunan dosya, ilk satırdaki açıklama satırı ile birlikte 13 satır olmak zorundadır");
            }
            else
            {
                // The reader is disposed on every way out, a value that does not convert included.
                using (StreamReader reader = new StreamReader(openFileDialog1.FileName))
                {
                    reader.ReadLine();
                    string s;

                    List<double> values = new List<double>();
                    bool valueOutOfRange = false;
                    // The allowed range comes from the application settings and is checked against
                    // each value after rounding.
                    double min_value = Convert.ToDouble(ConfigurationManager.AppSettings["evgEvapMin"]);
                    double max_value = Convert.ToDouble((ConfigurationManager.AppSettings["evgEvapMax"]));


                    while ((s = reader.ReadLine()) != null)
                    {
                        //Without Rounding it doesn't work
                        double val = Math.Round(Convert.ToDouble(s), 2);
                        // Both bounds are inclusive: with limits 0 and 300, both 0 and 300 are
                        // accepted.
                        if (val >= min_value && val <= max_value)
                        {
                            values.Add(val);
                        }
                        else
                        {
                            // The first value out of range stops reading, and no value from the
                            // file is stored.
                            valueOutOfRange = true;
                            reader.Close();
                            MessageBox.Show("Aylık ortalama buharlaşma değerleri" + " " + min_value.ToString() + "[mm]" + " ile" + " " + max_value.ToString() + "[mm]" + " " +
                                "arasında olmalıdır." + Environment.NewLine + "Lütfen yüklemeye çalıştığınız dosyadaki değerleri gözden geçiriniz.");
                            break;
                        }
                    }
                    if (!valueOutOfRange)
                    {
                        // Values are written in file order to the list entries: the first value
                        // after the header goes to entry 0, the second to entry 1, and so on.
                        for (int i = 0; i < newCatchment.EvaporationAverageList.Count; i++)
                        {
                            newCatchment.EvaporationAverageList[i].Evaporation = values[i];
                        }
                    }
                    reader.Close();
                }
            }
        }




        private void btnLoadTMean_Click(object sender, EventArgs e)
        {
            // The filter is set again because openFileDialog1 is shared with the evaporation
            // loader.
            openFileDialog1.Filter = "Text|*.txt|All|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The same all-or-nothing handling as the evaporation load: newCatchment
                    // changes only after every line has been read and checked.
                    ReadAndLoadAvgTemperatureFile();
                    dtgTemperatureAverage.Refresh();
                }
                catch (Exception)
                {
                    MessageBox.Show("Seçilen dosya okunamadı! Lütfen formata uygun dosya seçiniz.");
                }
            }
        }

        public void ReadAndLoadAvgTemperatureFile()
        {
            int totalRows = File.ReadAllLines(openFileDialog1.FileName).Length;
            // Needs one header line and 12 values, the same as the evaporation file.
            if (totalRows != 13)
            {
                MessageBox.Show("Okunan dosya, ilk satırdaki açıklama satırı ile birlikte 13 satır olmak zorundadır");
            }
            else
            {
                // The reader is disposed on every way out, a value that does not convert included.
                using (StreamReader reader = new StreamReader(openFileDialog1.FileName))
                {
                    reader.ReadLine();  
                    string s;
                
                    List<double> values = new List<double>();
                    bool valueOutOfRange = false;
                    // The temperature range has its own pair of application settings, separate
                    // from the evaporation range.
                    double min_value = Convert.ToDouble(ConfigurationManager.AppSettings["evgTempMin"]);
                    double max_value = Convert.ToDouble((ConfigurationManager.AppSettings["evgTempMax"]));


                    while ((s = reader.ReadLine()) != null)
                    {
                        //Without Rounding it doesn't work
                        double val = Math.Round(Convert.ToDouble(s), 2);
                        // Inclusive bounds, checked after rounding to two decimals.
                        if (val >= min_value && val <= max_value)
                        {
                            values.Add(val);
                        }
                        else
                        {
                            valueOutOfRange = true;
                            reader.Close();
                            MessageBox.Show("Aylık ortalama sıcaklık değerleri" + " " + min_value.ToString() + "[C°]" + " ile" + " " + max_value.ToString() + "[C°]" + " " +
                                "arasında olmalıdır." + Environment.NewLine + "Lütfen yüklemeye çalıştığınız dosyadaki değerleri gözden geçiriniz.");
                            break;
                        }
                    }
                    if (!valueOutOfRange)
                    {
                        // Values are assigned in file order to the temperature entries, and only
                        // when every value was within range.
                        for (int i = 0; i < newCatchment.TemperatureAverageList.Count; i++)
                        {
                            newCatchment.TemperatureAverageList[i].Temperature = values[i];
                        }
                    }
                    reader.Close();
                }
               
            }
        }
    
        #endregion

        #region Buton ve Menu Aktif-Deaktif olma
        //proje oluşturma işlemi devam ederken sekmeler deaktif olur.
        public void SetMenuItems()
        {
            // Disabling the tab control disables every grid and button on the form, since all of
            // them sit inside it.
            if (isBackgroundWorker)
            {
                tabControlCreateCatchment.Enabled = false;
            }
            else
            {
                tabControlCreateCatchment.Enabled = true;
            }
        }
        #endregion

        #region BackgroundWorker Methodları

        //"CreateNewProject" metodunun farklı bir thread de çalışması için
        private void bwCreateNewCatchment_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread. The exception is stored in fields rather than
            // rethrown, and RunWorkerCompleted reads those fields.
            try
            {
                // The chosen folder and the PTW file path are passed along with the model.
                Builder.CreateNewProject(newCatchment, selectedPath, tempPtwFilePath);
                errorSaveProject = false;
            }
            catch (Exception ex)
            {
                errorSaveProject = true;
                exSaveProject = ex;
            }
        }

        //proje oluşturma işlemi tamamlanınca sıkıntı yoksa ekran kapanır, ana ekran çıkar.
        //varsa hata mesajı alınır, ekran kapanmaz
        private void bwCreateNewCatchment_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted runs on the thread that started the worker, here the UI thread,
            // so the status strip and the form can be changed safely.
            SetStatusStripText(null);
            if (errorSaveProject)
            {
                // A failed save leaves no project marked as loaded.
                Builder.isProjectLoad = false;
                //hata alırsa ilgili dizini ve altındaki dosyaları silme
                if (Directory.Exists(Builder.projectDirectoryPath))
                {
                    // The directory is emptied first: files, then each subdirectory recursively.
                    // The final Delete is non-recursive and succeeds only on an empty directory.
                    DirectoryInfo dir = new DirectoryInfo(Builder.projectDirectoryPath);
                    //seçilen dizinin altındaki dosyaları silme
                    foreach (FileInfo f in dir.GetFiles())
                    {
                        f.Delete();
                    }
                    //seçilen dizinin altındaki dizini silme
                    foreach (DirectoryInfo d in dir.GetDirectories())
                    {
                        d.Delete(true);
                    }
                    dir.Delete();
                }
                // This also sets error, so the closing prompt is skipped if the user then closes
                // the form.
                Builder.ShowErrorMessage(exSaveProject, "Bilinmeyen bir hata oluştu.", "FrmCreateCatchment.cs - bwCreateNewCatchment_RunWorkerCompleted()", out error, this);
            }
            else
            {
                // Turning the warning off before Close keeps the close-confirmation prompt from
                // showing after a successful save.
                this.formClosingWarning = false;
                // The new catchment becomes the current project, marked as loaded and not yet run.
                Builder.isProjectLoad = true;
                Builder.isProjectRun = false;
                Builder.currentCatchment = this.newCatchment;
                // The main form's status strip shows the new project's name.
                Builder.frmMain.SetStatusStripText(Builder.currentCatchment.Name);
                // Close, not Dispose: Mono re-enables the main window only when a modal form closes.
                this.Close();
            }

        }
        #endregion
    }
}
