namespace SOLVIZA_GUI
{
    partial class FrmMonteCarloSimulation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonteCarloSimulation));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCatchmentParameters = new System.Windows.Forms.GroupBox();
            this.txtKpercMax = new System.Windows.Forms.TextBox();
            this.txtKpercMin = new System.Windows.Forms.TextBox();
            this.txtUZLMax = new System.Windows.Forms.TextBox();
            this.txtUZLMin = new System.Windows.Forms.TextBox();
            this.txtK2Max = new System.Windows.Forms.TextBox();
            this.txtK2Min = new System.Windows.Forms.TextBox();
            this.txtK1Max = new System.Windows.Forms.TextBox();
            this.txtK1Min = new System.Windows.Forms.TextBox();
            this.txtK0Max = new System.Windows.Forms.TextBox();
            this.txtK0Min = new System.Windows.Forms.TextBox();
            this.txtCetMax = new System.Windows.Forms.TextBox();
            this.txtCetMin = new System.Windows.Forms.TextBox();
            this.lblKperc = new System.Windows.Forms.Label();
            this.lblUZL = new System.Windows.Forms.Label();
            this.lblK2 = new System.Windows.Forms.Label();
            this.lblK1 = new System.Windows.Forms.Label();
            this.lblK0 = new System.Windows.Forms.Label();
            this.lblUpperLimit2 = new System.Windows.Forms.Label();
            this.lblLowerLimit2 = new System.Windows.Forms.Label();
            this.lblCet = new System.Windows.Forms.Label();
            this.grpVegetationZoneParameters = new System.Windows.Forms.GroupBox();
            this.txtBetaMax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBetaMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLPMax = new System.Windows.Forms.TextBox();
            this.txtLPMin = new System.Windows.Forms.TextBox();
            this.lblBeta = new System.Windows.Forms.Label();
            this.txtFCMax = new System.Windows.Forms.TextBox();
            this.lblLP = new System.Windows.Forms.Label();
            this.txtFCMin = new System.Windows.Forms.TextBox();
            this.lblFC = new System.Windows.Forms.Label();
            this.txtCFmaxMax = new System.Windows.Forms.TextBox();
            this.lblCFMax = new System.Windows.Forms.Label();
            this.txtCFmaxMin = new System.Windows.Forms.TextBox();
            this.lblTT = new System.Windows.Forms.Label();
            this.txtTTMax = new System.Windows.Forms.TextBox();
            this.txtTTMin = new System.Windows.Forms.TextBox();
            this.lblNumberOfSimulation = new System.Windows.Forms.Label();
            this.btnMCStart = new System.Windows.Forms.Button();
            this.txtRMSE = new System.Windows.Forms.TextBox();
            this.txtCorrelation = new System.Windows.Forms.TextBox();
            this.txtNumberOfSimulation = new System.Windows.Forms.TextBox();
            this.txtNashSutcliff = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpErrorFilters = new System.Windows.Forms.GroupBox();
            this.cbNashSutcliffe = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbRMSE = new System.Windows.Forms.CheckBox();
            this.cbCorrelation = new System.Windows.Forms.CheckBox();
            this.prgBarMonteCarlo = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpFinishDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.grpResults = new System.Windows.Forms.GroupBox();
            this.btnSaveCatchment = new System.Windows.Forms.Button();
            this.prgBarSavingOptimumValues = new System.Windows.Forms.ProgressBar();
            this.btnSaveOptimumValues = new System.Windows.Forms.Button();
            this.dtgOptimumValues = new System.Windows.Forms.DataGridView();
            this.lblResultName = new System.Windows.Forms.Label();
            this.btnShowResults = new System.Windows.Forms.Button();
            this.btnErrorParameters = new System.Windows.Forms.Button();
            this.btnDrawChart = new System.Windows.Forms.Button();
            this.dtgResults = new System.Windows.Forms.DataGridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bwRunMonteCarloSimulation = new System.ComponentModel.BackgroundWorker();
            this.grpCatchmentParameters.SuspendLayout();
            this.grpVegetationZoneParameters.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpErrorFilters.SuspendLayout();
            this.grpResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOptimumValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResults)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCatchmentParameters
            // 
            this.grpCatchmentParameters.Controls.Add(this.txtKpercMax);
            this.grpCatchmentParameters.Controls.Add(this.txtKpercMin);
            this.grpCatchmentParameters.Controls.Add(this.txtUZLMax);
            this.grpCatchmentParameters.Controls.Add(this.txtUZLMin);
            this.grpCatchmentParameters.Controls.Add(this.txtK2Max);
            this.grpCatchmentParameters.Controls.Add(this.txtK2Min);
            this.grpCatchmentParameters.Controls.Add(this.txtK1Max);
            this.grpCatchmentParameters.Controls.Add(this.txtK1Min);
            this.grpCatchmentParameters.Controls.Add(this.txtK0Max);
            this.grpCatchmentParameters.Controls.Add(this.txtK0Min);
            this.grpCatchmentParameters.Controls.Add(this.txtCetMax);
            this.grpCatchmentParameters.Controls.Add(this.txtCetMin);
            this.grpCatchmentParameters.Controls.Add(this.lblKperc);
            this.grpCatchmentParameters.Controls.Add(this.lblUZL);
            this.grpCatchmentParameters.Controls.Add(this.lblK2);
            this.grpCatchmentParameters.Controls.Add(this.lblK1);
            this.grpCatchmentParameters.Controls.Add(this.lblK0);
            this.grpCatchmentParameters.Controls.Add(this.lblUpperLimit2);
            this.grpCatchmentParameters.Controls.Add(this.lblLowerLimit2);
            this.grpCatchmentParameters.Controls.Add(this.lblCet);
            this.grpCatchmentParameters.Location = new System.Drawing.Point(205, 24);
            this.grpCatchmentParameters.Name = "grpCatchmentParameters";
            this.grpCatchmentParameters.Size = new System.Drawing.Size(181, 280);
            this.grpCatchmentParameters.TabIndex = 4;
            this.grpCatchmentParameters.TabStop = false;
            this.grpCatchmentParameters.Text = "Havza Parametreleri";
            // 
            // txtKpercMax
            // 
            this.txtKpercMax.Location = new System.Drawing.Point(131, 218);
            this.txtKpercMax.Name = "txtKpercMax";
            this.txtKpercMax.Size = new System.Drawing.Size(43, 20);
            this.txtKpercMax.TabIndex = 49;
            this.txtKpercMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKpercMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtKpercMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtKpercMax_Validating);
            // 
            // txtKpercMin
            // 
            this.txtKpercMin.Location = new System.Drawing.Point(67, 218);
            this.txtKpercMin.Name = "txtKpercMin";
            this.txtKpercMin.Size = new System.Drawing.Size(43, 20);
            this.txtKpercMin.TabIndex = 48;
            this.txtKpercMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKpercMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtKpercMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtKpercMin_Validating);
            // 
            // txtUZLMax
            // 
            this.txtUZLMax.Location = new System.Drawing.Point(131, 186);
            this.txtUZLMax.Name = "txtUZLMax";
            this.txtUZLMax.Size = new System.Drawing.Size(43, 20);
            this.txtUZLMax.TabIndex = 47;
            this.txtUZLMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUZLMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtUZLMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtUZLMax_Validating);
            // 
            // txtUZLMin
            // 
            this.txtUZLMin.Location = new System.Drawing.Point(67, 187);
            this.txtUZLMin.Name = "txtUZLMin";
            this.txtUZLMin.Size = new System.Drawing.Size(43, 20);
            this.txtUZLMin.TabIndex = 46;
            this.txtUZLMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUZLMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtUZLMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtUZLMin_Validating);
            // 
            // txtK2Max
            // 
            this.txtK2Max.Location = new System.Drawing.Point(131, 153);
            this.txtK2Max.Name = "txtK2Max";
            this.txtK2Max.Size = new System.Drawing.Size(43, 20);
            this.txtK2Max.TabIndex = 45;
            this.txtK2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK2Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtK2Max.Validating += new System.ComponentModel.CancelEventHandler(this.txtK2Max_Validating);
            // 
            // txtK2Min
            // 
            this.txtK2Min.Location = new System.Drawing.Point(67, 153);
            this.txtK2Min.Name = "txtK2Min";
            this.txtK2Min.Size = new System.Drawing.Size(43, 20);
            this.txtK2Min.TabIndex = 44;
            this.txtK2Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK2Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtK2Min.Validating += new System.ComponentModel.CancelEventHandler(this.txtK2Min_Validating);
            // 
            // txtK1Max
            // 
            this.txtK1Max.Location = new System.Drawing.Point(131, 121);
            this.txtK1Max.Name = "txtK1Max";
            this.txtK1Max.Size = new System.Drawing.Size(43, 20);
            this.txtK1Max.TabIndex = 43;
            this.txtK1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK1Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtK1Max.Validating += new System.ComponentModel.CancelEventHandler(this.txtK1Max_Validating);
            // 
            // txtK1Min
            // 
            this.txtK1Min.Location = new System.Drawing.Point(67, 121);
            this.txtK1Min.Name = "txtK1Min";
            this.txtK1Min.Size = new System.Drawing.Size(43, 20);
            this.txtK1Min.TabIndex = 42;
            this.txtK1Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK1Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtK1Min.Validating += new System.ComponentModel.CancelEventHandler(this.txtK1Min_Validating);
            // 
            // txtK0Max
            // 
            this.txtK0Max.Location = new System.Drawing.Point(131, 85);
            this.txtK0Max.Name = "txtK0Max";
            this.txtK0Max.Size = new System.Drawing.Size(43, 20);
            this.txtK0Max.TabIndex = 41;
            this.txtK0Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK0Max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtK0Max.Validating += new System.ComponentModel.CancelEventHandler(this.txtK0Max_Validating);
            // 
            // txtK0Min
            // 
            this.txtK0Min.Location = new System.Drawing.Point(67, 85);
            this.txtK0Min.Name = "txtK0Min";
            this.txtK0Min.Size = new System.Drawing.Size(43, 20);
            this.txtK0Min.TabIndex = 40;
            this.txtK0Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtK0Min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtK0Min.Validating += new System.ComponentModel.CancelEventHandler(this.txtK0Min_Validating);
            // 
            // txtCetMax
            // 
            this.txtCetMax.Location = new System.Drawing.Point(130, 53);
            this.txtCetMax.Name = "txtCetMax";
            this.txtCetMax.Size = new System.Drawing.Size(43, 20);
            this.txtCetMax.TabIndex = 39;
            this.txtCetMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCetMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtCetMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtCetMax_Validating);
            // 
            // txtCetMin
            // 
            this.txtCetMin.Location = new System.Drawing.Point(66, 53);
            this.txtCetMin.Name = "txtCetMin";
            this.txtCetMin.Size = new System.Drawing.Size(43, 20);
            this.txtCetMin.TabIndex = 38;
            this.txtCetMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCetMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtCetMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtCetMin_Validating);
            // 
            // lblKperc
            // 
            this.lblKperc.AutoSize = true;
            this.lblKperc.Location = new System.Drawing.Point(15, 221);
            this.lblKperc.Name = "lblKperc";
            this.lblKperc.Size = new System.Drawing.Size(29, 13);
            this.lblKperc.TabIndex = 37;
            this.lblKperc.Text = "Perc";
            // 
            // lblUZL
            // 
            this.lblUZL.AutoSize = true;
            this.lblUZL.Location = new System.Drawing.Point(16, 188);
            this.lblUZL.Name = "lblUZL";
            this.lblUZL.Size = new System.Drawing.Size(28, 13);
            this.lblUZL.TabIndex = 34;
            this.lblUZL.Text = "UZL";
            // 
            // lblK2
            // 
            this.lblK2.AutoSize = true;
            this.lblK2.Location = new System.Drawing.Point(16, 156);
            this.lblK2.Name = "lblK2";
            this.lblK2.Size = new System.Drawing.Size(20, 13);
            this.lblK2.TabIndex = 31;
            this.lblK2.Text = "K2";
            // 
            // lblK1
            // 
            this.lblK1.AutoSize = true;
            this.lblK1.Location = new System.Drawing.Point(16, 124);
            this.lblK1.Name = "lblK1";
            this.lblK1.Size = new System.Drawing.Size(20, 13);
            this.lblK1.TabIndex = 28;
            this.lblK1.Text = "K1";
            // 
            // lblK0
            // 
            this.lblK0.AutoSize = true;
            this.lblK0.Location = new System.Drawing.Point(15, 88);
            this.lblK0.Name = "lblK0";
            this.lblK0.Size = new System.Drawing.Size(20, 13);
            this.lblK0.TabIndex = 25;
            this.lblK0.Text = "K0";
            // 
            // lblUpperLimit2
            // 
            this.lblUpperLimit2.AutoSize = true;
            this.lblUpperLimit2.Location = new System.Drawing.Point(128, 25);
            this.lblUpperLimit2.Name = "lblUpperLimit2";
            this.lblUpperLimit2.Size = new System.Drawing.Size(47, 13);
            this.lblUpperLimit2.TabIndex = 22;
            this.lblUpperLimit2.Text = "Üst Limit";
            // 
            // lblLowerLimit2
            // 
            this.lblLowerLimit2.AutoSize = true;
            this.lblLowerLimit2.Location = new System.Drawing.Point(64, 25);
            this.lblLowerLimit2.Name = "lblLowerLimit2";
            this.lblLowerLimit2.Size = new System.Drawing.Size(43, 13);
            this.lblLowerLimit2.TabIndex = 21;
            this.lblLowerLimit2.Text = "Alt Limit";
            // 
            // lblCet
            // 
            this.lblCet.AutoSize = true;
            this.lblCet.Location = new System.Drawing.Point(16, 56);
            this.lblCet.Name = "lblCet";
            this.lblCet.Size = new System.Drawing.Size(23, 13);
            this.lblCet.TabIndex = 20;
            this.lblCet.Text = "Cet";
            // 
            // grpVegetationZoneParameters
            // 
            this.grpVegetationZoneParameters.Controls.Add(this.txtBetaMax);
            this.grpVegetationZoneParameters.Controls.Add(this.label1);
            this.grpVegetationZoneParameters.Controls.Add(this.txtBetaMin);
            this.grpVegetationZoneParameters.Controls.Add(this.label2);
            this.grpVegetationZoneParameters.Controls.Add(this.txtLPMax);
            this.grpVegetationZoneParameters.Controls.Add(this.txtLPMin);
            this.grpVegetationZoneParameters.Controls.Add(this.lblBeta);
            this.grpVegetationZoneParameters.Controls.Add(this.txtFCMax);
            this.grpVegetationZoneParameters.Controls.Add(this.lblLP);
            this.grpVegetationZoneParameters.Controls.Add(this.txtFCMin);
            this.grpVegetationZoneParameters.Controls.Add(this.lblFC);
            this.grpVegetationZoneParameters.Controls.Add(this.txtCFmaxMax);
            this.grpVegetationZoneParameters.Controls.Add(this.lblCFMax);
            this.grpVegetationZoneParameters.Controls.Add(this.txtCFmaxMin);
            this.grpVegetationZoneParameters.Controls.Add(this.lblTT);
            this.grpVegetationZoneParameters.Controls.Add(this.txtTTMax);
            this.grpVegetationZoneParameters.Controls.Add(this.txtTTMin);
            this.grpVegetationZoneParameters.Location = new System.Drawing.Point(16, 24);
            this.grpVegetationZoneParameters.Name = "grpVegetationZoneParameters";
            this.grpVegetationZoneParameters.Size = new System.Drawing.Size(183, 280);
            this.grpVegetationZoneParameters.TabIndex = 3;
            this.grpVegetationZoneParameters.TabStop = false;
            this.grpVegetationZoneParameters.Text = "Bitkisel Bölge Parametreleri";
            // 
            // txtBetaMax
            // 
            this.txtBetaMax.Location = new System.Drawing.Point(127, 185);
            this.txtBetaMax.Name = "txtBetaMax";
            this.txtBetaMax.Size = new System.Drawing.Size(43, 20);
            this.txtBetaMax.TabIndex = 59;
            this.txtBetaMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBetaMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtBetaMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtBetaMax_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Üst Limit";
            // 
            // txtBetaMin
            // 
            this.txtBetaMin.Location = new System.Drawing.Point(63, 185);
            this.txtBetaMin.Name = "txtBetaMin";
            this.txtBetaMin.Size = new System.Drawing.Size(43, 20);
            this.txtBetaMin.TabIndex = 58;
            this.txtBetaMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBetaMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtBetaMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtBetaMin_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(61, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Alt Limit";
            // 
            // txtLPMax
            // 
            this.txtLPMax.Location = new System.Drawing.Point(127, 153);
            this.txtLPMax.Name = "txtLPMax";
            this.txtLPMax.Size = new System.Drawing.Size(43, 20);
            this.txtLPMax.TabIndex = 57;
            this.txtLPMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtLPMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtLPMax_Validating);
            // 
            // txtLPMin
            // 
            this.txtLPMin.Location = new System.Drawing.Point(63, 153);
            this.txtLPMin.Name = "txtLPMin";
            this.txtLPMin.Size = new System.Drawing.Size(43, 20);
            this.txtLPMin.TabIndex = 56;
            this.txtLPMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLPMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtLPMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtLPMin_Validating);
            // 
            // lblBeta
            // 
            this.lblBeta.AutoSize = true;
            this.lblBeta.Location = new System.Drawing.Point(13, 189);
            this.lblBeta.Name = "lblBeta";
            this.lblBeta.Size = new System.Drawing.Size(29, 13);
            this.lblBeta.TabIndex = 17;
            this.lblBeta.Text = "Beta";
            // 
            // txtFCMax
            // 
            this.txtFCMax.Location = new System.Drawing.Point(127, 121);
            this.txtFCMax.Name = "txtFCMax";
            this.txtFCMax.Size = new System.Drawing.Size(43, 20);
            this.txtFCMax.TabIndex = 55;
            this.txtFCMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFCMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtFCMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtFCMax_Validating);
            // 
            // lblLP
            // 
            this.lblLP.AutoSize = true;
            this.lblLP.Location = new System.Drawing.Point(13, 156);
            this.lblLP.Name = "lblLP";
            this.lblLP.Size = new System.Drawing.Size(20, 13);
            this.lblLP.TabIndex = 14;
            this.lblLP.Text = "LP";
            // 
            // txtFCMin
            // 
            this.txtFCMin.Location = new System.Drawing.Point(63, 121);
            this.txtFCMin.Name = "txtFCMin";
            this.txtFCMin.Size = new System.Drawing.Size(43, 20);
            this.txtFCMin.TabIndex = 54;
            this.txtFCMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFCMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtFCMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtFCMin_Validating);
            // 
            // lblFC
            // 
            this.lblFC.AutoSize = true;
            this.lblFC.Location = new System.Drawing.Point(13, 124);
            this.lblFC.Name = "lblFC";
            this.lblFC.Size = new System.Drawing.Size(20, 13);
            this.lblFC.TabIndex = 11;
            this.lblFC.Text = "FC";
            // 
            // txtCFmaxMax
            // 
            this.txtCFmaxMax.Location = new System.Drawing.Point(127, 85);
            this.txtCFmaxMax.Name = "txtCFmaxMax";
            this.txtCFmaxMax.Size = new System.Drawing.Size(43, 20);
            this.txtCFmaxMax.TabIndex = 53;
            this.txtCFmaxMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCFmaxMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtCFmaxMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtCFmaxMax_Validating);
            // 
            // lblCFMax
            // 
            this.lblCFMax.AutoSize = true;
            this.lblCFMax.Location = new System.Drawing.Point(13, 88);
            this.lblCFMax.Name = "lblCFMax";
            this.lblCFMax.Size = new System.Drawing.Size(43, 13);
            this.lblCFMax.TabIndex = 8;
            this.lblCFMax.Text = "CFMAX";
            // 
            // txtCFmaxMin
            // 
            this.txtCFmaxMin.Location = new System.Drawing.Point(63, 85);
            this.txtCFmaxMin.Name = "txtCFmaxMin";
            this.txtCFmaxMin.Size = new System.Drawing.Size(43, 20);
            this.txtCFmaxMin.TabIndex = 52;
            this.txtCFmaxMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCFmaxMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtCFmaxMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtCFmaxMin_Validating);
            // 
            // lblTT
            // 
            this.lblTT.AutoSize = true;
            this.lblTT.Location = new System.Drawing.Point(13, 56);
            this.lblTT.Name = "lblTT";
            this.lblTT.Size = new System.Drawing.Size(21, 13);
            this.lblTT.TabIndex = 3;
            this.lblTT.Text = "TT";
            // 
            // txtTTMax
            // 
            this.txtTTMax.Location = new System.Drawing.Point(126, 53);
            this.txtTTMax.Name = "txtTTMax";
            this.txtTTMax.Size = new System.Drawing.Size(43, 20);
            this.txtTTMax.TabIndex = 51;
            this.txtTTMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtTTMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtTTMax_Validating);
            // 
            // txtTTMin
            // 
            this.txtTTMin.Location = new System.Drawing.Point(62, 53);
            this.txtTTMin.Name = "txtTTMin";
            this.txtTTMin.Size = new System.Drawing.Size(43, 20);
            this.txtTTMin.TabIndex = 50;
            this.txtTTMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTTMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtTTMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtTTMin_Validating);
            // 
            // lblNumberOfSimulation
            // 
            this.lblNumberOfSimulation.AutoSize = true;
            this.lblNumberOfSimulation.Location = new System.Drawing.Point(6, 218);
            this.lblNumberOfSimulation.Name = "lblNumberOfSimulation";
            this.lblNumberOfSimulation.Size = new System.Drawing.Size(90, 13);
            this.lblNumberOfSimulation.TabIndex = 16;
            this.lblNumberOfSimulation.Text = "Simülasyon Sayısı";
            // 
            // btnMCStart
            // 
            this.btnMCStart.Location = new System.Drawing.Point(179, 245);
            this.btnMCStart.Name = "btnMCStart";
            this.btnMCStart.Size = new System.Drawing.Size(75, 23);
            this.btnMCStart.TabIndex = 13;
            this.btnMCStart.Text = "Başlat";
            this.btnMCStart.UseVisualStyleBackColor = true;
            this.btnMCStart.Click += new System.EventHandler(this.btnMCStart_Click);
            this.btnMCStart.MouseEnter += new System.EventHandler(this.btnMCStart_MouseEnter);
            // 
            // txtRMSE
            // 
            this.txtRMSE.Location = new System.Drawing.Point(125, 24);
            this.txtRMSE.Name = "txtRMSE";
            this.txtRMSE.Size = new System.Drawing.Size(43, 20);
            this.txtRMSE.TabIndex = 51;
            this.txtRMSE.Text = "5";
            this.txtRMSE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRMSE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRMSE_KeyPress);
            this.txtRMSE.Validating += new System.ComponentModel.CancelEventHandler(this.txtRMSE_Validating);
            // 
            // txtCorrelation
            // 
            this.txtCorrelation.Location = new System.Drawing.Point(125, 52);
            this.txtCorrelation.Name = "txtCorrelation";
            this.txtCorrelation.Size = new System.Drawing.Size(43, 20);
            this.txtCorrelation.TabIndex = 52;
            this.txtCorrelation.Text = "0";
            this.txtCorrelation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCorrelation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtCorrelation.Validating += new System.ComponentModel.CancelEventHandler(this.txtCorrelation_Validating);
            // 
            // txtNumberOfSimulation
            // 
            this.txtNumberOfSimulation.Location = new System.Drawing.Point(102, 215);
            this.txtNumberOfSimulation.Name = "txtNumberOfSimulation";
            this.txtNumberOfSimulation.Size = new System.Drawing.Size(43, 20);
            this.txtNumberOfSimulation.TabIndex = 53;
            this.txtNumberOfSimulation.Text = "10";
            this.txtNumberOfSimulation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumberOfSimulation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumberOfSimulation_KeyPress);
            this.txtNumberOfSimulation.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumberOfSimulation_Validating);
            // 
            // txtNashSutcliff
            // 
            this.txtNashSutcliff.Location = new System.Drawing.Point(125, 83);
            this.txtNashSutcliff.Name = "txtNashSutcliff";
            this.txtNashSutcliff.Size = new System.Drawing.Size(43, 20);
            this.txtNashSutcliff.TabIndex = 56;
            this.txtNashSutcliff.Text = "0";
            this.txtNashSutcliff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNashSutcliff.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.txtNashSutcliff.Validating += new System.ComponentModel.CancelEventHandler(this.txtNashSutcliff_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpErrorFilters);
            this.groupBox1.Controls.Add(this.prgBarMonteCarlo);
            this.groupBox1.Controls.Add(this.btnMCStart);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.dtpFinishDate);
            this.groupBox1.Controls.Add(this.dtpStartDate);
            this.groupBox1.Controls.Add(this.txtNumberOfSimulation);
            this.groupBox1.Controls.Add(this.lblNumberOfSimulation);
            this.groupBox1.Location = new System.Drawing.Point(392, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 280);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kalibrasyon Seçenekleri";
            // 
            // grpErrorFilters
            // 
            this.grpErrorFilters.Controls.Add(this.cbNashSutcliffe);
            this.grpErrorFilters.Controls.Add(this.label7);
            this.grpErrorFilters.Controls.Add(this.txtCorrelation);
            this.grpErrorFilters.Controls.Add(this.label6);
            this.grpErrorFilters.Controls.Add(this.txtRMSE);
            this.grpErrorFilters.Controls.Add(this.txtNashSutcliff);
            this.grpErrorFilters.Controls.Add(this.label5);
            this.grpErrorFilters.Controls.Add(this.cbRMSE);
            this.grpErrorFilters.Controls.Add(this.cbCorrelation);
            this.grpErrorFilters.Location = new System.Drawing.Point(6, 99);
            this.grpErrorFilters.Name = "grpErrorFilters";
            this.grpErrorFilters.Size = new System.Drawing.Size(248, 107);
            this.grpErrorFilters.TabIndex = 60;
            this.grpErrorFilters.TabStop = false;
            this.grpErrorFilters.Text = "Hata Filtreleri";
            // 
            // cbNashSutcliffe
            // 
            this.cbNashSutcliffe.AutoSize = true;
            this.cbNashSutcliffe.Checked = true;
            this.cbNashSutcliffe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNashSutcliffe.Location = new System.Drawing.Point(13, 85);
            this.cbNashSutcliffe.Name = "cbNashSutcliffe";
            this.cbNashSutcliffe.Size = new System.Drawing.Size(92, 17);
            this.cbNashSutcliffe.TabIndex = 60;
            this.cbNashSutcliffe.Text = "Nash Sutcliffe";
            this.cbNashSutcliffe.UseVisualStyleBackColor = true;
            this.cbNashSutcliffe.CheckedChanged += new System.EventHandler(this.cbNashSutcliff_CheckedChanged);
            this.cbNashSutcliffe.MouseEnter += new System.EventHandler(this.cbNashSutcliffe_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(102, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 68;
            this.label7.Text = ">";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(102, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 13);
            this.label6.TabIndex = 67;
            this.label6.Text = ">";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 13);
            this.label5.TabIndex = 66;
            this.label5.Text = "<";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbRMSE
            // 
            this.cbRMSE.AutoSize = true;
            this.cbRMSE.Checked = true;
            this.cbRMSE.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRMSE.Location = new System.Drawing.Point(13, 26);
            this.cbRMSE.Name = "cbRMSE";
            this.cbRMSE.Size = new System.Drawing.Size(57, 17);
            this.cbRMSE.TabIndex = 58;
            this.cbRMSE.Text = "RMSE";
            this.cbRMSE.UseVisualStyleBackColor = true;
            this.cbRMSE.CheckedChanged += new System.EventHandler(this.cbRMSE_CheckedChanged);
            this.cbRMSE.MouseEnter += new System.EventHandler(this.cbRMSE_MouseEnter);
            // 
            // cbCorrelation
            // 
            this.cbCorrelation.AutoSize = true;
            this.cbCorrelation.Checked = true;
            this.cbCorrelation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCorrelation.Location = new System.Drawing.Point(13, 54);
            this.cbCorrelation.Name = "cbCorrelation";
            this.cbCorrelation.Size = new System.Drawing.Size(76, 17);
            this.cbCorrelation.TabIndex = 59;
            this.cbCorrelation.Text = "Correlation";
            this.cbCorrelation.UseVisualStyleBackColor = true;
            this.cbCorrelation.CheckedChanged += new System.EventHandler(this.cbCorrelation_CheckedChanged);
            this.cbCorrelation.MouseEnter += new System.EventHandler(this.cbCorrelation_MouseEnter);
            // 
            // prgBarMonteCarlo
            // 
            this.prgBarMonteCarlo.Location = new System.Drawing.Point(6, 245);
            this.prgBarMonteCarlo.Name = "prgBarMonteCarlo";
            this.prgBarMonteCarlo.Size = new System.Drawing.Size(167, 23);
            this.prgBarMonteCarlo.TabIndex = 69;
            this.prgBarMonteCarlo.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(119, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 65;
            this.label3.Text = "Bitiş Tarihi";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 64;
            this.label4.Text = "Başlangıç Tarihi";
            // 
            // dtpFinishDate
            // 
            this.dtpFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinishDate.Location = new System.Drawing.Point(118, 45);
            this.dtpFinishDate.Name = "dtpFinishDate";
            this.dtpFinishDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFinishDate.TabIndex = 63;
            this.dtpFinishDate.ValueChanged += new System.EventHandler(this.dtpFinishDate_ValueChanged);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(6, 45);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(106, 20);
            this.dtpStartDate.TabIndex = 62;
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            // 
            // grpResults
            // 
            this.grpResults.Controls.Add(this.btnSaveCatchment);
            this.grpResults.Controls.Add(this.prgBarSavingOptimumValues);
            this.grpResults.Controls.Add(this.btnSaveOptimumValues);
            this.grpResults.Controls.Add(this.dtgOptimumValues);
            this.grpResults.Controls.Add(this.lblResultName);
            this.grpResults.Controls.Add(this.btnShowResults);
            this.grpResults.Controls.Add(this.btnErrorParameters);
            this.grpResults.Controls.Add(this.btnDrawChart);
            this.grpResults.Controls.Add(this.dtgResults);
            this.grpResults.Enabled = false;
            this.grpResults.Location = new System.Drawing.Point(16, 310);
            this.grpResults.Name = "grpResults";
            this.grpResults.Size = new System.Drawing.Size(676, 231);
            this.grpResults.TabIndex = 59;
            this.grpResults.TabStop = false;
            this.grpResults.Text = "Sonuçlar";
            // 
            // btnSaveCatchment
            // 
            this.btnSaveCatchment.Image = global::SOLVIZA_GUI.Properties.Resources.chart_24x24;
            this.btnSaveCatchment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveCatchment.Location = new System.Drawing.Point(552, 190);
            this.btnSaveCatchment.Name = "btnSaveCatchment";
            this.btnSaveCatchment.Size = new System.Drawing.Size(107, 30);
            this.btnSaveCatchment.TabIndex = 71;
            this.btnSaveCatchment.Text = "Projeye Yükle";
            this.btnSaveCatchment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveCatchment.UseVisualStyleBackColor = true;
            this.btnSaveCatchment.Click += new System.EventHandler(this.btnSaveCatchment_Click);
            this.btnSaveCatchment.MouseEnter += new System.EventHandler(this.btnSaveCatchment_MouseEnter);
            // 
            // prgBarSavingOptimumValues
            // 
            this.prgBarSavingOptimumValues.Location = new System.Drawing.Point(376, 197);
            this.prgBarSavingOptimumValues.Name = "prgBarSavingOptimumValues";
            this.prgBarSavingOptimumValues.Size = new System.Drawing.Size(86, 23);
            this.prgBarSavingOptimumValues.TabIndex = 70;
            this.prgBarSavingOptimumValues.Visible = false;
            // 
            // btnSaveOptimumValues
            // 
            this.btnSaveOptimumValues.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveOptimumValues.Image")));
            this.btnSaveOptimumValues.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveOptimumValues.Location = new System.Drawing.Point(468, 190);
            this.btnSaveOptimumValues.Name = "btnSaveOptimumValues";
            this.btnSaveOptimumValues.Size = new System.Drawing.Size(78, 30);
            this.btnSaveOptimumValues.TabIndex = 6;
            this.btnSaveOptimumValues.Text = "Kaydet";
            this.btnSaveOptimumValues.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveOptimumValues.UseVisualStyleBackColor = true;
            this.btnSaveOptimumValues.Click += new System.EventHandler(this.btnSaveOptimumValues_Click);
            this.btnSaveOptimumValues.MouseEnter += new System.EventHandler(this.btnSaveOptimumValues_MouseEnter);
            // 
            // dtgOptimumValues
            // 
            this.dtgOptimumValues.AllowUserToAddRows = false;
            this.dtgOptimumValues.AllowUserToDeleteRows = false;
            this.dtgOptimumValues.AllowUserToOrderColumns = true;
            this.dtgOptimumValues.AllowUserToResizeColumns = false;
            this.dtgOptimumValues.AllowUserToResizeRows = false;
            this.dtgOptimumValues.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgOptimumValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOptimumValues.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOptimumValues.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgOptimumValues.Location = new System.Drawing.Point(376, 19);
            this.dtgOptimumValues.MultiSelect = false;
            this.dtgOptimumValues.Name = "dtgOptimumValues";
            this.dtgOptimumValues.ReadOnly = true;
            this.dtgOptimumValues.RowHeadersVisible = false;
            this.dtgOptimumValues.Size = new System.Drawing.Size(283, 165);
            this.dtgOptimumValues.TabIndex = 5;
            // 
            // lblResultName
            // 
            this.lblResultName.AutoSize = true;
            this.lblResultName.Location = new System.Drawing.Point(18, 199);
            this.lblResultName.Name = "lblResultName";
            this.lblResultName.Size = new System.Drawing.Size(0, 13);
            this.lblResultName.TabIndex = 4;
            // 
            // btnShowResults
            // 
            this.btnShowResults.Image = ((System.Drawing.Image)(resources.GetObject("btnShowResults.Image")));
            this.btnShowResults.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowResults.Location = new System.Drawing.Point(101, 190);
            this.btnShowResults.Name = "btnShowResults";
            this.btnShowResults.Size = new System.Drawing.Size(64, 30);
            this.btnShowResults.TabIndex = 2;
            this.btnShowResults.Text = "Tablo";
            this.btnShowResults.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowResults.UseVisualStyleBackColor = true;
            this.btnShowResults.Click += new System.EventHandler(this.btnShowResults_Click);
            this.btnShowResults.MouseEnter += new System.EventHandler(this.btnShowResults_MouseEnter);
            // 
            // btnErrorParameters
            // 
            this.btnErrorParameters.Image = global::SOLVIZA_GUI.Properties.Resources.Search_Results_icon;
            this.btnErrorParameters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnErrorParameters.Location = new System.Drawing.Point(245, 190);
            this.btnErrorParameters.Name = "btnErrorParameters";
            this.btnErrorParameters.Size = new System.Drawing.Size(104, 30);
            this.btnErrorParameters.TabIndex = 3;
            this.btnErrorParameters.Text = "Hata Oranları";
            this.btnErrorParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnErrorParameters.UseVisualStyleBackColor = true;
            this.btnErrorParameters.Click += new System.EventHandler(this.btnErrorParameters_Click);
            this.btnErrorParameters.MouseEnter += new System.EventHandler(this.btnErrorParameters_MouseEnter);
            // 
            // btnDrawChart
            // 
            this.btnDrawChart.Image = global::SOLVIZA_GUI.Properties.Resources.chart_24x24;
            this.btnDrawChart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDrawChart.Location = new System.Drawing.Point(171, 190);
            this.btnDrawChart.Name = "btnDrawChart";
            this.btnDrawChart.Size = new System.Drawing.Size(68, 30);
            this.btnDrawChart.TabIndex = 1;
            this.btnDrawChart.Text = "Grafik";
            this.btnDrawChart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDrawChart.UseVisualStyleBackColor = true;
            this.btnDrawChart.Click += new System.EventHandler(this.btnDrawChart_Click);
            this.btnDrawChart.MouseEnter += new System.EventHandler(this.btnDrawChart_MouseEnter);
            // 
            // dtgResults
            // 
            this.dtgResults.AllowUserToAddRows = false;
            this.dtgResults.AllowUserToDeleteRows = false;
            this.dtgResults.AllowUserToOrderColumns = true;
            this.dtgResults.AllowUserToResizeColumns = false;
            this.dtgResults.AllowUserToResizeRows = false;
            this.dtgResults.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dtgResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResults.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgResults.Location = new System.Drawing.Point(10, 19);
            this.dtgResults.MultiSelect = false;
            this.dtgResults.Name = "dtgResults";
            this.dtgResults.ReadOnly = true;
            this.dtgResults.RowHeadersVisible = false;
            this.dtgResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgResults.Size = new System.Drawing.Size(338, 165);
            this.dtgResults.TabIndex = 0;
            this.dtgResults.SelectionChanged += new System.EventHandler(this.dtgResults_SelectionChanged);
            // 
            // bwRunMonteCarloSimulation
            // 
            this.bwRunMonteCarloSimulation.WorkerReportsProgress = true;
            this.bwRunMonteCarloSimulation.WorkerSupportsCancellation = true;
            this.bwRunMonteCarloSimulation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRunMonteCarloSimulation_DoWork);
            this.bwRunMonteCarloSimulation.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwRunMonteCarloSimulation_ProgressChanged);
            this.bwRunMonteCarloSimulation.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRunMonteCarloSimulation_RunWorkerCompleted);
            // 
            // FrmMonteCarloSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 629);
            this.Controls.Add(this.grpResults);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpCatchmentParameters);
            this.Controls.Add(this.grpVegetationZoneParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMonteCarloSimulation";
            this.Text = "Monte Carlo Simülasyonu";
            this.Controls.SetChildIndex(this.grpVegetationZoneParameters, 0);
            this.Controls.SetChildIndex(this.grpCatchmentParameters, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.grpResults, 0);
            this.grpCatchmentParameters.ResumeLayout(false);
            this.grpCatchmentParameters.PerformLayout();
            this.grpVegetationZoneParameters.ResumeLayout(false);
            this.grpVegetationZoneParameters.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpErrorFilters.ResumeLayout(false);
            this.grpErrorFilters.PerformLayout();
            this.grpResults.ResumeLayout(false);
            this.grpResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOptimumValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCatchmentParameters;
        private System.Windows.Forms.TextBox txtKpercMax;
        private System.Windows.Forms.TextBox txtKpercMin;
        private System.Windows.Forms.TextBox txtUZLMax;
        private System.Windows.Forms.TextBox txtUZLMin;
        private System.Windows.Forms.TextBox txtK2Max;
        private System.Windows.Forms.TextBox txtK2Min;
        private System.Windows.Forms.TextBox txtK1Max;
        private System.Windows.Forms.TextBox txtK1Min;
        private System.Windows.Forms.TextBox txtK0Max;
        private System.Windows.Forms.TextBox txtK0Min;
        private System.Windows.Forms.TextBox txtCetMax;
        private System.Windows.Forms.TextBox txtCetMin;
        private System.Windows.Forms.Label lblKperc;
        private System.Windows.Forms.Label lblUZL;
        private System.Windows.Forms.Label lblK2;
        private System.Windows.Forms.Label lblK1;
        private System.Windows.Forms.Label lblK0;
        private System.Windows.Forms.Label lblUpperLimit2;
        private System.Windows.Forms.Label lblLowerLimit2;
        private System.Windows.Forms.Label lblCet;
        private System.Windows.Forms.GroupBox grpVegetationZoneParameters;
        private System.Windows.Forms.TextBox txtBetaMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBetaMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLPMax;
        private System.Windows.Forms.TextBox txtLPMin;
        private System.Windows.Forms.Label lblBeta;
        private System.Windows.Forms.TextBox txtFCMax;
        private System.Windows.Forms.Label lblLP;
        private System.Windows.Forms.TextBox txtFCMin;
        private System.Windows.Forms.Label lblFC;
        private System.Windows.Forms.TextBox txtCFmaxMax;
        private System.Windows.Forms.Label lblCFMax;
        private System.Windows.Forms.TextBox txtCFmaxMin;
        private System.Windows.Forms.Label lblTT;
        private System.Windows.Forms.TextBox txtTTMax;
        private System.Windows.Forms.TextBox txtTTMin;
        private System.Windows.Forms.Label lblNumberOfSimulation;
        private System.Windows.Forms.Button btnMCStart;
        private System.Windows.Forms.TextBox txtRMSE;
        private System.Windows.Forms.TextBox txtCorrelation;
        private System.Windows.Forms.TextBox txtNumberOfSimulation;
        private System.Windows.Forms.TextBox txtNashSutcliff;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbNashSutcliffe;
        private System.Windows.Forms.CheckBox cbCorrelation;
        private System.Windows.Forms.CheckBox cbRMSE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpFinishDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox grpResults;
        private System.Windows.Forms.DataGridView dtgResults;
        private System.Windows.Forms.Button btnShowResults;
        private System.Windows.Forms.Button btnErrorParameters;
        private System.Windows.Forms.Button btnDrawChart;
        private System.Windows.Forms.Label lblResultName;
        private System.Windows.Forms.DataGridView dtgOptimumValues;
        private System.Windows.Forms.Button btnSaveOptimumValues;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ProgressBar prgBarMonteCarlo;
        private System.Windows.Forms.ProgressBar prgBarSavingOptimumValues;
        private System.Windows.Forms.Button btnSaveCatchment;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grpErrorFilters;
        private System.ComponentModel.BackgroundWorker bwRunMonteCarloSimulation;
    }
}
