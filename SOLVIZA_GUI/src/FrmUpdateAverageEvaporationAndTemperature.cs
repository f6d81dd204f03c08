/*
 * Shows the current catchment's monthly evaporation and temperature averages in two grids bound
 * directly to its EvaporationAverageList and TemperatureAverageList. Cell edits therefore change
 * those lists in memory. After construction, callers call FillDtg. It binds both grids first, then
 * removes, renames and formats columns by name, which needs the columns generated by binding.
 * Header tooltips are looked up by column index in Builder.toolTipContents. Grid data errors show
 * Builder.dataErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLVIZA.Entities;

namespace SOLVIZA_GUI
{
    public partial class FrmUpdateAverageEvaporationAndTemperature : FrmRoot
    {
        public FrmUpdateAverageEvaporationAndTemperature()
        {
            InitializeComponent();
        }
        public void FillDtg()
        {
            FillDtgTemperatureAverage();
            FillDtgEvaporationAverage();
            // Must run after both grids are bound, since it edits the columns that binding
            // generates.
            SetDatagriViewColums();
        }

        private void FillDtgTemperatureAverage()
        {

            // Clearing DataSource first drops the previous binding and its generated columns
            // before the list is bound again.
            dtgTemperatureAverage.DataSource = null;
            // A null DataMember binds the list itself, giving one row per entry.
            dtgTemperatureAverage.DataSource = new BindingSource(Builder.currentCatchment.TemperatureAverageList, null);
        }

        private void FillDtgEvaporationAverage()
        {

            dtgEvaporationAverage.DataSource = null;
            dtgEvaporationAverage.DataSource = new BindingSource(Builder.currentCatchment.EvaporationAverageList, null);
            

        }

        private void SetDatagriViewColums()
        {
            SetEvaporationAverageDataGridViewColumns();
            SetTemperatureAverageDataGridViewColumns();

        }

        /// <summary>
        /// Removal throws if the columns are already gone, for example on a second FillDtg call,
        /// and the rest of the try block is then skipped.
        /// </summary>
        private void SetEvaporationAverageDataGridViewColumns()
        {
            try
            {
                dtgEvaporationAverage.Columns.Remove("Id");
                dtgEvaporationAverage.Columns.Remove("Catchment");
                dtgEvaporationAverage.Columns["Sequence"].HeaderText = "Ay";
                dtgEvaporationAverage.Columns["Evaporation"].HeaderText = "Buharlaşma Ortalaması[mm]";
                // N0 overrides the grid-wide N2 default, so the month number shows without
                // decimals.
                dtgEvaporationAverage.Columns["Sequence"].DefaultCellStyle.Format = "N0";

            }
            catch (Exception ex)
            {
                bool error;
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmUpdateAverageEvaporationAndTemperature.cs - SetEvaporationAverageDataGridViewColumns", out error, this);
            }
            // Runs after the catch, so row shading and the read-only first column are applied even
            // when a column step failed.
            SetRowColors(dtgEvaporationAverage);
            // Once Id and Catchment are removed, index 0 is the first remaining column, which the
            // user then cannot edit.
            dtgEvaporationAverage.Columns[0].ReadOnly = true;



        }
        private void SetTemperatureAverageDataGridViewColumns()
        {
            try
            {
                // Same removal, renaming and formatting as the evaporation grid, with its own
                // error context text.
                dtgTemperatureAverage.Columns.Remove("Id");
                dtgTemperatureAverage.Columns.Remove("Catchment");
                dtgTemperatureAverage.Columns["Sequence"].HeaderText = "Ay";
                dtgTemperatureAverage.Columns["Temperature"].HeaderText = "Sıcaklık Ortalaması [C°]";
                dtgTemperatureAverage.Columns["Sequence"].DefaultCellStyle.Format = "N0";

            }
            catch (Exception ex)
            {
               bool error;
               Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmUpdateAverageEvaporationAndTemperature.cs - SetTemperatureAverageDataGridViewColumns", out error, this);
            }
            SetRowColors(dtgTemperatureAverage);
            dtgTemperatureAverage.Columns[0].ReadOnly = true;



        }
       
        private void dtgTemperatureAverage_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row and ColumnIndex -1 the hidden row header
            // column. The shown column index is used directly, so TemperatureAverageContent must
            // follow the order of the columns left after removal: index 1 is the second shown
            // column.
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                toolTip1.SetToolTip(dtgTemperatureAverage, Builder.toolTipContents.TemperatureAverageContent[e.ColumnIndex]);
            }

            else
            {
                // Clearing and hiding keeps a header tooltip from staying up over data cells.
                toolTip1.SetToolTip(dtgTemperatureAverage, null);
                toolTip1.Hide(dtgTemperatureAverage);
            }

        }

        private void dtgEvaporationAverage_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                // Same header lookup by shown column index, against EvaporationAverageContent.
                toolTip1.SetToolTip(dtgEvaporationAverage, Builder.toolTipContents.EvaporationAverageContent[e.ColumnIndex]);
            }

            else
            {
                toolTip1.SetToolTip(dtgEvaporationAverage, null);
                toolTip1.Hide(dtgEvaporationAverage);
            }
        }

        private void infoImage_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(infoImage, Builder.toolTipContents.InfoButtonsOfUpdateContent);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(sender as Button, "Değiştirilen parametreleri kaydetmeden hafızada tutarak ekranı kapatır");
        }

        private void dtgEvaporationAverage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event replaces the grid's default error dialog with this message.
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void dtgTemperatureAverage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Builder.dataErrorMessage);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form; edits stay in the bound lists in memory and are not saved here.
            // Close, not Dispose: Mono re-enables the main window only when a modal form closes.
            this.Close();
        }

        private void SetRowColors(DataGridView datagridview)
        {


            foreach (DataGridViewRow row in datagridview.Rows)
                {
                    // Rows with an odd index, the second, fourth and so on, get a light gray
                    // background; only rows present at the time of the call are shaded.
                    if ((row.Index) % 2 == 1) row.DefaultCellStyle.BackColor = Color.LightGray;
                }
        }
    }
}
