namespace SOLVIZA_GUI
{
    partial class FrmMain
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
            this.menuStripFrmMain = new System.Windows.Forms.MenuStrip();
            this.menuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemNewProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenProject = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemParameters = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCatchmentParameters = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemEVUS = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAverageEvaporationAndTemperature = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemPTW = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemCalculation = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemRun = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemMonteCarloSimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialogProject = new System.Windows.Forms.OpenFileDialog();
            this.menuStripFrmMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripFrmMain
            // 
            this.menuStripFrmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemFile,
            this.menuItemParameters,
            this.menuItemCalculation});
            this.menuStripFrmMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripFrmMain.Name = "menuStripFrmMain";
            this.menuStripFrmMain.Size = new System.Drawing.Size(800, 24);
            this.menuStripFrmMain.TabIndex = 1;
            // 
            // menuItemFile
            // 
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNewProject,
            this.menuItemOpenProject,
            this.menuItemSave,
            this.menuItemSeparator,
            this.menuItemExit});
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.Text = "Dosya";
            // 
            // menuItemNewProject
            // 
            this.menuItemNewProject.Name = "menuItemNewProject";
            this.menuItemNewProject.Text = "Yeni Proje";
            this.menuItemNewProject.Click += new System.EventHandler(this.menuItemNewProject_Click);
            // 
            // menuItemOpenProject
            // 
            this.menuItemOpenProject.Name = "menuItemOpenProject";
            this.menuItemOpenProject.Text = "Proje Aç";
            this.menuItemOpenProject.Click += new System.EventHandler(this.menuItemOpenProject_Click);
            // 
            // menuItemSave
            // 
            this.menuItemSave.Name = "menuItemSave";
            this.menuItemSave.Text = "Kaydet";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Text = "Çıkış";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemParameters
            // 
            this.menuItemParameters.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemCatchmentParameters,
            this.menuItemEVUS,
            this.menuItemAverageEvaporationAndTemperature,
            this.menuItemPTW});
            this.menuItemParameters.Name = "menuItemParameters";
            this.menuItemParameters.Text = "Parametreler";
            // 
            // menuItemCatchmentParameters
            // 
            this.menuItemCatchmentParameters.Name = "menuItemCatchmentParameters";
            this.menuItemCatchmentParameters.Text = "Havza Verileri";
            this.menuItemCatchmentParameters.Click += new System.EventHandler(this.menuItemCatchmentParameters_Click);
            // 
            // menuItemEVUS
            // 
            this.menuItemEVUS.Name = "menuItemEVUS";
            this.menuItemEVUS.Text = "Yükseklik Bölgeleri - Bitkisel Bölgeler - Göl Bölgesi";
            this.menuItemEVUS.Click += new System.EventHandler(this.menuItemEVUS_Click);
            // 
            // menuItemAverageEvaporationAndTemperature
            // 
            this.menuItemAverageEvaporationAndTemperature.Name = "menuItemAverageEvaporationAndTemperature";
            this.menuItemAverageEvaporationAndTemperature.Text = "Aylık Ortalama Buharlaşma ve Sıcaklık Değerleri";
            this.menuItemAverageEvaporationAndTemperature.Click += new System.EventHandler(this.menuItemAverageEvaporationAndTemperature_Click);
            // 
            // menuItemPTW
            // 
            this.menuItemPTW.Name = "menuItemPTW";
            this.menuItemPTW.Text = "Yağmur - Sıcaklık - Akım Verileri";
            this.menuItemPTW.Click += new System.EventHandler(this.menuItemPTW_Click);
            // 
            // menuItemCalculation
            // 
            this.menuItemCalculation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemRun,
            this.menuItemMonteCarloSimulation});
            this.menuItemCalculation.Name = "menuItemCalculation";
            this.menuItemCalculation.Text = "Hesaplama";
            // 
            // menuItemRun
            // 
            this.menuItemRun.Name = "menuItemRun";
            this.menuItemRun.Text = "Akım Değerleri Hesapla";
            this.menuItemRun.Click += new System.EventHandler(this.menuItemRun_Click);
            // 
            // menuItemMonteCarloSimulation
            // 
            this.menuItemMonteCarloSimulation.Name = "menuItemMonteCarloSimulation";
            this.menuItemMonteCarloSimulation.Text = "Monte Carlo Simülasyonu";
            this.menuItemMonteCarloSimulation.Click += new System.EventHandler(this.menuItemMonteCarloSimulation_Click);
            // 
            // openFileDialogProject
            // 
            this.openFileDialogProject.Filter = "SOLVIZA Proje Dosyası|*.solviza";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStripFrmMain);
            this.MainMenuStrip = this.menuStripFrmMain;
            this.Name = "FrmMain";
            this.Text = "SOLVIZA";
            this.menuStripFrmMain.ResumeLayout(false);
            this.menuStripFrmMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStripFrmMain;
        private System.Windows.Forms.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem menuItemNewProject;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenProject;
        private System.Windows.Forms.ToolStripMenuItem menuItemSave;
        private System.Windows.Forms.ToolStripSeparator menuItemSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemParameters;
        private System.Windows.Forms.ToolStripMenuItem menuItemCatchmentParameters;
        private System.Windows.Forms.ToolStripMenuItem menuItemEVUS;
        private System.Windows.Forms.ToolStripMenuItem menuItemAverageEvaporationAndTemperature;
        private System.Windows.Forms.ToolStripMenuItem menuItemPTW;
        private System.Windows.Forms.ToolStripMenuItem menuItemCalculation;
        private System.Windows.Forms.ToolStripMenuItem menuItemRun;
        private System.Windows.Forms.ToolStripMenuItem menuItemMonteCarloSimulation;
        private System.Windows.Forms.OpenFileDialog openFileDialogProject;
    }
}
