namespace SOLVIZA_GUI
{
    partial class FrmCreateCatchment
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreateCatchment));
            this.tabControlCreateCatchment = new System.Windows.Forms.TabControl();
            this.tabPageCatchmentParameters = new System.Windows.Forms.TabPage();
            this.groupBoxCatchmentInitialParameters = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtgCatchmentInitialParameters = new System.Windows.Forms.DataGridView();
            this.groupBoxCatchmentParameters = new System.Windows.Forms.GroupBox();
            this.dtgCatchmentParameters = new System.Windows.Forms.DataGridView();
            this.groupBoxCacthment = new System.Windows.Forms.GroupBox();
            this.dtgCatchment = new System.Windows.Forms.DataGridView();
            this.btnFirstTabPageForward = new System.Windows.Forms.Button();
            this.tabPageElevationVegetationZones = new System.Windows.Forms.TabPage();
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
            this.btnSecondTabPageBack = new System.Windows.Forms.Button();
            this.btnSecondTabPageForward = new System.Windows.Forms.Button();
            this.tabPageEvaporationAndTemperatureAverage = new System.Windows.Forms.TabPage();
            this.btnLoadTMean = new System.Windows.Forms.Button();
            this.btnLoadEVAP = new System.Windows.Forms.Button();
            this.groupBoxTemperatureAverage = new System.Windows.Forms.GroupBox();
            this.dtgTemperatureAverage = new System.Windows.Forms.DataGridView();
            this.groupBoxEvaporationAverage = new System.Windows.Forms.GroupBox();
            this.dtgEvaporationAverage = new System.Windows.Forms.DataGridView();
            this.btnThirdTabPageBack = new System.Windows.Forms.Button();
            this.btnThirdTabPageForward = new System.Windows.Forms.Button();
            this.tabPagePTW = new System.Windows.Forms.TabPage();
            this.btnCreateCatchment = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnOpenFileOfPTW = new System.Windows.Forms.Button();
            this.groupBoxPTW = new System.Windows.Forms.GroupBox();
            this.dtgPTW = new System.Windows.Forms.DataGridView();
            this.btnForthTabPageBack = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogSelectPTWFile = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialogCreateNewCatchment = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bwCreateNewCatchment = new System.ComponentModel.BackgroundWorker();
            this.tabControlCreateCatchment.SuspendLayout();
            this.tabPageCatchmentParameters.SuspendLayout();
            this.groupBoxCatchmentInitialParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCatchmentInitialParameters)).BeginInit();
            this.groupBoxCatchmentParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCatchmentParameters)).BeginInit();
            this.groupBoxCacthment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCatchment)).BeginInit();
            this.tabPageElevationVegetationZones.SuspendLayout();
            this.groupBoxElavationZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgElevationZones)).BeginInit();
            this.groupBoxVegetationZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVegetationZones)).BeginInit();
            this.groupBoxEVU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEVUs)).BeginInit();
            this.groupBoxLake.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLake)).BeginInit();
            this.tabPageEvaporationAndTemperatureAverage.SuspendLayout();
            this.groupBoxTemperatureAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTemperatureAverage)).BeginInit();
            this.groupBoxEvaporationAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEvaporationAverage)).BeginInit();
            this.tabPagePTW.SuspendLayout();
            this.groupBoxPTW.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPTW)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlCreateCatchment
            // 
            this.tabControlCreateCatchment.Controls.Add(this.tabPageCatchmentParameters);
            this.tabControlCreateCatchment.Controls.Add(this.tabPageElevationVegetationZones);
            this.tabControlCreateCatchment.Controls.Add(this.tabPageEvaporationAndTemperatureAverage);
            this.tabControlCreateCatchment.Controls.Add(this.tabPagePTW);
            this.tabControlCreateCatchment.Location = new System.Drawing.Point(12, 12);
            this.tabControlCreateCatchment.Name = "tabControlCreateCatchment";
            this.tabControlCreateCatchment.SelectedIndex = 0;
            this.tabControlCreateCatchment.Size = new System.Drawing.Size(890, 502);
            this.tabControlCreateCatchment.TabIndex = 0;
            this.tabControlCreateCatchment.SelectedIndexChanged += new System.EventHandler(this.tabControlCreateCatchment_SelectedIndexChanged);
            // 
            // tabPageCatchmentParameters
            // 
            this.tabPageCatchmentParameters.BackColor = System.Drawing.Color.Transparent;
            this.tabPageCatchmentParameters.Controls.Add(this.groupBoxCatchmentInitialParameters);
            this.tabPageCatchmentParameters.Controls.Add(this.groupBoxCatchmentParameters);
            this.tabPageCatchmentParameters.Controls.Add(this.groupBoxCacthment);
            this.tabPageCatchmentParameters.Controls.Add(this.btnFirstTabPageForward);
            this.tabPageCatchmentParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageCatchmentParameters.Name = "tabPageCatchmentParameters";
            this.tabPageCatchmentParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCatchmentParameters.Size = new System.Drawing.Size(882, 476);
            this.tabPageCatchmentParameters.TabIndex = 0;
            this.tabPageCatchmentParameters.Text = "Havza Parametreleri";
            // 
            // groupBoxCatchmentInitialParameters
            // 
            this.groupBoxCatchmentInitialParameters.AutoSize = true;
            this.groupBoxCatchmentInitialParameters.Controls.Add(this.label1);
            this.groupBoxCatchmentInitialParameters.Controls.Add(this.dtgCatchmentInitialParameters);
            this.groupBoxCatchmentInitialParameters.Location = new System.Drawing.Point(6, 277);
            this.groupBoxCatchmentInitialParameters.Name = "groupBoxCatchmentInitialParameters";
            this.groupBoxCatchmentInitialParameters.Size = new System.Drawing.Size(407, 145);
            this.groupBoxCatchmentInitialParameters.TabIndex = 9;
            this.groupBoxCatchmentInitialParameters.TabStop = false;
            this.groupBoxCatchmentInitialParameters.Text = "Havza Başlangıç Değerleri";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "*Başlangıç değerleri bilinmiyorsa \"0\" olarak bırakılmalıdır.";
            // 
            // dtgCatchmentInitialParameters
            // 
            this.dtgCatchmentInitialParameters.AllowUserToAddRows = false;
            this.dtgCatchmentInitialParameters.AllowUserToDeleteRows = false;
            this.dtgCatchmentInitialParameters.AllowUserToResizeColumns = false;
            this.dtgCatchmentInitialParameters.AllowUserToResizeRows = false;
            this.dtgCatchmentInitialParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgCatchmentInitialParameters.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgCatchmentInitialParameters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgCatchmentInitialParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCatchmentInitialParameters.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCatchmentInitialParameters.Location = new System.Drawing.Point(19, 32);
            this.dtgCatchmentInitialParameters.MultiSelect = false;
            this.dtgCatchmentInitialParameters.Name = "dtgCatchmentInitialParameters";
            this.dtgCatchmentInitialParameters.RowHeadersVisible = false;
            this.dtgCatchmentInitialParameters.ShowCellToolTips = false;
            this.dtgCatchmentInitialParameters.Size = new System.Drawing.Size(297, 66);
            this.dtgCatchmentInitialParameters.TabIndex = 2;
            this.dtgCatchmentInitialParameters.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCatchmentInitialParameters_CellMouseEnter);
            this.dtgCatchmentInitialParameters.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgCatchmentInitialParameters_DataError);
            // 
            // groupBoxCatchmentParameters
            // 
            this.groupBoxCatchmentParameters.AutoSize = true;
            this.groupBoxCatchmentParameters.Controls.Add(this.dtgCatchmentParameters);
            this.groupBoxCatchmentParameters.Location = new System.Drawing.Point(6, 144);
            this.groupBoxCatchmentParameters.Name = "groupBoxCatchmentParameters";
            this.groupBoxCatchmentParameters.Size = new System.Drawing.Size(407, 117);
            this.groupBoxCatchmentParameters.TabIndex = 8;
            this.groupBoxCatchmentParameters.TabStop = false;
            this.groupBoxCatchmentParameters.Text = "Havza Parametreleri";
            // 
            // dtgCatchmentParameters
            // 
            this.dtgCatchmentParameters.AllowUserToAddRows = false;
            this.dtgCatchmentParameters.AllowUserToDeleteRows = false;
            this.dtgCatchmentParameters.AllowUserToResizeColumns = false;
            this.dtgCatchmentParameters.AllowUserToResizeRows = false;
            this.dtgCatchmentParameters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgCatchmentParameters.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgCatchmentParameters.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgCatchmentParameters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCatchmentParameters.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCatchmentParameters.Location = new System.Drawing.Point(19, 30);
            this.dtgCatchmentParameters.MultiSelect = false;
            this.dtgCatchmentParameters.Name = "dtgCatchmentParameters";
            this.dtgCatchmentParameters.RowHeadersVisible = false;
            this.dtgCatchmentParameters.ShowCellToolTips = false;
            this.dtgCatchmentParameters.Size = new System.Drawing.Size(297, 68);
            this.dtgCatchmentParameters.TabIndex = 1;
            this.dtgCatchmentParameters.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCatchmentParameters_CellMouseEnter);
            this.dtgCatchmentParameters.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgCatchmentParameters_DataError);
            // 
            // groupBoxCacthment
            // 
            this.groupBoxCacthment.AutoSize = true;
            this.groupBoxCacthment.Controls.Add(this.dtgCatchment);
            this.groupBoxCacthment.Location = new System.Drawing.Point(6, 6);
            this.groupBoxCacthment.Name = "groupBoxCacthment";
            this.groupBoxCacthment.Size = new System.Drawing.Size(407, 121);
            this.groupBoxCacthment.TabIndex = 7;
            this.groupBoxCacthment.TabStop = false;
            this.groupBoxCacthment.Text = "Proje Özellikleri";
            // 
            // dtgCatchment
            // 
            this.dtgCatchment.AllowUserToAddRows = false;
            this.dtgCatchment.AllowUserToDeleteRows = false;
            this.dtgCatchment.AllowUserToResizeColumns = false;
            this.dtgCatchment.AllowUserToResizeRows = false;
            this.dtgCatchment.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgCatchment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgCatchment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCatchment.Location = new System.Drawing.Point(19, 19);
            this.dtgCatchment.MultiSelect = false;
            this.dtgCatchment.Name = "dtgCatchment";
            this.dtgCatchment.RowHeadersVisible = false;
            this.dtgCatchment.ShowCellToolTips = false;
            this.dtgCatchment.Size = new System.Drawing.Size(266, 72);
            this.dtgCatchment.TabIndex = 0;
            this.dtgCatchment.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCatchment_CellMouseEnter);
            this.dtgCatchment.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgCatchment_DataError);
            // 
            // btnFirstTabPageForward
            // 
            this.btnFirstTabPageForward.Location = new System.Drawing.Point(801, 447);
            this.btnFirstTabPageForward.Name = "btnFirstTabPageForward";
            this.btnFirstTabPageForward.Size = new System.Drawing.Size(75, 23);
            this.btnFirstTabPageForward.TabIndex = 6;
            this.btnFirstTabPageForward.Text = "İleri";
            this.btnFirstTabPageForward.UseVisualStyleBackColor = true;
            this.btnFirstTabPageForward.Click += new System.EventHandler(this.btnFirstTabPageForward_Click);
            // 
            // tabPageElevationVegetationZones
            // 
            this.tabPageElevationVegetationZones.BackColor = System.Drawing.Color.Transparent;
            this.tabPageElevationVegetationZones.Controls.Add(this.groupBoxElavationZones);
            this.tabPageElevationVegetationZones.Controls.Add(this.groupBoxVegetationZones);
            this.tabPageElevationVegetationZones.Controls.Add(this.groupBoxEVU);
            this.tabPageElevationVegetationZones.Controls.Add(this.groupBoxLake);
            this.tabPageElevationVegetationZones.Controls.Add(this.btnSecondTabPageBack);
            this.tabPageElevationVegetationZones.Controls.Add(this.btnSecondTabPageForward);
            this.tabPageElevationVegetationZones.Location = new System.Drawing.Point(4, 22);
            this.tabPageElevationVegetationZones.Name = "tabPageElevationVegetationZones";
            this.tabPageElevationVegetationZones.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageElevationVegetationZones.Size = new System.Drawing.Size(882, 476);
            this.tabPageElevationVegetationZones.TabIndex = 1;
            this.tabPageElevationVegetationZones.Text = "Yükseklik - Bitkisel Bölgeler";
            // 
            // groupBoxElavationZones
            // 
            this.groupBoxElavationZones.AutoSize = true;
            this.groupBoxElavationZones.Controls.Add(this.btnRemoveElevationZone);
            this.groupBoxElavationZones.Controls.Add(this.btnAddElevationZone);
            this.groupBoxElavationZones.Controls.Add(this.dtgElevationZones);
            this.groupBoxElavationZones.Location = new System.Drawing.Point(6, 8);
            this.groupBoxElavationZones.Name = "groupBoxElavationZones";
            this.groupBoxElavationZones.Size = new System.Drawing.Size(210, 180);
            this.groupBoxElavationZones.TabIndex = 18;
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
            this.dtgElevationZones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgElevationZones.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgElevationZones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgElevationZones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgElevationZones.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgElevationZones.Location = new System.Drawing.Point(18, 49);
            this.dtgElevationZones.MultiSelect = false;
            this.dtgElevationZones.Name = "dtgElevationZones";
            this.dtgElevationZones.RowHeadersVisible = false;
            this.dtgElevationZones.ShowCellToolTips = false;
            this.dtgElevationZones.Size = new System.Drawing.Size(185, 112);
            this.dtgElevationZones.TabIndex = 8;
            this.dtgElevationZones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgElevationZones_CellClick);
            this.dtgElevationZones.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgElevationZones_CellMouseEnter);
            this.dtgElevationZones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgElevationZones_DataError);
            // 
            // groupBoxVegetationZones
            // 
            this.groupBoxVegetationZones.AutoSize = true;
            this.groupBoxVegetationZones.Controls.Add(this.btnRemoveVegetationZone);
            this.groupBoxVegetationZones.Controls.Add(this.btnAddVegetationZone);
            this.groupBoxVegetationZones.Controls.Add(this.dtgVegetationZones);
            this.groupBoxVegetationZones.Location = new System.Drawing.Point(239, 6);
            this.groupBoxVegetationZones.Name = "groupBoxVegetationZones";
            this.groupBoxVegetationZones.Size = new System.Drawing.Size(635, 180);
            this.groupBoxVegetationZones.TabIndex = 18;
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
            this.dtgVegetationZones.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgVegetationZones_CellMouseEnter);
            this.dtgVegetationZones.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgVegetationZones_DataError);
            // 
            // groupBoxEVU
            // 
            this.groupBoxEVU.AutoSize = true;
            this.groupBoxEVU.Controls.Add(this.dtgEVUs);
            this.groupBoxEVU.Location = new System.Drawing.Point(366, 199);
            this.groupBoxEVU.Name = "groupBoxEVU";
            this.groupBoxEVU.Size = new System.Drawing.Size(429, 241);
            this.groupBoxEVU.TabIndex = 18;
            this.groupBoxEVU.TabStop = false;
            this.groupBoxEVU.Text = "Yükseklik-Bitkisel Bölge Kesişim Alanları";
            // 
            // dtgEVUs
            // 
            this.dtgEVUs.AllowUserToAddRows = false;
            this.dtgEVUs.AllowUserToDeleteRows = false;
            this.dtgEVUs.AllowUserToResizeColumns = false;
            this.dtgEVUs.AllowUserToResizeRows = false;
            this.dtgEVUs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgEVUs.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgEVUs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgEVUs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEVUs.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgEVUs.Location = new System.Drawing.Point(33, 34);
            this.dtgEVUs.MultiSelect = false;
            this.dtgEVUs.Name = "dtgEVUs";
            this.dtgEVUs.RowHeadersVisible = false;
            this.dtgEVUs.ShowCellToolTips = false;
            this.dtgEVUs.Size = new System.Drawing.Size(375, 188);
            this.dtgEVUs.TabIndex = 9;
            this.dtgEVUs.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEVUs_CellMouseEnter);
            this.dtgEVUs.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgEVUs_DataError);
            // 
            // groupBoxLake
            // 
            this.groupBoxLake.AutoSize = true;
            this.groupBoxLake.Controls.Add(this.dtgLake);
            this.groupBoxLake.Location = new System.Drawing.Point(6, 199);
            this.groupBoxLake.Name = "groupBoxLake";
            this.groupBoxLake.Size = new System.Drawing.Size(337, 122);
            this.groupBoxLake.TabIndex = 17;
            this.groupBoxLake.TabStop = false;
            this.groupBoxLake.Text = "Göl Parametreleri";
            // 
            // dtgLake
            // 
            this.dtgLake.AllowUserToAddRows = false;
            this.dtgLake.AllowUserToDeleteRows = false;
            this.dtgLake.AllowUserToResizeColumns = false;
            this.dtgLake.AllowUserToResizeRows = false;
            this.dtgLake.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgLake.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgLake.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgLake.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLake.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgLake.Location = new System.Drawing.Point(23, 28);
            this.dtgLake.MultiSelect = false;
            this.dtgLake.Name = "dtgLake";
            this.dtgLake.RowHeadersVisible = false;
            this.dtgLake.ShowCellToolTips = false;
            this.dtgLake.Size = new System.Drawing.Size(98, 45);
            this.dtgLake.TabIndex = 10;
            this.dtgLake.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgLake_CellMouseEnter);
            this.dtgLake.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgLake_DataError);
            // 
            // btnSecondTabPageBack
            // 
            this.btnSecondTabPageBack.Location = new System.Drawing.Point(6, 447);
            this.btnSecondTabPageBack.Name = "btnSecondTabPageBack";
            this.btnSecondTabPageBack.Size = new System.Drawing.Size(75, 23);
            this.btnSecondTabPageBack.TabIndex = 16;
            this.btnSecondTabPageBack.Text = "Geri";
            this.btnSecondTabPageBack.UseVisualStyleBackColor = true;
            this.btnSecondTabPageBack.Click += new System.EventHandler(this.btnSecondTabPageBack_Click);
            // 
            // btnSecondTabPageForward
            // 
            this.btnSecondTabPageForward.Location = new System.Drawing.Point(801, 447);
            this.btnSecondTabPageForward.Name = "btnSecondTabPageForward";
            this.btnSecondTabPageForward.Size = new System.Drawing.Size(75, 23);
            this.btnSecondTabPageForward.TabIndex = 15;
            this.btnSecondTabPageForward.Text = "İleri";
            this.btnSecondTabPageForward.UseVisualStyleBackColor = true;
            this.btnSecondTabPageForward.Click += new System.EventHandler(this.btnSecondTabPageForward_Click);
            // 
            // tabPageEvaporationAndTemperatureAverage
            // 
            this.tabPageEvaporationAndTemperatureAverage.BackColor = System.Drawing.Color.Transparent;
            this.tabPageEvaporationAndTemperatureAverage.Controls.Add(this.btnLoadTMean);
            this.tabPageEvaporationAndTemperatureAverage.Controls.Add(this.btnLoadEVAP);
            this.tabPageEvaporationAndTemperatureAverage.Controls.Add(this.groupBoxTemperatureAverage);
            this.tabPageEvaporationAndTemperatureAverage.Controls.Add(this.groupBoxEvaporationAverage);
            this.tabPageEvaporationAndTemperatureAverage.Controls.Add(this.btnThirdTabPageBack);
            this.tabPageEvaporationAndTemperatureAverage.Controls.Add(this.btnThirdTabPageForward);
            this.tabPageEvaporationAndTemperatureAverage.Location = new System.Drawing.Point(4, 22);
            this.tabPageEvaporationAndTemperatureAverage.Name = "tabPageEvaporationAndTemperatureAverage";
            this.tabPageEvaporationAndTemperatureAverage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEvaporationAndTemperatureAverage.Size = new System.Drawing.Size(882, 476);
            this.tabPageEvaporationAndTemperatureAverage.TabIndex = 2;
            this.tabPageEvaporationAndTemperatureAverage.Text = "Aylık Ortalama Buharlaşma ve Sıcaklık Değerleri";
            // 
            // btnLoadTMean
            // 
            this.btnLoadTMean.Location = new System.Drawing.Point(372, 21);
            this.btnLoadTMean.Name = "btnLoadTMean";
            this.btnLoadTMean.Size = new System.Drawing.Size(75, 38);
            this.btnLoadTMean.TabIndex = 9;
            this.btnLoadTMean.Text = "Dosyadan Yükle";
            this.btnLoadTMean.UseVisualStyleBackColor = true;
            this.btnLoadTMean.Click += new System.EventHandler(this.btnLoadTMean_Click);
            // 
            // btnLoadEVAP
            // 
            this.btnLoadEVAP.Location = new System.Drawing.Point(24, 21);
            this.btnLoadEVAP.Name = "btnLoadEVAP";
            this.btnLoadEVAP.Size = new System.Drawing.Size(75, 38);
            this.btnLoadEVAP.TabIndex = 8;
            this.btnLoadEVAP.Text = "Dosyadan Yükle";
            this.btnLoadEVAP.UseVisualStyleBackColor = true;
            this.btnLoadEVAP.Click += new System.EventHandler(this.btnLoadEVAP_Click);
            // 
            // groupBoxTemperatureAverage
            // 
            this.groupBoxTemperatureAverage.AutoSize = true;
            this.groupBoxTemperatureAverage.Controls.Add(this.dtgTemperatureAverage);
            this.groupBoxTemperatureAverage.Location = new System.Drawing.Point(453, 21);
            this.groupBoxTemperatureAverage.Name = "groupBoxTemperatureAverage";
            this.groupBoxTemperatureAverage.Size = new System.Drawing.Size(248, 296);
            this.groupBoxTemperatureAverage.TabIndex = 7;
            this.groupBoxTemperatureAverage.TabStop = false;
            this.groupBoxTemperatureAverage.Text = "Aylık Ortalama Sıcaklık Değerleri";
            // 
            // dtgTemperatureAverage
            // 
            this.dtgTemperatureAverage.AllowUserToAddRows = false;
            this.dtgTemperatureAverage.AllowUserToDeleteRows = false;
            this.dtgTemperatureAverage.AllowUserToResizeColumns = false;
            this.dtgTemperatureAverage.AllowUserToResizeRows = false;
            this.dtgTemperatureAverage.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgTemperatureAverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgTemperatureAverage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTemperatureAverage.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtgTemperatureAverage.Location = new System.Drawing.Point(29, 32);
            this.dtgTemperatureAverage.MultiSelect = false;
            this.dtgTemperatureAverage.Name = "dtgTemperatureAverage";
            this.dtgTemperatureAverage.RowHeadersVisible = false;
            this.dtgTemperatureAverage.ShowCellToolTips = false;
            this.dtgTemperatureAverage.Size = new System.Drawing.Size(195, 231);
            this.dtgTemperatureAverage.TabIndex = 1;
            this.dtgTemperatureAverage.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgTemperatureAverage_CellMouseEnter);
            this.dtgTemperatureAverage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgTemperatureAverage_DataError);
            // 
            // groupBoxEvaporationAverage
            // 
            this.groupBoxEvaporationAverage.AutoSize = true;
            this.groupBoxEvaporationAverage.Controls.Add(this.dtgEvaporationAverage);
            this.groupBoxEvaporationAverage.Location = new System.Drawing.Point(105, 21);
            this.groupBoxEvaporationAverage.Name = "groupBoxEvaporationAverage";
            this.groupBoxEvaporationAverage.Size = new System.Drawing.Size(237, 296);
            this.groupBoxEvaporationAverage.TabIndex = 6;
            this.groupBoxEvaporationAverage.TabStop = false;
            this.groupBoxEvaporationAverage.Text = "Aylık Ortalama Buharlaşma Değerleri";
            // 
            // dtgEvaporationAverage
            // 
            this.dtgEvaporationAverage.AllowUserToAddRows = false;
            this.dtgEvaporationAverage.AllowUserToDeleteRows = false;
            this.dtgEvaporationAverage.AllowUserToResizeColumns = false;
            this.dtgEvaporationAverage.AllowUserToResizeRows = false;
            this.dtgEvaporationAverage.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgEvaporationAverage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgEvaporationAverage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEvaporationAverage.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgEvaporationAverage.Location = new System.Drawing.Point(24, 32);
            this.dtgEvaporationAverage.MultiSelect = false;
            this.dtgEvaporationAverage.Name = "dtgEvaporationAverage";
            this.dtgEvaporationAverage.RowHeadersVisible = false;
            this.dtgEvaporationAverage.ShowCellToolTips = false;
            this.dtgEvaporationAverage.Size = new System.Drawing.Size(190, 231);
            this.dtgEvaporationAverage.TabIndex = 0;
            this.dtgEvaporationAverage.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEvaporationAverage_CellMouseEnter);
            this.dtgEvaporationAverage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgEvaporationAverage_DataError);
            // 
            // btnThirdTabPageBack
            // 
            this.btnThirdTabPageBack.Location = new System.Drawing.Point(6, 447);
            this.btnThirdTabPageBack.Name = "btnThirdTabPageBack";
            this.btnThirdTabPageBack.Size = new System.Drawing.Size(75, 23);
            this.btnThirdTabPageBack.TabIndex = 5;
            this.btnThirdTabPageBack.Text = "Geri";
            this.btnThirdTabPageBack.UseVisualStyleBackColor = true;
            this.btnThirdTabPageBack.Click += new System.EventHandler(this.btnThirdTabPageBack_Click);
            // 
            // btnThirdTabPageForward
            // 
            this.btnThirdTabPageForward.Location = new System.Drawing.Point(801, 447);
            this.btnThirdTabPageForward.Name = "btnThirdTabPageForward";
            this.btnThirdTabPageForward.Size = new System.Drawing.Size(75, 23);
            this.btnThirdTabPageForward.TabIndex = 4;
            this.btnThirdTabPageForward.Text = "İleri";
            this.btnThirdTabPageForward.UseVisualStyleBackColor = true;
            this.btnThirdTabPageForward.Click += new System.EventHandler(this.btnThirdTabPageForward_Click);
            // 
            // tabPagePTW
            // 
            this.tabPagePTW.BackColor = System.Drawing.Color.Transparent;
            this.tabPagePTW.Controls.Add(this.btnCreateCatchment);
            this.tabPagePTW.Controls.Add(this.progressBar1);
            this.tabPagePTW.Controls.Add(this.btnOpenFileOfPTW);
            this.tabPagePTW.Controls.Add(this.groupBoxPTW);
            this.tabPagePTW.Controls.Add(this.btnForthTabPageBack);
            this.tabPagePTW.Location = new System.Drawing.Point(4, 22);
            this.tabPagePTW.Name = "tabPagePTW";
            this.tabPagePTW.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePTW.Size = new System.Drawing.Size(882, 476);
            this.tabPagePTW.TabIndex = 3;
            this.tabPagePTW.Text = "Gözlenen Yağış Sıcaklık Akım Değerleri";
            // 
            // btnCreateCatchment
            // 
            this.btnCreateCatchment.Location = new System.Drawing.Point(798, 447);
            this.btnCreateCatchment.Name = "btnCreateCatchment";
            this.btnCreateCatchment.Size = new System.Drawing.Size(78, 23);
            this.btnCreateCatchment.TabIndex = 4;
            this.btnCreateCatchment.Text = "Kaydet";
            this.btnCreateCatchment.UseVisualStyleBackColor = true;
            this.btnCreateCatchment.Click += new System.EventHandler(this.btnCreateCatchment_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 65);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(191, 23);
            this.progressBar1.TabIndex = 3;
            // 
            // btnOpenFileOfPTW
            // 
            this.btnOpenFileOfPTW.Location = new System.Drawing.Point(6, 36);
            this.btnOpenFileOfPTW.Name = "btnOpenFileOfPTW";
            this.btnOpenFileOfPTW.Size = new System.Drawing.Size(191, 23);
            this.btnOpenFileOfPTW.TabIndex = 2;
            this.btnOpenFileOfPTW.Text = "Yağış Sıcaklık Akım Değerlerini Yükle";
            this.btnOpenFileOfPTW.UseVisualStyleBackColor = true;
            this.btnOpenFileOfPTW.Click += new System.EventHandler(this.btnOpenFileOfPTW_Click);
            // 
            // groupBoxPTW
            // 
            this.groupBoxPTW.AutoSize = true;
            this.groupBoxPTW.Controls.Add(this.dtgPTW);
            this.groupBoxPTW.Location = new System.Drawing.Point(254, 36);
            this.groupBoxPTW.Name = "groupBoxPTW";
            this.groupBoxPTW.Size = new System.Drawing.Size(470, 385);
            this.groupBoxPTW.TabIndex = 1;
            this.groupBoxPTW.TabStop = false;
            this.groupBoxPTW.Text = "Yağış Sıcaklık Akım Verileri";
            // 
            // dtgPTW
            // 
            this.dtgPTW.AllowUserToAddRows = false;
            this.dtgPTW.AllowUserToDeleteRows = false;
            this.dtgPTW.AllowUserToResizeColumns = false;
            this.dtgPTW.AllowUserToResizeRows = false;
            this.dtgPTW.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgPTW.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dtgPTW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgPTW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPTW.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtgPTW.Location = new System.Drawing.Point(22, 29);
            this.dtgPTW.MultiSelect = false;
            this.dtgPTW.Name = "dtgPTW";
            this.dtgPTW.RowHeadersVisible = false;
            this.dtgPTW.ShowCellToolTips = false;
            this.dtgPTW.Size = new System.Drawing.Size(420, 337);
            this.dtgPTW.TabIndex = 0;
            this.dtgPTW.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgPTW_CellMouseEnter);
            this.dtgPTW.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgPTW_DataError);
            // 
            // btnForthTabPageBack
            // 
            this.btnForthTabPageBack.Location = new System.Drawing.Point(6, 447);
            this.btnForthTabPageBack.Name = "btnForthTabPageBack";
            this.btnForthTabPageBack.Size = new System.Drawing.Size(75, 23);
            this.btnForthTabPageBack.TabIndex = 0;
            this.btnForthTabPageBack.Text = "Geri";
            this.btnForthTabPageBack.UseVisualStyleBackColor = true;
            this.btnForthTabPageBack.Click += new System.EventHandler(this.btnForthTabPageBack_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bwCreateNewCatchment
            // 
            this.bwCreateNewCatchment.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCreateNewCatchment_DoWork);
            this.bwCreateNewCatchment.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCreateNewCatchment_RunWorkerCompleted);
            // 
            // FrmCreateCatchment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 545);
            this.Controls.Add(this.tabControlCreateCatchment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmCreateCatchment";
            this.Text = "Yeni Proje Oluştur";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCreateCatchment_FormClosing);
            this.Controls.SetChildIndex(this.tabControlCreateCatchment, 0);
            this.tabControlCreateCatchment.ResumeLayout(false);
            this.tabPageCatchmentParameters.ResumeLayout(false);
            this.tabPageCatchmentParameters.PerformLayout();
            this.groupBoxCatchmentInitialParameters.ResumeLayout(false);
            this.groupBoxCatchmentInitialParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCatchmentInitialParameters)).EndInit();
            this.groupBoxCatchmentParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCatchmentParameters)).EndInit();
            this.groupBoxCacthment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCatchment)).EndInit();
            this.tabPageElevationVegetationZones.ResumeLayout(false);
            this.tabPageElevationVegetationZones.PerformLayout();
            this.groupBoxElavationZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgElevationZones)).EndInit();
            this.groupBoxVegetationZones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVegetationZones)).EndInit();
            this.groupBoxEVU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgEVUs)).EndInit();
            this.groupBoxLake.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLake)).EndInit();
            this.tabPageEvaporationAndTemperatureAverage.ResumeLayout(false);
            this.tabPageEvaporationAndTemperatureAverage.PerformLayout();
            this.groupBoxTemperatureAverage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgTemperatureAverage)).EndInit();
            this.groupBoxEvaporationAverage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgEvaporationAverage)).EndInit();
            this.tabPagePTW.ResumeLayout(false);
            this.tabPagePTW.PerformLayout();
            this.groupBoxPTW.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPTW)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlCreateCatchment;
        private System.Windows.Forms.TabPage tabPageCatchmentParameters;
        private System.Windows.Forms.TabPage tabPageElevationVegetationZones;
        private System.Windows.Forms.DataGridView dtgCatchment;
        private System.Windows.Forms.DataGridView dtgCatchmentInitialParameters;
        private System.Windows.Forms.DataGridView dtgCatchmentParameters;
        private System.Windows.Forms.Button btnFirstTabPageForward;
        private System.Windows.Forms.DataGridView dtgVegetationZones;
        private System.Windows.Forms.DataGridView dtgElevationZones;
        private System.Windows.Forms.DataGridView dtgEVUs;
        private System.Windows.Forms.DataGridView dtgLake;
        private System.Windows.Forms.TabPage tabPageEvaporationAndTemperatureAverage;
        private System.Windows.Forms.DataGridView dtgTemperatureAverage;
        private System.Windows.Forms.DataGridView dtgEvaporationAverage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBoxCacthment;
        private System.Windows.Forms.GroupBox groupBoxCatchmentInitialParameters;
        private System.Windows.Forms.GroupBox groupBoxCatchmentParameters;
        private System.Windows.Forms.Button btnSecondTabPageBack;
        private System.Windows.Forms.Button btnSecondTabPageForward;
        private System.Windows.Forms.Button btnThirdTabPageBack;
        private System.Windows.Forms.Button btnThirdTabPageForward;
        private System.Windows.Forms.TabPage tabPagePTW;
        private System.Windows.Forms.Button btnForthTabPageBack;
        private System.Windows.Forms.GroupBox groupBoxLake;
        private System.Windows.Forms.GroupBox groupBoxElavationZones;
        private System.Windows.Forms.GroupBox groupBoxVegetationZones;
        private System.Windows.Forms.GroupBox groupBoxEVU;
        private System.Windows.Forms.Button btnRemoveElevationZone;
        private System.Windows.Forms.Button btnAddElevationZone;
        private System.Windows.Forms.Button btnRemoveVegetationZone;
        private System.Windows.Forms.Button btnAddVegetationZone;
        private System.Windows.Forms.GroupBox groupBoxTemperatureAverage;
        private System.Windows.Forms.GroupBox groupBoxEvaporationAverage;
        private System.Windows.Forms.Button btnOpenFileOfPTW;
        private System.Windows.Forms.GroupBox groupBoxPTW;
        private System.Windows.Forms.DataGridView dtgPTW;
        private System.Windows.Forms.OpenFileDialog openFileDialogSelectPTWFile;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCreateCatchment;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogCreateNewCatchment;
        private System.Windows.Forms.Button btnLoadTMean;
        private System.Windows.Forms.Button btnLoadEVAP;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker bwCreateNewCatchment;
    }
}
