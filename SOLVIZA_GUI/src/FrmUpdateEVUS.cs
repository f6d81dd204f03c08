/*
 * Lets the user edit the current catchment's elevation zones, vegetation zones, lake and the EVU
 * rows where elevation and vegetation zones intersect, through four data-bound grids. Data comes
 * from Builder.currentCatchment. Each fill method binds a grid to the catchment's objects, and the
 * matching column method then drops reference columns, renames headers and stripes rows, so cell
 * edits land on those objects. The add and remove buttons ask Builder to change a zone list, then
 * rebind that grid and the EVU grid, reselect the EVU row for the current zone pair and reset the
 * remove buttons. Header tooltips are looked up by column index in Builder.toolTipContents.
 */
using SOLVIZA.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SOLVIZA_GUI
{
    /// <summary>
    /// The SetChildIndex calls at the end of InitializeComponent move this form's group boxes and
    /// buttons to the front of the form's control collection, ahead of any other controls already
    /// in it.
    /// </summary>
    public class FrmUpdateEVUS : FrmRoot
    {
        #region Controller Block

        #region Members

        private System.Windows.Forms.GroupBox groupBoxElavationZones;
        private System.Windows.Forms.Button btnRemoveElevationZone;
        private System.Windows.Forms.Button btnAddElevationZone;
        private System.Windows.Forms.DataGridView dtgElevationZones;
        private System.Windows.Forms.GroupBox groupBoxVegetationZones;
        private System.Windows.Forms.Button btnRemoveVegetationZone;
        private System.Windows.Forms.Button btnAddVegetationZone;
        private System.Windows.Forms.DataGridView dtgVegetationZones;
        private System.Windows.Forms.GroupBox groupBoxEVU;
        private System.Windows.Forms.DataGridView dtgEVUs;
        private System.Windows.Forms.GroupBox groupBoxLake;
        private System.Windows.Forms.DataGridView dtgLake;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox infoImage;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Owns toolTip1, which is created with this container in InitializeComponent and released
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Members

        #region Constructor

        /// <summary>
        /// FillDtg is not called here, so the grids stay empty until the caller invokes it after
        /// constructing the form.
        /// </summary>
        public FrmUpdateEVUS()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets Enabled on the buttons created there.
            // It also reads Builder.currentCatchment, so a catchment must already be loaded when
            // the form is built.
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }

        #endregion Constructor

        #region DataGridView Controllers

        #region dtgCatchment CellEvents

        /// <summary>
        /// Hands the grid and a content list to SetToolTipOnDataGridViews. The handlers that
        /// InitializeComponent attaches to the grids' CellMouseEnter events are the _1 versions
        /// further down.
        /// </summary>
        private void dtgCatchment_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.CatchmentContents, e);
        }

        #endregion dtgCatchment CellEvents

        #region dtgCatchmentParameters CellEvents

        private void dtgCatchmentParameters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.CatchmentParametersContents, e);
        }

        #endregion dtgCatchmentParameters CellEvents

        #region dtgCatchmentInitialParameters CellEvents

        private void dtgCatchmentInitialParameters_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.CatchmentInitialParametersContent, e);
        }

        #endregion dtgCatchmentInitialParameters CellEvents

        #region dtgLake CellEvents

        private void dtgLake_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.LakeContent, e);
        }

        #endregion dtgLake CellEvents

        #region dtgElevationZones CellEvents

        private void dtgElevationZones_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.ElevationZonesContent, e);
        }

        #endregion dtgElevationZones CellEvents

        #region dtgVegetationZones CellEvents

        private void dtgVegetationZones_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.VegetationZonesContent, e);
        }

        #endregion dtgVegetationZones CellEvents

        #region dtgEVUs CellEvents

        private void dtgEVUs_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.EVUsContent, e);
        }

        #endregion dtgEVUs CellEvents

        #region dtgEvaporationAverage CellEvents

        private void dtgEvaporationAverage_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.EvaporationAverageContent, e);
        }

        #endregion dtgEvaporationAverage CellEvents

        #region dtgTemperatureAverage CellEvents

        private void dtgTemperatureAverage_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.TemperatureAverageContent, e);
        }

        #endregion dtgTemperatureAverage CellEvents

        #region dtgPTW CellEvents

        private void dtgPTW_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            SetToolTipOnDataGridViews(dataGrid, Builder.toolTipContents.PTWContent, e);
        }

        #endregion dtgPTW CellEvents

        #region Helpers

        #region SetToolTipOnDataGridView

        /// <summary>
        /// When the pointer is over a column header (row -1 and a real column), the tooltip is left
        /// as it is. In every other case the tooltip is cleared and hidden.
        /// </summary>
        private void SetToolTipOnDataGridViews(DataGridView dataGridView, List<string> listContent, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
            }
            else
            {
                // Passing null removes the tooltip text registered for the grid, and Hide closes a
                // tooltip that is already on screen.
                toolTip1.SetToolTip(dataGridView, null);
                toolTip1.Hide(dataGridView);
            }
        }

        #endregion SetToolTipOnDataGridView

        #region dtgFill Block

        public void FillDtg()
        {
            // Each fill reads Builder.currentCatchment directly rather than another grid, so their
            // order among themselves does not matter. Only the column setup has to come last.
            FillDtgLake();
            FillDtgElevationZones();
            FillDtgVegetationZones();
            FillDtgEVUS();

            // Columns can only be removed and renamed after every grid has been bound, because
            // they are generated from the bound item's properties.
            SetDatagriViewColums();
        }

        private void FillDtgLake()
        {
            // The grid binds to a list, so the single Lake of the catchment is wrapped in a
            // one-element list to show it as one row.
            dtgLake.DataSource = null;
            List<Lake> lakes = new List<Lake>();
            lakes.Add(Builder.currentCatchment.Lake);
            dtgLake.DataSource = new BindingSource(lakes, null);
        }

        private void FillDtgVegetationZones()
        {
            // Resetting to null and then rebinding makes the grid generate its columns again from
            // the item type, including those removed earlier. That is why every fill in this form
            // is followed by its Set...Columns call.
            dtgVegetationZones.DataSource = null;
            // The BindingSource wraps the catchment's own list, so a value typed into a cell
            // changes the VegetationZone object held by the catchment.
            dtgVegetationZones.DataSource = new BindingSource(Builder.currentCatchment.VegetationZoneList, null);
        }

        private void FillDtgElevationZones()
        {
            dtgElevationZones.DataSource = null;
            // Bound to the catchment's own elevation list, so the row order here is the order
            // CalculateAndSelectRowNumberOfEVU multiplies by.
            dtgElevationZones.DataSource = new BindingSource(Builder.currentCatchment.ElevationZoneList, null);
        }

        /// <summary>
        /// Flattens the EVU lists of all elevation zones in elevation-zone order.
        /// CalculateAndSelectRowNumberOfEVU relies on this order for its row arithmetic.
        /// </summary>
        private void FillDtgEVUS()
        {
            dtgEVUs.DataSource = null;
            // A new list is built on every fill, so the grid holds the same EVU objects but not
            // the lists stored on each elevation zone.
            IList<EVU> evus = new List<EVU>();
            // Example: with 2 elevation zones holding 3 EVUs each, grid rows 0–2 come from zone 0
            // and rows 3–5 from zone 1.
            foreach (var elevation in Builder.currentCatchment.ElevationZoneList)
            {
                foreach (var evu in elevation.EVUList)
                {
                    evus.Add(evu);
                }
            }
            dtgEVUs.DataSource = new BindingSource(evus, null);

        }

        #endregion dtgFill Block

        #region dtgSetColumns Block

        private void SetDatagriViewColums()
        {
            // Each call touches only its own grid and catches its own exceptions, so a failure in
            // one grid's column setup does not stop the others.
            SetElevationZoneDataGridViewColumns();
            SetVegetationZoneDataGridViewColumns();
            SetEVUSDataGridViewColumns();
            SetLakeDataGridViewColumns();
        }

        private void SetLakeDataGridViewColumns()
        {
            // Any missing column name makes Remove or the indexer throw. The catch then reports
            // the error, and the renames after the failing line are skipped.
            try
            {
                // Columns are named after the bound properties, so Remove and the indexer look
                // them up by property name.
                dtgLake.Columns.Remove("CatchmentId");
                dtgLake.Columns.Remove("Catchment");
                dtgLake.Columns["Area"].HeaderText = "Alan";
                dtgLake.Columns["Elevation"].HeaderText = "Yükseklik [m]";
                dtgLake.Columns["TT"].HeaderText = "TT [C°]";
                dtgLake.Columns["SFCF"].HeaderText = "SFCF";
            }
            catch (Exception exception)
            {
                bool error;
                Builder.ShowErrorMessage(exception, "Bilinmeyen bir hata oluştu.", "FrmUpdateEVUS.cs - SetLakeDataGridViewColumns", out error, this);
            }
        }

        private void SetVegetationZoneDataGridViewColumns()
        {
            try
            {
                // Id and the Catchment reference are removed so they are not shown or editable in
                // the grid.
                dtgVegetationZones.Columns.Remove("Id");
                dtgVegetationZones.Columns.Remove("Catchment");
                dtgVegetationZones.Columns["ZoneNumber"].HeaderText = "No";
                dtgVegetationZones.Columns["TT"].HeaderText = "TT [C°]";
                dtgVegetationZones.Columns["ZoneNumber"].DefaultCellStyle.Format = "N0";
            }
            catch (Exception exception)
            {
                bool error;
                Builder.ShowErrorMessage(exception, "Bilinmeyen bir hata oluştu.", "FrmUpdateEVUS.cs - SetVegetationZoneDataGridViewColumns", out error, this);
            }
            // This runs outside the try, so rows are still striped and the first column is still
            // locked even if a rename failed.
            SetRowColors(dtgVegetationZones);
            // Column 0 is the first column left after the removals. It is made read-only so the
            // zone number cannot be edited in the grid.
            dtgVegetationZones.Columns[0].ReadOnly = true;

        }

        private void SetElevationZoneDataGridViewColumns()
        {
            try
            {
                dtgElevationZones.Columns.Remove("Id");
                dtgElevationZones.Columns.Remove("Catchment");
                // EVUs are shown in their own grid, so the elevation zone's EVU list is dropped
                // from this one.
                dtgElevationZones.Columns.Remove("EVUList");
                dtgElevationZones.Columns["ZoneNumber"].HeaderText = "No";
                dtgElevationZones.Columns["Elevation"].HeaderText = "Yükseklik [m]";
                // The column's own style takes precedence over the grid-wide N2 format from
                // InitializeComponent, so zone numbers show without decimals here.
                dtgElevationZones.Columns["ZoneNumber"].DefaultCellStyle.Format = "N0";
            }
            catch (Exception exception)
            {
                bool error;
                Builder.ShowErrorMessage(exception, "Bilinmeyen bir hata oluştu.", "FrmUpdateEVUS.cs - SetElevationZoneDataGridViewColumns", out error, this);
            }
            SetRowColors(dtgElevationZones);
            dtgElevationZones.Columns[0].ReadOnly = true;

        }

        private void SetEVUSDataGridViewColumns()
        {
            try
            {
                dtgEVUs.Columns.Remove("Id");
                // The back-reference to the owning elevation zone is removed, leaving only the
                // EVU's own values visible.
                dtgEVUs.Columns.Remove("ElevationZone");
                dtgEVUs.Columns["ZoneNumber"].HeaderText = "No";
                dtgEVUs.Columns["Area"].HeaderText = "Doğu-Batı Alanı";
                dtgEVUs.Columns["AreaSouth"].HeaderText = "Güney Alanı";
                dtgEVUs.Columns["AreaNorth"].HeaderText = "Kuzey Alanı";
            }
            catch (Exception exception)
            {
                bool error;
                Builder.ShowErrorMessage(exception, "Bilinmeyen bir hata oluştu.", "FrmUpdateEVUS.cs - SetEVUSDataGridViewColumns", out error, this);
            }
            SetRowColors(dtgEVUs);
            dtgEVUs.Columns[0].ReadOnly = true;
        }

        private void SetRowColors(DataGridView datagridview)
        {
            // Only rows that exist at this moment are colored. A rebind creates new rows with no
            // row style, so the Set...Columns methods call this again after each fill.
            foreach (DataGridViewRow row in datagridview.Rows)
            {
                // Every odd-indexed row gets a gray background. Even rows keep the default back
                // color from the grid's cell style.
                if (row.Index % 2 == 1)
                    row.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }

        #endregion dtgSetColumns Block

        #region Add and Remove Buttons Block

        private void btnAddElevationZone_Click(object sender, EventArgs e)
        {
            Builder.AddElevationZone(Builder.currentCatchment);
            // Builder has changed the elevation list the grid is bound to, so the grid is rebound
            // and its columns are pruned again before it is used.
            FillDtgElevationZones();
            SetElevationZoneDataGridViewColumns();

            // Adding or removing a zone changes the set of intersections, so the EVU grid is
            // rebuilt after every add or remove.
            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            // Reselects the EVU row that matches the current elevation and vegetation selections.
            // This must come after both grids are refilled so the row indices match the new lists.
            CalculateAndSelectRowNumberOfEVU();
            CheckAndSetDisabledFunctionalityOfRemoveButtons();

        }

        private void btnRemoveElevationZone_Click(object sender, EventArgs e)
        {
            // Uses the current cell's row; Mono drops the selection when the grid's columns are
            // removed after binding, while the current cell stays.
            int currentRowIndex = dtgElevationZones.CurrentCell.RowIndex;
            // The row's bound ElevationZone is passed to Builder. The grids are refilled
            // afterwards because the bound lists have changed underneath them.
            Builder.RemoveElevationZone(Builder.currentCatchment, dtgElevationZones.Rows[currentRowIndex].DataBoundItem as ElevationZone);
            // The removed zone's row is gone from the catchment, so the grid is rebound before
            // anything reads its rows or current cell again.
            FillDtgElevationZones();
            SetElevationZoneDataGridViewColumns();

            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            CalculateAndSelectRowNumberOfEVU();
            CheckAndSetDisabledFunctionalityOfRemoveButtons();

        }

        private void btnAddVegetationZone_Click(object sender, EventArgs e)
        {
            // Builder grows the vegetation list. The EVU grid is rebuilt because the flattened
            // list is read from the elevation zones' EVU lists.
            Builder.AddVegetationZone(Builder.currentCatchment);
            FillDtgVegetationZones();
            SetVegetationZoneDataGridViewColumns();

            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            CalculateAndSelectRowNumberOfEVU();
            CheckAndSetDisabledFunctionalityOfRemoveButtons();

        }

        private void btnRemoveVegetationZone_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no current cell, and reading RowIndex then
            // throws. The disabled button keeps the list from dropping below one row.
            int currentRowIndex = dtgVegetationZones.CurrentCell.RowIndex;
            // The row index is passed along with the bound VegetationZone, so Builder gets both
            // the object and its position.
            Builder.RemoveVegetationZone(Builder.currentCatchment, dtgVegetationZones.Rows[currentRowIndex].DataBoundItem as VegetationZone, dtgVegetationZones.Rows[currentRowIndex].Index);
            FillDtgVegetationZones();
            SetVegetationZoneDataGridViewColumns();

            FillDtgEVUS();
            SetEVUSDataGridViewColumns();

            CalculateAndSelectRowNumberOfEVU();
            CheckAndSetDisabledFunctionalityOfRemoveButtons();
        }

        private void dtgElevationZones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the grids' current cells, not e, so a click on a header recomputes from the
            // rows that are already current.
            CalculateAndSelectRowNumberOfEVU();
        }

        private void dtgVegetationZones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A vegetation click changes the offset within the current elevation block of EVU
            // rows, so the selected EVU row is recomputed.
            CalculateAndSelectRowNumberOfEVU();
        }

        /// <summary>
        /// Needs a current cell in both zone grids, or reading RowIndex throws. Only the Selected
        /// flag of the target cell is set, so dtgEVUs' CurrentCell is not moved.
        /// </summary>
        private void CalculateAndSelectRowNumberOfEVU()
        {
            // Maps the selected elevation row and vegetation row to one row of the EVU grid. This
            // assumes the EVU grid lists every vegetation zone for elevation zone 0, then every
            // vegetation zone for zone 1, and so on, so the index is elevationRow *
            // vegetationCount + vegetationRow. Example: with 3 vegetation zones, elevation row 2
            // and vegetation row 1 give EVU row 2 * 3 + 1 = 7.
            int selectedRowNumber = (this.dtgElevationZones.CurrentCell.RowIndex * Builder.currentCatchment.VegetationZoneList.Count) + this.dtgVegetationZones.CurrentCell.RowIndex;
            // Column 0 is the first column left after the Id and ElevationZone columns are
            // removed. The computed row index must be below dtgEVUs.Rows.Count, or the indexer
            // throws.
            this.dtgEVUs[0, selectedRowNumber].Selected = true;
        }

        /// <summary>
        /// Keeps at least one zone of each kind. A remove button is disabled while its list holds
        /// exactly one zone.
        /// </summary>
        private void CheckAndSetDisabledFunctionalityOfRemoveButtons()
        {
            // Only a count of exactly one disables the button. Any other count, zero included,
            // leaves it enabled.
            if (Builder.currentCatchment.ElevationZoneList.Count == 1)
                btnRemoveElevationZone.Enabled = false;
            else
                btnRemoveElevationZone.Enabled = true;

            // Same rule for vegetation zones. It is rechecked after every add or remove, because
            // each of those changes the count.
            if (Builder.currentCatchment.VegetationZoneList.Count == 1)
                btnRemoveVegetationZone.Enabled = false;
            else
                btnRemoveVegetationZone.Enabled = true;
        }

        #endregion Add and Remove Buttons Block
        #endregion DataGridView Controllers

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form. As the button's tooltip says, edited values stay in memory and are
            // not saved here. Close, not Dispose: Mono re-enables the main window only when a
            // modal form closes.
            this.Close();
        }

        private void dtgElevationZones_CellMouseEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have row index -1, and the top-left corner cell also has column -1, so
            // only real column headers show a tooltip. The content list is indexed by column
            // index, so it must match the displayed column order after the removals.
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                // e.ColumnIndex is the column's index after the removals, so ElevationZonesContent
                // must hold one entry per remaining column, or the list indexer throws.
                toolTip1.SetToolTip(this.dtgElevationZones, Builder.toolTipContents.ElevationZonesContent[e.ColumnIndex]);
            }
            else
            {
                toolTip1.SetToolTip(this.dtgElevationZones, null);
                toolTip1.Hide(this.dtgElevationZones);
            }
        }

        private void dtgVegetationZones_CellMouseEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                // VegetationZonesContent must have an entry for each column left after Id and
                // Catchment are removed, or the indexer throws on the later headers.
                toolTip1.SetToolTip(this.dtgVegetationZones, Builder.toolTipContents.VegetationZonesContent[e.ColumnIndex]);
            }
            else
            {
                toolTip1.SetToolTip(this.dtgVegetationZones, null);
                toolTip1.Hide(this.dtgVegetationZones);
            }
        }

        private void dtgLake_CellMouseEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                // LakeContent is indexed the same way, against the columns left after CatchmentId
                // and Catchment are removed.
                toolTip1.SetToolTip(this.dtgLake, Builder.toolTipContents.LakeContent[e.ColumnIndex]);
            }
            else
            {
                toolTip1.SetToolTip(this.dtgLake, null);
                toolTip1.Hide(this.dtgLake);
            }
        }

        private void dtgEVUs_CellMouseEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                // EVUsContent is indexed against the columns left after Id and ElevationZone are
                // removed from the EVU grid.
                toolTip1.SetToolTip(this.dtgEVUs, Builder.toolTipContents.EVUsContent[e.ColumnIndex]);
            }
            else
            {
                toolTip1.SetToolTip(this.dtgEVUs, null);
                toolTip1.Hide(this.dtgEVUs);
            }
        }

        private void infoImage_MouseEnter(object sender, EventArgs e)
        {
            // The text is assigned each time the pointer enters, so the tooltip shows whatever
            // InfoButtonsOfUpdateContent holds at that moment.
            toolTip1.SetToolTip(this.infoImage, Builder.toolTipContents.InfoButtonsOfUpdateContent);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            // Unlike the grid tooltips, this text is fixed in code instead of coming from
            // Builder.toolTipContents.
            toolTip1.SetToolTip((Button)sender, "Değiştirilen parametreleri kaydetmeden hafızada tutarak ekranı kapatır");
        }

        /// <summary>
        /// Replaces the grid's default data-error dialog with a message from Builder, for example
        /// when a typed value cannot be converted to the column's type.
        /// </summary>
        private void dtgElevationZones_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // e is not inspected, so the same message appears whatever the column or cause of the
            // error.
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

        #endregion Helpers
        #endregion Controller Block

        #region View Block

        #region Dispose Methods

        /// <summary>
        /// components owns the ToolTip, so disposing it also releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is assigned in InitializeComponent. The null check covers a Dispose that
            // runs before it was set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls and wires the events: every grid gets CellMouseEnter (the _1
        /// handlers) and DataError, and the two zone grids also get CellClick. User row adding,
        /// deleting and resizing are turned off, and each grid's default cell style formats numbers
        /// as N2. Only column headers size the columns automatically.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdateEVUS));
            this.groupBoxElavationZones = new System.Windows.Forms.GroupBox();
            this.btnRemoveElevationZone = new System.Windows.Forms.Button();
            this.btnAddElevationZone = new System.Windows.Forms.Button();
            this.dtgElevationZones = new System.Windows.Forms.DataGridView();
            this.groupBoxVegetationZones = new System.Windows.Forms.GroupBox();
            this.btnRemoveVegetationZone = new System.Windows.Forms.Button();
            this.btnAddVegetationZone = new System.Windows.Forms.Button();
            this.dtgVegetationZones = new System.Windows.Forms.DataGridView();
            this.groupBoxEVU = new System.Windows.Forms.GroupBox();
            this.dtgEVUs = new System.Windows.Forms.DataGridView();
            this.groupBoxLake = new System.Windows.Forms.GroupBox();
            this.dtgLake = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.infoImage = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxElavationZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgElevationZones)).BeginInit();
            this.groupBoxVegetationZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVegetationZones)).BeginInit();
            this.groupBoxEVU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEVUs)).BeginInit();
            this.groupBoxLake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxElavationZones
            // 
            this.groupBoxElavationZones.AutoSize = true;
            this.groupBoxElavationZones.Controls.Add(this.btnRemoveElevationZone);
            this.groupBoxElavationZones.Controls.Add(this.btnAddElevationZone);
            this.groupBoxElavationZones.Controls.Add(this.dtgElevationZones);
            this.groupBoxElavationZones.Location = new System.Drawing.Point(9, 27);
            this.groupBoxElavationZones.Name = "groupBoxElavationZones";
            this.groupBoxElavationZones.Size = new System.Drawing.Size(210, 180);
            this.groupBoxElavationZones.TabIndex = 20;
            this.groupBoxElavationZones.TabStop = false;
            this.groupBoxElavationZones.Text = "Yükseklik Bölgesi Parametreleri";
            // 
            // btnRemoveElevationZone
            // 
            this.btnRemoveElevationZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveElevationZone.Location = new System.Drawing.Point(46, 19);
            this.btnRemoveElevationZone.Name = "btnRemoveElevationZone";
            this.btnRemoveElevationZone.Size = new System.Drawing.Size(22, 24);
            this.btnRemoveElevationZone.TabIndex = 10;
            this.btnRemoveElevationZone.Text = "-";
            this.btnRemoveElevationZone.UseVisualStyleBackColor = true;
            this.btnRemoveElevationZone.Click += new System.EventHandler(this.btnRemoveElevationZone_Click);
            // 
            // btnAddElevationZone
            // 
            this.btnAddElevationZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddElevationZone.Location = new System.Drawing.Point(18, 19);
            this.btnAddElevationZone.Name = "btnAddElevationZone";
            this.btnAddElevationZone.Size = new System.Drawing.Size(22, 24);
            this.btnAddElevationZone.TabIndex = 9;
            this.btnAddElevationZone.Text = "+";
            this.btnAddElevationZone.UseVisualStyleBackColor = true;
            this.btnAddElevationZone.Click += new System.EventHandler(this.btnAddElevationZone_Click);
            // 
            // dtgElevationZones
            // 
            this.dtgElevationZones.AllowUserToAddRows = false;
            this.dtgElevationZones.AllowUserToDeleteRows = false;
            this.dtgElevationZones.AllowUserToResizeColumns = false;
            this.dtgElevationZones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.NullValue = null;
            this.dtgElevationZones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgElevationZones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgElevationZones.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgElevationZones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgElevationZones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgElevationZones.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgElevationZones.Location = new System.Drawing.Point(18, 49);
            this.dtgElevationZones.MultiSelect = false;
            this.dtgElevationZones.Name = "dtgElevationZones";
            this.dtgElevationZones.RowHeadersVisible = false;
            this.dtgElevationZones.ShowCellToolTips = false;
            this.dtgElevationZones.Size = new System.Drawing.Size(185, 112);
            this.dtgElevationZones.TabIndex = 8;
            this.dtgElevationZones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgElevationZones_CellClick);
            this.dtgElevationZones.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgElevationZones_CellMouseEnter_1);
            this.dtgElevationZones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgElevationZones_DataError);
            // 
            // groupBoxVegetationZones
            // 
            this.groupBoxVegetationZones.AutoSize = true;
            this.groupBoxVegetationZones.Controls.Add(this.btnRemoveVegetationZone);
            this.groupBoxVegetationZones.Controls.Add(this.btnAddVegetationZone);
            this.groupBoxVegetationZones.Controls.Add(this.dtgVegetationZones);
            this.groupBoxVegetationZones.Location = new System.Drawing.Point(242, 27);
            this.groupBoxVegetationZones.Name = "groupBoxVegetationZones";
            this.groupBoxVegetationZones.Size = new System.Drawing.Size(635, 180);
            this.groupBoxVegetationZones.TabIndex = 21;
            this.groupBoxVegetationZones.TabStop = false;
            this.groupBoxVegetationZones.Text = "Bitkisel Bölge Parametreleri";
            // 
            // btnRemoveVegetationZone
            // 
            this.btnRemoveVegetationZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveVegetationZone.Location = new System.Drawing.Point(46, 19);
            this.btnRemoveVegetationZone.Name = "btnRemoveVegetationZone";
            this.btnRemoveVegetationZone.Size = new System.Drawing.Size(22, 24);
            this.btnRemoveVegetationZone.TabIndex = 11;
            this.btnRemoveVegetationZone.Text = "-";
            this.btnRemoveVegetationZone.UseVisualStyleBackColor = true;
            this.btnRemoveVegetationZone.Click += new System.EventHandler(this.btnRemoveVegetationZone_Click);
            // 
            // btnAddVegetationZone
            // 
            this.btnAddVegetationZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddVegetationZone.Location = new System.Drawing.Point(18, 19);
            this.btnAddVegetationZone.Name = "btnAddVegetationZone";
            this.btnAddVegetationZone.Size = new System.Drawing.Size(22, 24);
            this.btnAddVegetationZone.TabIndex = 10;
            this.btnAddVegetationZone.Text = "+";
            this.btnAddVegetationZone.UseVisualStyleBackColor = true;
            this.btnAddVegetationZone.Click += new System.EventHandler(this.btnAddVegetationZone_Click);
            // 
            // dtgVegetationZones
            // 
            this.dtgVegetationZones.AllowUserToAddRows = false;
            this.dtgVegetationZones.AllowUserToDeleteRows = false;
            this.dtgVegetationZones.AllowUserToResizeColumns = false;
            this.dtgVegetationZones.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.dtgVegetationZones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgVegetationZones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgVegetationZones.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgVegetationZones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgVegetationZones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVegetationZones.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgVegetationZones.Location = new System.Drawing.Point(18, 49);
            this.dtgVegetationZones.MultiSelect = false;
            this.dtgVegetationZones.Name = "dtgVegetationZones";
            this.dtgVegetationZones.RowHeadersVisible = false;
            this.dtgVegetationZones.ShowCellToolTips = false;
            this.dtgVegetationZones.Size = new System.Drawing.Size(611, 110);
            this.dtgVegetationZones.TabIndex = 1;
            this.dtgVegetationZones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgVegetationZones_CellClick);
            this.dtgVegetationZones.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgVegetationZones_CellMouseEnter_1);
            this.dtgVegetationZones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgVegetationZones_DataError);
            // 
            // groupBoxEVU
            // 
            this.groupBoxEVU.AutoSize = true;
            this.groupBoxEVU.Controls.Add(this.dtgEVUs);
            this.groupBoxEVU.Location = new System.Drawing.Point(369, 220);
            this.groupBoxEVU.Name = "groupBoxEVU";
            this.groupBoxEVU.Size = new System.Drawing.Size(429, 241);
            this.groupBoxEVU.TabIndex = 22;
            this.groupBoxEVU.TabStop = false;
            this.groupBoxEVU.Text = "Yükseklik-Bitkisel Bölge Kesişim Alanları";
            // 
            // dtgEVUs
            // 
            this.dtgEVUs.AllowUserToAddRows = false;
            this.dtgEVUs.AllowUserToDeleteRows = false;
            this.dtgEVUs.AllowUserToResizeColumns = false;
            this.dtgEVUs.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dtgEVUs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgEVUs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgEVUs.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgEVUs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgEVUs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEVUs.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgEVUs.Location = new System.Drawing.Point(33, 34);
            this.dtgEVUs.MultiSelect = false;
            this.dtgEVUs.Name = "dtgEVUs";
            this.dtgEVUs.RowHeadersVisible = false;
            this.dtgEVUs.ShowCellToolTips = false;
            this.dtgEVUs.Size = new System.Drawing.Size(375, 188);
            this.dtgEVUs.TabIndex = 9;
            this.dtgEVUs.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEVUs_CellMouseEnter_1);
            this.dtgEVUs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgEVUs_DataError);
            // 
            // groupBoxLake
            // 
            this.groupBoxLake.AutoSize = true;
            this.groupBoxLake.Controls.Add(this.dtgLake);
            this.groupBoxLake.Location = new System.Drawing.Point(9, 220);
            this.groupBoxLake.Name = "groupBoxLake";
            this.groupBoxLake.Size = new System.Drawing.Size(337, 122);
            this.groupBoxLake.TabIndex = 19;
            this.groupBoxLake.TabStop = false;
            this.groupBoxLake.Text = "Göl Parametreleri";
            // 
            // dtgLake
            // 
            this.dtgLake.AllowUserToAddRows = false;
            this.dtgLake.AllowUserToDeleteRows = false;
            this.dtgLake.AllowUserToResizeColumns = false;
            this.dtgLake.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dtgLake.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgLake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgLake.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgLake.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgLake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLake.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgLake.Location = new System.Drawing.Point(23, 28);
            this.dtgLake.MultiSelect = false;
            this.dtgLake.Name = "dtgLake";
            this.dtgLake.RowHeadersVisible = false;
            this.dtgLake.ShowCellToolTips = false;
            this.dtgLake.Size = new System.Drawing.Size(299, 75);
            this.dtgLake.TabIndex = 10;
            this.dtgLake.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLake_CellMouseEnter_1);
            this.dtgLake.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgLake_DataError);
            // 
            // infoImage
            // 
            this.infoImage.Image = global::SOLVIZA_GUI.Properties.Resources.info_16x16;
            this.infoImage.Location = new System.Drawing.Point(766, 495);
            this.infoImage.Name = "infoImage";
            this.infoImage.Size = new System.Drawing.Size(16, 16);
            this.infoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoImage.TabIndex = 25;
            this.infoImage.TabStop = false;
            this.infoImage.MouseEnter += new System.EventHandler(this.infoImage_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(788, 488);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 23);
            this.btnClose.TabIndex = 24;
            this.btnClose.Text = "Kapat";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // FrmUpdateEVUS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 536);
            this.Controls.Add(this.infoImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxElavationZones);
            this.Controls.Add(this.groupBoxVegetationZones);
            this.Controls.Add(this.groupBoxEVU);
            this.Controls.Add(this.groupBoxLake);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmUpdateEVUS";
            this.Text = "Yükseklik Bölgeleri - Bitkisel Bölgeler - Göl Bölgesi";
            this.Controls.SetChildIndex(this.groupBoxLake, 0);
            this.Controls.SetChildIndex(this.groupBoxEVU, 0);
            this.Controls.SetChildIndex(this.groupBoxVegetationZones, 0);
            this.Controls.SetChildIndex(this.groupBoxElavationZones, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.infoImage, 0);
            this.groupBoxElavationZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgElevationZones)).EndInit();
            this.groupBoxVegetationZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVegetationZones)).EndInit();
            this.groupBoxEVU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgEVUs)).EndInit();
            this.groupBoxLake.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion View Block
    }
}
