namespace SOLVIZA_GUI
{
    partial class FrmRun
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRun));
            this.groupBoxResults = new System.Windows.Forms.GroupBox();
            this.btnErrorParameters = new System.Windows.Forms.Button();
            this.btnShowResults = new System.Windows.Forms.Button();
            this.btnDrawChart = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFinishDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bwRunProject = new System.ComponentModel.BackgroundWorker();
            this.groupBoxResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxResults
            // 
            this.groupBoxResults.Controls.Add(this.btnErrorParameters);
            this.groupBoxResults.Controls.Add(this.btnShowResults);
            this.groupBoxResults.Controls.Add(this.btnDrawChart);
            this.groupBoxResults.Location = new System.Drawing.Point(12, 55);
            this.groupBoxResults.Name = "groupBoxResults";
            this.groupBoxResults.Size = new System.Drawing.Size(277, 63);
            this.groupBoxResults.TabIndex = 5;
            this.groupBoxResults.TabStop = false;
            this.groupBoxResults.Text = "Sonuçlar";
            this.groupBoxResults.Visible = false;
            // 
            // btnErrorParameters
            // 
            this.btnErrorParameters.Image = global::SOLVIZA_GUI.Properties.Resources.Search_Results_icon;
            this.btnErrorParameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnErrorParameters.Location = new System.Drawing.Point(150, 19);
            this.btnErrorParameters.Name = "btnErrorParameters";
            this.btnErrorParameters.Size = new System.Drawing.Size(104, 30);
            this.btnErrorParameters.TabIndex = 3;
            this.btnErrorParameters.Text = "Hata Oranları";
            this.btnErrorParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnErrorParameters.UseVisualStyleBackColor = true;
            this.btnErrorParameters.Click += new System.EventHandler(this.btnErrorParameters_Click);
            this.btnErrorParameters.MouseEnter += new System.EventHandler(this.btnErrorParameters_MouseEnter);
            // 
            // btnShowResults
            // 
            this.btnShowResults.Image = ((System.Drawing.Image)(resources.GetObject("btnShowResults.Image")));
            this.btnShowResults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowResults.Location = new System.Drawing.Point(6, 19);
            this.btnShowResults.Name = "btnShowResults";
            this.btnShowResults.Size = new System.Drawing.Size(64, 30);
            this.btnShowResults.TabIndex = 2;
            this.btnShowResults.Text = "Tablo";
            this.btnShowResults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowResults.UseVisualStyleBackColor = true;
            this.btnShowResults.Click += new System.EventHandler(this.btnShowResults_Click);
            this.btnShowResults.MouseEnter += new System.EventHandler(this.btnShowResults_MouseEnter);
            // 
            // btnDrawChart
            // 
            this.btnDrawChart.Image = global::SOLVIZA_GUI.Properties.Resources.chart_24x24;
            this.btnDrawChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrawChart.Location = new System.Drawing.Point(76, 19);
            this.btnDrawChart.Name = "btnDrawChart";
            this.btnDrawChart.Size = new System.Drawing.Size(68, 30);
            this.btnDrawChart.TabIndex = 1;
            this.btnDrawChart.Text = "Grafik";
            this.btnDrawChart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDrawChart.UseVisualStyleBackColor = true;
            this.btnDrawChart.Click += new System.EventHandler(this.btnDrawChart_Click);
            this.btnDrawChart.MouseEnter += new System.EventHandler(this.btnDrawChart_MouseEnter);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(236, 26);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(56, 23);
            this.btnRun.TabIndex = 6;
            this.btnRun.Text = "Hesapla";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            this.btnRun.MouseEnter += new System.EventHandler(this.btnRun_MouseEnter);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(12, 29);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(106, 20);
            this.dtpStartDate.TabIndex = 8;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            // 
            // dtpFinishDate
            // 
            this.dtpFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinishDate.Location = new System.Drawing.Point(124, 29);
            this.dtpFinishDate.Name = "dtpFinishDate";
            this.dtpFinishDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFinishDate.TabIndex = 9;
            this.dtpFinishDate.ValueChanged += new System.EventHandler(this.dtpFinishDate_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Başlangıç Tarihi";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(121, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Bitiş Tarihi";
            // 
            // bwRunProject
            // 
            this.bwRunProject.WorkerReportsProgress = true;
            this.bwRunProject.WorkerSupportsCancellation = true;
            this.bwRunProject.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRunProject_DoWork);
            this.bwRunProject.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRunProject_RunWorkerCompleted);
            // 
            // FrmRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 151);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpFinishDate);
            this.Controls.Add(this.dtpStartDate);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.groupBoxResults);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmRun";
            this.Text = "Akım Değerleri Hesapla";
            this.Controls.SetChildIndex(this.groupBoxResults, 0);
            this.Controls.SetChildIndex(this.btnRun, 0);
            this.Controls.SetChildIndex(this.dtpStartDate, 0);
            this.Controls.SetChildIndex(this.dtpFinishDate, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.groupBoxResults.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxResults;
        private System.Windows.Forms.Button btnShowResults;
        private System.Windows.Forms.Button btnDrawChart;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.DateTimePicker dtpFinishDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnErrorParameters;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker bwRunProject;
    }
}
