using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using SOLVIZA;
using SOLVIZA.Entities;
using SOLVIZA_GUI.Helper;

namespace SOLVIZA_GUI
{
    /// <summary>
    /// Sinif Amaci: FrmUpdatePTW Formunu yonetmek
    /// Sinifin Ozellikleri: Havzanin PTW datalarını ekrandan degistirmek.
    /// </summary>
    public partial class FrmUpdatePTW : FrmRoot
    {
        private DataGridView dtgPTW;
        private ToolTip toolTip1;
        private PictureBox infoImage;
        private Button btnClose;
        private Button btnLoadPTWFile;
        private OpenFileDialog openFileDialogSelectPTWFile;
        /// <summary>
        /// Owns toolTip1, which is created inside this container, so the Dispose override releases
        /// it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ProgressBar progressBar1;

        public FrmUpdatePTW()
        {
            // The grid has no rows until FillDtg binds the catchment's records.
            InitializeComponent();
        }

        #region Helper Functions

        /// <summary>
        /// Bu methot yakalanıp seçilmiş havzanın PTW değerlerini Datagrid'e aktarmak için kullanılıyor. 
        /// Öncelikle FillDtgPW havzanın PTW datasını Datagrid'e aktarıyor.
        /// Yine SetPTWDataGridViewColumns() datagrid'de gözükmesini istemediğimiz kolonlar datagrid'de gözükmesin diye temizliyor.
        /// </summary>
        public void FillDtg()
        {
            FillDtgPW();
            SetPTWDataGridViewColumns();
        }

        private void FillDtgPW()
        {
            // Clearing the source first discards the previous binding's columns; the new binding
            // then generates a column for every bound property, which SetPTWDataGridViewColumns
            // expects to find.
            dtgPTW.DataSource = null;
            dtgPTW.DataSource = new BindingSource(Builder.currentCatchment.PTWList, null);
        }

        /// <summary>
        /// DataGridView'in gözükmesini istediğimiz kolonları ve sırayı düzenlemek için kullanılıyor.
        /// </summary>
        private void SetPTWDataGridViewColumns()
        {
            try
            {
                //remove unused columns
                dtgPTW.Columns.Remove("Id");
                // Each Remove throws when no column has that name, so if one is already gone the
                // remaining removals and the header changes are skipped and the error message is
                // shown.
                dtgPTW.Columns.Remove("Catchment");
                dtgPTW.Columns.Remove("PrecipitationSimulated");
                dtgPTW.Columns.Remove("TemperatureSimulated");
                dtgPTW.Columns.Remove("WaterFlowSimulated");
                dtgPTW.Columns.Remove("CalculatedDatas");
                dtgPTW.Columns.Remove("EnergySimulated");
                dtgPTW.Columns.Remove("EnergyObserved");
                dtgPTW.Columns.Remove("IncomeSimulated");
                dtgPTW.Columns.Remove("IncomeObserved");

                //change header text and tooltip of columns
                dtgPTW.Columns["Date"].DefaultCellStyle.Format = Builder.dateFormat;
                // The grid-wide N2 format set in InitializeComponent shows the numeric columns
                // with two decimals; the Date column overrides it with Builder.dateFormat.
                dtgPTW.Columns["Date"].HeaderText = "Gün (gün-ay-yıl)";
                dtgPTW.Columns["PrecipitationObserved"].HeaderText = "Yağış [mm]";
                dtgPTW.Columns["TemperatureObserved"].HeaderText = "Sıcaklık [C°]";
                dtgPTW.Columns["WaterFlowObserved"].HeaderText = "Akım [m³/sn]";
            }
            catch (Exception ex)
            {
                bool error;
                Builder.ShowErrorMessage(ex, "Bilinmeyen bir hata oluştu.", "FrmUpdatePTW.cs - SetPTWDataGridViewColumns", out error, this);
            }

            // Runs outside the try, so rows are striped even when the column setup failed.
            SetRowColors(dtgPTW);
        }

        /// <summary>
        /// Datagrid satırlarını renklendiriyoruz.
        /// </summary>
        /// <param name="datagridview"></param>
        private void SetRowColors(DataGridView datagridview)
        {
            foreach (DataGridViewRow row in datagridview.Rows)
            {
                // Odd indexes are shaded: with five rows, rows 1 and 3 (the second and fourth)
                // turn light gray and the rest keep the default colour.
                if (row.Index % 2 == 1)
                    row.DefaultCellStyle.BackColor = Color.LightGray;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Kapat Buttonu Clicklenince gerçekleşir. Değiştirilen parametreleri kaydetmeden hafızada tutarak ekranı
        /// kapatır.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Close, not Dispose: Mono re-enables the main window only when a modal form closes.
            Close();
        }

        /// <summary>
        /// Tooltipin olusmasını sağlayan event. Fare buton üzerindeyken tooltipi yaratır
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void infoImage_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(infoImage, Builder.toolTipContents.InfoButtonsOfUpdateContent);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.SetToolTip((Button)sender, "Değiştirilen parametreleri kaydetmeden hafızada tutarak ekranı kapatır");
        }

