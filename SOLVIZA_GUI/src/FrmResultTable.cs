/*
 * Shows one catchment's simulation results in two read-only grids on separate tabs, and exports
 * either grid to an Excel file. SetCatchment is the entry point: it stores the catchment, filters
 * its records once into tempPTWList, and both grids are filled from that one list. The flow grid
 * is bound to a DataTable, while the detailed grid is filled row by row without binding. The two
 * save handlers share one SaveFileDialog, and each hands its own grid and its own progress bar to
 * ExcelHelper.SaveExcel.
 */
using SOLVIZA_GUI.Saving_File_Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SOLVIZA_GUI
{
    /// <summary>
    /// Results window for one catchment: a flow table and a detailed table, each exportable to an
    /// Excel file. SetCatchment must be called before either save button is used, since both read
    /// catchment.Name.
    /// </summary>
    public class FrmResultTable : FrmRoot
    {
        /// <summary>
        /// Null until SetCatchment runs; it is the source of both grids and of the default export
        /// file names.
        /// </summary>
        private SOLVIZA.Entities.Catchment catchment;
        /// <summary>
        /// Rebuilt by FillDtgs on each SetCatchment call, and read by both fill methods, so the two
        /// grids show the same records in the same order.
        /// </summary>
        private List<SOLVIZA.Entities.PTW> tempPTWList;

        private System.Windows.Forms.TabControl tabControlPTW;
        private System.Windows.Forms.TabPage tabPageWaterFlow;
        private System.Windows.Forms.DataGridView dtgWaterFlowResult;
        private System.Windows.Forms.TabPage tabPageCalculatedDatas;
        private System.Windows.Forms.Button btnSaveWaterFlow;
        private System.Windows.Forms.DataGridView dtgCalculatedDatas;
        private System.Windows.Forms.Button btnSaveAllResults;
        private System.Windows.Forms.ProgressBar progressBarWaterFlowSaveExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ProgressBar progressBarCalculatedDatasExcelSave;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so disposing the form releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmResultTable() : base()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because saveFileDialog1 is only created there.
            saveFileDialog1.InitialDirectory = SOLVIZA_GUI.Builder.projectDirectoryPath;
            // Only the .xls filter is offered, so the chosen name gets that extension.
            saveFileDialog1.Filter = "Excel Worksheets|*.xls";
        }

        /// <summary>
        /// Replaces the current catchment and refills both grids from it.
        /// </summary>
        public void SetCatchment(SOLVIZA.Entities.Catchment mcatchment)
        {
            this.catchment = mcatchment;

            FillDtgs();
        }

        private void btnSaveWaterFlow_Click(object sender, EventArgs e)
        {
            // The default file name carries the catchment name and a timestamp; the time uses dots
            // instead of colons, because colons are not allowed in Windows file names.
            saveFileDialog1.FileName = catchment.Name + "_AkımSonuçları_" + DateTime.Now.ToString("dd-MM-yyyy HH.mm") + ".xls";

            // On Cancel nothing else runs, and the dialog's FileName is overwritten again on the
            // next click anyway.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                progressBarWaterFlowSaveExcel.Visible = true;

                // The export runs on the UI thread, so the form stays unresponsive until it
                // returns and the progress bar reflects whatever the helper reports.
                SOLVIZA_GUI.Saving_File_Helper.ExcelHelper.SaveExcel(dtgWaterFlowResult, progressBarWaterFlowSaveExcel, saveFileDialog1.FileName);

                // The status text and progress reset run only if the save returns normally; an
                // exception leaves the bar visible and the "saving" message shown.
                SetStatusStripText("Kaydedildi");
                progressBarWaterFlowSaveExcel.Visible = false;
                progressBarWaterFlowSaveExcel.Value = 0;
            }
        }

        /// <summary>
        /// Follows the same steps as the flow export, but saves the detailed grid with its own
        /// progress bar. It resets the shared dialog's FileName, so a name typed for one export
        /// never carries over to the other.
        /// </summary>
        private void btnSaveAllResults_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = catchment.Name + "_TümSonuçlar_" + DateTime.Now.ToString("dd-MM-yyyy HH.mm") + ".xls";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                progressBarCalculatedDatasExcelSave.Visible = true;

                SOLVIZA_GUI.Saving_File_Helper.ExcelHelper.SaveExcel(dtgCalculatedDatas, progressBarCalculatedDatasExcelSave, saveFileDialog1.FileName);

                SetStatusStripText("Kaydedildi");
                progressBarCalculatedDatasExcelSave.Visible = false;
                progressBarCalculatedDatasExcelSave.Value = 0;
            }
        }

        /// <summary>
        /// Sets the tooltip again on every entry of the pointer; the sender is the button that
        /// raised the event.
        /// </summary>
        private void btnSaveWaterFlow_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(sender as Button, "Verileri 'Excel' dosyasına kaydeder");
        }

        private void btnSaveAllResults_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(sender as Button, "Verileri 'Excel' dosyasına kaydeder");
        }

        // -------------------- FILL THE DATAGRIDVIEWS START ------------------------

        private void FillDtgs()
        {
            // Both grids show only the records inside the simulation window; the bounds are
            // inclusive, so records dated exactly on the start or finish date are kept. An empty
            // window leaves both grids with headers and no rows.
            tempPTWList = catchment.PTWList.Where(x => x.Date >= catchment.Simulation.CatchmentStartDate && x.Date <= catchment.Simulation.CatchmentFinishDate).ToList();

            // Both fill methods read tempPTWList, so they must run after the filter above has
            // assigned it.
            FillDtgWaterFlow();
            FillDtgCalculatedDatas();

        }

        /// <summary>
        /// Each call builds a new DataTable and binds it. Replacing the DataSource regenerates the
        /// bound columns, so, unlike the detailed grid, repeated calls do not stack duplicate
        /// columns.
        /// </summary>
        private void FillDtgWaterFlow()
        {
            DataTable tempDataTable = new DataTable();
            // The columns are typed, so the dates and the doubles keep their types in the grid.
            // This is why the grid's N2 format applies to the two flow columns.
            tempDataTable.Columns.Add(new DataColumn("Tarih", typeof(DateTime)));
            tempDataTable.Columns.Add(new DataColumn("Gözlenen", typeof(double)));
            tempDataTable.Columns.Add(new DataColumn("Simüle Edilen", typeof(double)));

            foreach (var ptw in tempPTWList)
            {
                // The values are matched to the columns by position: date, observed flow,
                // simulated flow.
                tempDataTable.Rows.Add(ptw.Date, ptw.WaterFlowObserved, ptw.WaterFlowSimulated);
            }

            // After binding, the column names come from the DataTable, which is what lets the
            // "Tarih" lookup below succeed.
            dtgWaterFlowResult.DataSource = tempDataTable;

            // The date column is formatted by name after binding, because the grid's default "N2"
            // format applies to every cell, dates included.
            dtgWaterFlowResult.Columns["Tarih"].DefaultCellStyle.Format = Builder.dateFormat;
        }

        /// <summary>
        /// Builds an unbound twelve-column grid holding the inputs, the observed and simulated
        /// flow, and the calculated state for each record.
        /// </summary>
        private void FillDtgCalculatedDatas()
        {
            // Columns are added unconditionally, so calling SetCatchment a second time on the same
            // form would add a second set of columns to this grid.
            dtgCalculatedDatas.Columns.Add("Tarih", "Tarih");
            dtgCalculatedDatas.Columns.Add("Sıcaklık", "Sıcaklık");
            dtgCalculatedDatas.Columns.Add("Yağış", "Yağış");
            dtgCalculatedDatas.Columns.Add("Gözlenen Akım", "Gözlenen Akım");
            dtgCalculatedDatas.Columns.Add("Simüle Edilen Akım", "Simüle Edilen Akım");
            dtgCalculatedDatas.Columns.Add("Kar Örtüsü", "Kar Örtüsü");
            dtgCalculatedDatas.Columns.Add("Toprak Nemi", "Toprak Nemi");
            dtgCalculatedDatas.Columns.Add("Buharlaşma", "Buharlaşma");
            dtgCalculatedDatas.Columns.Add("UncorrectedPET", "UncorrectedPET");
            dtgCalculatedDatas.Columns.Add("PET", "PET");
            dtgCalculatedDatas.Columns.Add("SLZ", "SLZ");
            dtgCalculatedDatas.Columns.Add("SUZ", "SUZ");

            // This holds the index of the row just added, because it is incremented only after the
            // SetValues call has used it.
            int dtgRow = 0;
            foreach (var ptw in tempPTWList)
            {
                // Each pass adds one row and fills it by index, so dtgRow matches the new row only
                // while the grid starts empty and users cannot add rows (AllowUserToAddRows is
                // false).
                dtgCalculatedDatas.Rows.Add();
                // SetValues assigns in column order, so this argument list must follow the twelve
                // columns declared above; reordering either side shifts values into the wrong
                // headers.
                dtgCalculatedDatas.Rows[dtgRow++].SetValues(ptw.Date
                                                , ptw.TemperatureObserved
                                                , ptw.PrecipitationObserved
                                                , ptw.WaterFlowObserved
                                                , ptw.WaterFlowSimulated
                                                , ptw.CalculatedDatas.SnowPack
                                                , ptw.CalculatedDatas.SoilMoisture
                                                , ptw.CalculatedDatas.Actual_E
                                                , ptw.CalculatedDatas.UncorrectedPET
                                                , ptw.CalculatedDatas.PET
                                                , ptw.CalculatedDatas.SLZ
                                                , ptw.CalculatedDatas.SUZ);
            }

            // Overrides the grid-wide "N2" format for the date column only; this must run after
            // the "Tarih" column exists.
            dtgCalculatedDatas.Columns["Tarih"].DefaultCellStyle.Format = Builder.dateFormat;
        }

        // -------------------- FILL THE DATAGRIDVIEWS END ------------------------

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent. Only managed disposal, with disposing
            // true, releases it, before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two tabs, each with a grid, a save button and a progress bar that stays
        /// hidden until a save runs. Both grids are read-only, select whole rows, hide row headers
        /// and forbid user edits to rows. They default every cell to the "N2" format, which the
        /// fill methods override for the date column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResultTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControlPTW = new System.Windows.Forms.TabControl();
            this.tabPageWaterFlow = new System.Windows.Forms.TabPage();
            this.progressBarWaterFlowSaveExcel = new System.Windows.Forms.ProgressBar();
            this.btnSaveWaterFlow = new System.Windows.Forms.Button();
            this.dtgWaterFlowResult = new System.Windows.Forms.DataGridView();
            this.tabPageCalculatedDatas = new System.Windows.Forms.TabPage();
            this.progressBarCalculatedDatasExcelSave = new System.Windows.Forms.ProgressBar();
            this.dtgCalculatedDatas = new System.Windows.Forms.DataGridView();
            this.btnSaveAllResults = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlPTW.SuspendLayout();
            this.tabPageWaterFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgWaterFlowResult)).BeginInit();
            this.tabPageCalculatedDatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCalculatedDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlPTW
            // 
            this.tabControlPTW.Controls.Add(this.tabPageWaterFlow);
            this.tabControlPTW.Controls.Add(this.tabPageCalculatedDatas);
            this.tabControlPTW.Location = new System.Drawing.Point(12, 12);
            this.tabControlPTW.Name = "tabControlPTW";
            this.tabControlPTW.SelectedIndex = 0;
            this.tabControlPTW.Size = new System.Drawing.Size(405, 385);
            this.tabControlPTW.TabIndex = 0;
            this.tabControlPTW.Tag = "";
            // 
            // tabPageWaterFlow
            // 
            this.tabPageWaterFlow.Controls.Add(this.progressBarWaterFlowSaveExcel);
            this.tabPageWaterFlow.Controls.Add(this.btnSaveWaterFlow);
            this.tabPageWaterFlow.Controls.Add(this.dtgWaterFlowResult);
            this.tabPageWaterFlow.Location = new System.Drawing.Point(4, 22);
            this.tabPageWaterFlow.Name = "tabPageWaterFlow";
            this.tabPageWaterFlow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWaterFlow.Size = new System.Drawing.Size(397, 359);
            this.tabPageWaterFlow.TabIndex = 0;
            this.tabPageWaterFlow.Text = "Akım Sonuçları";
            // 
            // progressBarWaterFlowSaveExcel
            // 
            this.progressBarWaterFlowSaveExcel.Location = new System.Drawing.Point(6, 330);
            this.progressBarWaterFlowSaveExcel.Name = "progressBarWaterFlowSaveExcel";
            this.progressBarWaterFlowSaveExcel.Size = new System.Drawing.Size(296, 23);
            this.progressBarWaterFlowSaveExcel.TabIndex = 2;
            this.progressBarWaterFlowSaveExcel.Visible = false;
            // 
            // btnSaveWaterFlow
            // 
            this.btnSaveWaterFlow.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveWaterFlow.Image")));
            this.btnSaveWaterFlow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveWaterFlow.Location = new System.Drawing.Point(308, 319);
            this.btnSaveWaterFlow.Name = "btnSaveWaterFlow";
            this.btnSaveWaterFlow.Size = new System.Drawing.Size(82, 34);
            this.btnSaveWaterFlow.TabIndex = 1;
            this.btnSaveWaterFlow.Text = "Kaydet";
            this.btnSaveWaterFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveWaterFlow.UseVisualStyleBackColor = true;
            this.btnSaveWaterFlow.Click += new System.EventHandler(this.btnSaveWaterFlow_Click);
            this.btnSaveWaterFlow.MouseEnter += new System.EventHandler(this.btnSaveWaterFlow_MouseEnter);
            // 
            // dtgWaterFlowResult
            // 
            this.dtgWaterFlowResult.AllowUserToAddRows = false;
            this.dtgWaterFlowResult.AllowUserToDeleteRows = false;
            this.dtgWaterFlowResult.AllowUserToResizeColumns = false;
            this.dtgWaterFlowResult.AllowUserToResizeRows = false;
            this.dtgWaterFlowResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgWaterFlowResult.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgWaterFlowResult.Location = new System.Drawing.Point(6, 6);
            this.dtgWaterFlowResult.MultiSelect = false;
            this.dtgWaterFlowResult.Name = "dtgWaterFlowResult";
            this.dtgWaterFlowResult.ReadOnly = true;
            this.dtgWaterFlowResult.RowHeadersVisible = false;
            this.dtgWaterFlowResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgWaterFlowResult.Size = new System.Drawing.Size(384, 307);
            this.dtgWaterFlowResult.TabIndex = 0;
            // 
            // tabPageCalculatedDatas
            // 
            this.tabPageCalculatedDatas.Controls.Add(this.progressBarCalculatedDatasExcelSave);
            this.tabPageCalculatedDatas.Controls.Add(this.dtgCalculatedDatas);
            this.tabPageCalculatedDatas.Controls.Add(this.btnSaveAllResults);
            this.tabPageCalculatedDatas.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalculatedDatas.Name = "tabPageCalculatedDatas";
            this.tabPageCalculatedDatas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalculatedDatas.Size = new System.Drawing.Size(397, 359);
            this.tabPageCalculatedDatas.TabIndex = 1;
            this.tabPageCalculatedDatas.Text = "Detaylı Sonuçlar";
            // 
            // progressBarCalculatedDatasExcelSave
            // 
            this.progressBarCalculatedDatasExcelSave.Location = new System.Drawing.Point(6, 330);
            this.progressBarCalculatedDatasExcelSave.Name = "progressBarCalculatedDatasExcelSave";
            this.progressBarCalculatedDatasExcelSave.Size = new System.Drawing.Size(296, 23);
            this.progressBarCalculatedDatasExcelSave.TabIndex = 3;
            this.progressBarCalculatedDatasExcelSave.Visible = false;
            // 
            // dtgCalculatedDatas
            // 
            this.dtgCalculatedDatas.AllowUserToAddRows = false;
            this.dtgCalculatedDatas.AllowUserToDeleteRows = false;
            this.dtgCalculatedDatas.AllowUserToResizeColumns = false;
            this.dtgCalculatedDatas.AllowUserToResizeRows = false;
            this.dtgCalculatedDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCalculatedDatas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCalculatedDatas.Location = new System.Drawing.Point(6, 6);
            this.dtgCalculatedDatas.MultiSelect = false;
            this.dtgCalculatedDatas.Name = "dtgCalculatedDatas";
            this.dtgCalculatedDatas.ReadOnly = true;
            this.dtgCalculatedDatas.RowHeadersVisible = false;
            this.dtgCalculatedDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCalculatedDatas.Size = new System.Drawing.Size(384, 307);
            this.dtgCalculatedDatas.TabIndex = 1;
            // 
            // btnSaveAllResults
            // 
            this.btnSaveAllResults.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAllResults.Image")));
            this.btnSaveAllResults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAllResults.Location = new System.Drawing.Point(308, 319);
            this.btnSaveAllResults.Name = "btnSaveAllResults";
            this.btnSaveAllResults.Size = new System.Drawing.Size(82, 34);
            this.btnSaveAllResults.TabIndex = 2;
            this.btnSaveAllResults.Text = "Kaydet";
            this.btnSaveAllResults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveAllResults.UseVisualStyleBackColor = true;
            this.btnSaveAllResults.Click += new System.EventHandler(this.btnSaveAllResults_Click);
            this.btnSaveAllResults.MouseEnter += new System.EventHandler(this.btnSaveAllResults_MouseEnter);
            // 
            // FrmResultTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 426);
            this.Controls.Add(this.tabControlPTW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmResultTable";
            this.Text = "Sonuçlar";
            this.Controls.SetChildIndex(this.tabControlPTW, 0);
            this.tabControlPTW.ResumeLayout(false);
            this.tabPageWaterFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgWaterFlowResult)).EndInit();
            this.tabPageCalculatedDatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCalculatedDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
