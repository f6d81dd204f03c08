/*
 * Shows a read-only, two-column table of one catchment's simulation period, flow totals and error
 * statistics, and exports that table to an .xls file. Callers must call SetCatchment after
 * construction: it stores the catchment and builds the grid. The save button later reads the same
 * catchment for the file name. It also passes the filled grid and the progress bar to ExcelHelper.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SOLVIZA.Entities;
using SOLVIZA_GUI.Saving_File_Helper;

#endregion

namespace SOLVIZA_GUI
{
    /// <summary>
    /// Form that in charge of showing statistical error rates of a simulation.
    /// </summary>
    public class FrmErrorResults : FrmRoot
    {
        #region Fields

        /// <summary>
        /// Assigned only by SetCatchment. Both the grid fill and the save file name read it.
        /// </summary>
        private Catchment catchment;

        #endregion
        #region Form Controls

        private DataGridView dtgErrorResults;

        private SaveFileDialog saveFileDialog1;
        private ProgressBar progressBarErrorParametersSaveExcel;
        private Button btnSaveErrorResults;
        private ToolTip toolTip1;

        private IContainer components = null;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;

        #endregion

        #region General

        /// <summary>
        /// Sets designed params of types <code>Form</code> and <code>Control</code> when <code>FrmErrorResults</code> opens.
        /// </summary>
        public FrmErrorResults()
        {
            InitializeComponent();
            // The dialog opens in the project directory and offers only .xls files.
            saveFileDialog1.InitialDirectory = Builder.projectDirectoryPath;
            saveFileDialog1.Filter = "Excel Worksheets|*.xls";
        }

        /// <summary>
        /// Set catchment of this form
        /// </summary>
        /// <param name="mcatchment">type of <code>Catchment</code> which contains simulation datas </param>
        public void SetCatchment(Catchment mcatchment)
        {
            catchment = mcatchment;
            // A new DataTable is built on every call, so calling again replaces the rows rather
            // than appending to them.
            FillDtgs();
        }

        #endregion

        #region Filling Controls

        private void FillDtgs()
        {
            FillDtgErrorResults();
        }

        /// <summary>
        /// Fills <code>dtgErrorResults</code> data grid view with statistical data.
        /// </summary>
        private void FillDtgErrorResults()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn(" ", typeof(string)));
            // Typed as object so one column can hold dates as text, an integer day count, rounded
            // doubles and formatted strings.
            dt.Columns.Add(new DataColumn("Değerler", typeof(object)));
            ErrorParameters ep = catchment.ErrorParameters;
            dt.Rows.Add(new object[] { "Başlangıç Günü", catchment.Simulation.CatchmentStartDate.ToString("dd.MM.yyyy") });
            dt.Rows.Add(new object[] { "Bitiş Günü", catchment.Simulation.CatchmentFinishDate.ToString("dd.MM.yyyy") });
            dt.Rows.Add(new object[] { "Toplam gün", ep.TotalDay });
            // Formatting with F2 and parsing back rounds to two decimals but keeps the cell
            // numeric, e.g. 1234.567 becomes "1234.57" and then 1234.57. Both steps use the
            // current culture, so the round trip stays consistent.
            dt.Rows.Add(new object[] { "Toplam gözlenen akım [m³]", Convert.ToDouble(ep.TotalWaterFlowObserved.ToString("F2"))});
            dt.Rows.Add(new object[] { "Toplam simüle edilen akım [m³]", Convert.ToDouble(ep.TotalWaterFlowSimulated.ToString("F2")) });

            double precipitationObserved = ep.TotalPrecipitationObserved;
            // Dividing a volume by Area times 1000 gives a depth in millimetres when Area is in
            // km², e.g. 5,000,000 m³ over 100 km² gives 50 mm.
            double outflowObserved = ep.TotalWaterFlowObserved / (catchment.CatchmentParameters.Area * 1000);
            double outflowSimulated = ep.TotalWaterFlowSimulated / (catchment.CatchmentParameters.Area * 1000);
            // A one-element row fills only the label column and leaves the value empty, giving a
            // blank separator line.
            dt.Rows.Add(new object[] { "" });
            dt.Rows.Add(new object[] { "Toplam gözlenen gelen yağış [mm]", precipitationObserved.ToString("F2") });
            dt.Rows.Add(new object[] { "Toplam gözlenen çıkan yağış  [mm]", outflowObserved.ToString("F2") });
            dt.Rows.Add(new object[] { "Toplam hesaplanan çıkan yağış [mm]", outflowSimulated.ToString("F2") });

            dt.Rows.Add(new object[] { "" });
            dt.Rows.Add(new object[] { "Ortalama Karekök Hatası", ep.RMSE.ToString("F2")});
            dt.Rows.Add(new object[] { "Korelasyon", ep.Correlation.ToString("F2") });
            dt.Rows.Add(new object[] { "Nash-Sutcliff", ep.NashSutcliff.ToString("F2") });
            dtgErrorResults.DataSource = dt;
            // Mono leaves bound columns at their default width; the designer's AllCells sizing is applied here.
            dtgErrorResults.AutoResizeColumns();
        }
        #endregion

        #region UI Events

        private void btnSaveErrorResults_Click(object sender, EventArgs e)
        {
            // The timestamp uses dashes and dots because colons and slashes cannot appear in
            // Windows file names.
            saveFileDialog1.FileName = catchment.Name + "_HataSonuçları_" +
                                        DateTime.Now.ToString("dd-MM-yyyy HH.mm") + ".xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The export runs on the UI thread, so the status text and progress bar are set
                // before it and cleared after it returns. The bar's value is reset so the next
                // save starts empty.
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                progressBarErrorParametersSaveExcel.Visible = true;
                ExcelHelper.SaveExcel(dtgErrorResults, progressBarErrorParametersSaveExcel, saveFileDialog1.FileName);
                SetStatusStripText(null);
                progressBarErrorParametersSaveExcel.Visible = false;
                progressBarErrorParametersSaveExcel.Value = 0;
            }
        }

        private void btnSaveErrorResults_MouseEnter(object sender, EventArgs e)
        {
            // The tooltip is reassigned on every mouse entry.
            toolTip1.SetToolTip(((Button)sender), "Verileri 'Excel' dosyasına kaydeder");
        }

        #endregion

        #region Designer Code

        /// <summary>
        /// components holds toolTip1, so the tooltip is disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, and its row and column headers are hidden. Users cannot add,
        /// delete or resize rows, so only the label and value cells show.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmErrorResults));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgErrorResults = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.progressBarErrorParametersSaveExcel = new System.Windows.Forms.ProgressBar();
            this.btnSaveErrorResults = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dtgErrorResults)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgErrorResults
            // 
            this.dtgErrorResults.AllowUserToAddRows = false;
            this.dtgErrorResults.AllowUserToDeleteRows = false;
            this.dtgErrorResults.AllowUserToOrderColumns = true;
            this.dtgErrorResults.AllowUserToResizeColumns = false;
            this.dtgErrorResults.AllowUserToResizeRows = false;
            this.dtgErrorResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgErrorResults.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgErrorResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgErrorResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgErrorResults.ColumnHeadersVisible = false;
            this.dtgErrorResults.Location = new System.Drawing.Point(12, 12);
            this.dtgErrorResults.MultiSelect = false;
            this.dtgErrorResults.Name = "dtgErrorResults";
            this.dtgErrorResults.ReadOnly = true;
            this.dtgErrorResults.RowHeadersVisible = false;
            dataGridViewCellStyle1.NullValue = null;
            this.dtgErrorResults.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgErrorResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgErrorResults.Size = new System.Drawing.Size(260, 316);
            this.dtgErrorResults.TabIndex = 1;
            // 
            // progressBarErrorParametersSaveExcel
            // 
            this.progressBarErrorParametersSaveExcel.Location = new System.Drawing.Point(12, 345);
            this.progressBarErrorParametersSaveExcel.Name = "progressBarErrorParametersSaveExcel";
            this.progressBarErrorParametersSaveExcel.Size = new System.Drawing.Size(172, 23);
            this.progressBarErrorParametersSaveExcel.TabIndex = 5;
            this.progressBarErrorParametersSaveExcel.Visible = false;
            // 
            // btnSaveErrorResults
            // 
            this.btnSaveErrorResults.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveErrorResults.Image")));
            this.btnSaveErrorResults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveErrorResults.Location = new System.Drawing.Point(190, 334);
            this.btnSaveErrorResults.Name = "btnSaveErrorResults";
            this.btnSaveErrorResults.Size = new System.Drawing.Size(82, 34);
            this.btnSaveErrorResults.TabIndex = 4;
            this.btnSaveErrorResults.Text = "Kaydet";
            this.btnSaveErrorResults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveErrorResults.UseVisualStyleBackColor = true;
            this.btnSaveErrorResults.Click += new System.EventHandler(this.btnSaveErrorResults_Click);
            this.btnSaveErrorResults.MouseEnter += new System.EventHandler(this.btnSaveErrorResults_MouseEnter);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // FrmErrorResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 393);
            this.Controls.Add(this.progressBarErrorParametersSaveExcel);
            this.Controls.Add(this.btnSaveErrorResults);
            this.Controls.Add(this.dtgErrorResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmErrorResults";
            this.Text = "Hata Oranları";
            this.Controls.SetChildIndex(this.dtgErrorResults, 0);
            this.Controls.SetChildIndex(this.btnSaveErrorResults, 0);
            this.Controls.SetChildIndex(this.progressBarErrorParametersSaveExcel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgErrorResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