        /// <summary>
        /// Datagrid üzerinde bir noktada iken o noktaya girildiğinde olacak event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgPTW_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row and ColumnIndex -1 the row-header column, so
            // only real column headers get a tooltip; the text is picked by the column's position
            // after the removals, so PTWContent has to follow that order.
            if (e.RowIndex == -1 && e.ColumnIndex != -1)
            {
                toolTip1.SetToolTip(dtgPTW, Builder.toolTipContents.PTWContent[e.ColumnIndex]);
            }
            else
            {
                toolTip1.SetToolTip(dtgPTW, null);
                toolTip1.Hide(dtgPTW); //dtg hangi tooltiple çalışıyorsa onu kapatmak için bu kod parçacığı gerekli
            }
        }
        #endregion

        private void dtgPTW_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value the grid cannot format or parse, such as text typed into a numeric cell,
            // raises this event; handling it shows this message instead of the grid's default
            // error dialog.
            MessageBox.Show(Builder.dataErrorMessage);
        }

        /// <summary>
        /// PTW'ları dosyadan okuyarak yükler.
        /// </summary>
        private void btnLoadPTWFile_Click(object sender, EventArgs e)
        {
            openFileDialogSelectPTWFile.Filter = "Text|*.txt|All|*.*";
            if (openFileDialogSelectPTWFile.ShowDialog() == DialogResult.OK)
            {
                string ptwFilePath = openFileDialogSelectPTWFile.FileName;
                ReadAndLoadPTWFromFile(ptwFilePath);
                // An empty list leaves the simulation dates unchanged; otherwise they come from
                // the first and last rows as read, not from the earliest and latest dates.
                if (Builder.currentCatchment.PTWList.Count > 0)
                {
                    Builder.currentCatchment.Simulation.CatchmentStartDate = Builder.currentCatchment.PTWList[0].Date;
                    Builder.currentCatchment.Simulation.CatchmentFinishDate = Builder.currentCatchment.PTWList[Builder.currentCatchment.PTWList.Count - 1].Date;
                }
                // Rebinding regenerates the columns so SetPTWDataGridViewColumns can remove and
                // relabel them again; this also happens when the read failed and the old records
                // were kept.
                BindingSource bs = new BindingSource();
                bs.DataSource = Builder.currentCatchment.PTWList;
                dtgPTW.DataSource = bs;
                SetPTWDataGridViewColumns();
            }
        }

        private void ReadAndLoadPTWFromFile(string ptwFilePath)
        {
            // The rows are read into this list first; the catchment's records are replaced only
            // once the whole file has been read.
            List<PTW> readPTWList = new List<PTW>();

            // The file is read once here only to count lines. With a header and three data rows,
            // totalRows is 4, the bar runs from 2 to 4, and each data row advances it by one, so
            // the last row fills it.
            int totalRows = File.ReadAllLines(ptwFilePath).Length;
            int countForProgressBar = 2;
            progressBar1.Minimum = 2;
            progressBar1.Maximum = totalRows;

            StreamReader streamReader = new StreamReader(ptwFilePath);
            int dateTimeType = 0; //0- type is not defined, 1- type is read by Convert.ToDateTime 2- type is "yyyyMMdd"

            string row = streamReader.ReadLine(); //Discard the first line
            DateTime date = new DateTime();
            // An empty file, or one with only the header line, leaves readPTWList empty, and the
            // steps after the loop still clear every old record.
            while ((row = streamReader.ReadLine()) != null)
            {
                progressBar1.Value = countForProgressBar++;
                // Rows are tab-separated, with date, precipitation, temperature and flow in fields
                // 0 to 3; a row with fewer fields throws inside the try and ends the read.
                string[] fields = row.Split('\t');
                try
                {
                    string dateString = fields[0];
                    // The date format is decided by the first data row and then kept for the whole
                    // file, so a later row in the other format fails to parse and aborts the load.
                    if (dateTimeType == 1)
                        date = Convert.ToDateTime(dateString);
                    else if (dateTimeType == 2)
                        date = DateTime.ParseExact(dateString, "yyyyMMdd", new CultureInfo("tr-TR"));
                    else
                    {
                        // A value such as 20100131 matches yyyyMMdd and becomes 31 January 2010
                        // with type 2; anything else goes through Convert.ToDateTime, which uses
                        // the current culture, and sets type 1.
                        if (DateTime.TryParseExact(dateString, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                        {
                            date = DateTime.ParseExact(dateString, "yyyyMMdd", new CultureInfo("tr-TR"));
                            dateTimeType = 2;
                        }
                        else
                        {
                            date = Convert.ToDateTime(dateString);
                            dateTimeType = 1;
                        }
                    }
                    double yagis = Math.Round(Convert.ToDouble(fields[1]), 2);
                    double sicaklik = Math.Round(Convert.ToDouble(fields[2]), 2);
                    double akim = Math.Round(Convert.ToDouble(fields[3]), 2);

                    PTW readPTW = new PTW(date, yagis, yagis, sicaklik, sicaklik, -99, akim);
                    readPTWList.Add(readPTW);
                }
                catch (Exception)
                {
                    MessageBox.Show("Seçilen dosya okunamadı! Lütfen formata uygun dosya seçiniz.");
                    // Reading stops at the first bad row, and the catchment keeps its old
                    // records.
                    streamReader.Close();
                    return;
                }
            }
            streamReader.Close();

            // Each old record is deleted through the session before the list is cleared, because
            // the list is the only reference to them here; the new records are then attached
            // through AddPTW.
            foreach (PTW p in Builder.currentCatchment.PTWList)
            {
                Builder.iSession.Delete(p);
            }
            Builder.currentCatchment.PTWList.Clear();
            foreach (PTW p in readPTWList)
            {
                Builder.currentCatchment.AddPTW(p);
            }
        }

        #region CodeCreatedByProgram

        /// <summary>
        /// Form kapatılırken temizlik yapan methodlar.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Form controllerının koorinatlarını, isimlendiğini, statuslerini, özelliklerini ayarlayan methot
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdatePTW));
            this.dtgPTW = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.infoImage = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnLoadPTWFile = new System.Windows.Forms.Button();
            this.openFileDialogSelectPTWFile = new System.Windows.Forms.OpenFileDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPTW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImage)).BeginInit();
            this.SuspendLayout();
            // 
            // dtgPTW
            // 
            this.dtgPTW.AllowUserToResizeColumns = false;
            this.dtgPTW.AllowUserToResizeRows = false;
            this.dtgPTW.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgPTW.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgPTW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgPTW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPTW.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPTW.Location = new System.Drawing.Point(13, 41);
            this.dtgPTW.Name = "dtgPTW";
            this.dtgPTW.RowHeadersVisible = false;
            this.dtgPTW.ShowCellToolTips = false;
            this.dtgPTW.Size = new System.Drawing.Size(372, 275);
            this.dtgPTW.TabIndex = 0;
            this.dtgPTW.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPTW_CellMouseEnter);
            this.dtgPTW.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgPTW_DataError);
            // 
            // infoImage
            // 
            this.infoImage.Image = global::SOLVIZA_GUI.Properties.Resources.info_16x16;
            this.infoImage.Location = new System.Drawing.Point(277, 329);
            this.infoImage.Name = "infoImage";
            this.infoImage.Size = new System.Drawing.Size(16, 16);
            this.infoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoImage.TabIndex = 16;
            this.infoImage.TabStop = false;
            this.infoImage.MouseEnter += new System.EventHandler(this.infoImage_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(299, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Kapat";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnLoadPTWFile
            // 
            this.btnLoadPTWFile.Location = new System.Drawing.Point(13, 12);
            this.btnLoadPTWFile.Name = "btnLoadPTWFile";
            this.btnLoadPTWFile.Size = new System.Drawing.Size(98, 23);
            this.btnLoadPTWFile.TabIndex = 17;
            this.btnLoadPTWFile.Text = "Dosyadan Yükle";
            this.btnLoadPTWFile.UseVisualStyleBackColor = true;
            this.btnLoadPTWFile.Click += new System.EventHandler(this.btnLoadPTWFile_Click);
            // 
            // openFileDialogSelectPTWFile
            // 
            this.openFileDialogSelectPTWFile.FileName = "openFileDialog1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(117, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(256, 23);
            this.progressBar1.TabIndex = 18;
            // 
            // FrmUpdatePTW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 370);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnLoadPTWFile);
            this.Controls.Add(this.infoImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dtgPTW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmUpdatePTW";
            this.Text = "Yağmur - Sıcaklık - Akım Verileri";
            this.Controls.SetChildIndex(this.dtgPTW, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.infoImage, 0);
            this.Controls.SetChildIndex(this.btnLoadPTWFile, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPTW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
