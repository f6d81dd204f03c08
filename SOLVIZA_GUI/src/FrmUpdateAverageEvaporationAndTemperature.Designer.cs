namespace SOLVIZA_GUI
{
    partial class FrmUpdateAverageEvaporationAndTemperature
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdateAverageEvaporationAndTemperature));
            this.groupBoxTemperatureAverage = new System.Windows.Forms.GroupBox();
            this.dtgTemperatureAverage = new System.Windows.Forms.DataGridView();
            this.groupBoxEvaporationAverage = new System.Windows.Forms.GroupBox();
            this.dtgEvaporationAverage = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.infoImage = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBoxTemperatureAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTemperatureAverage)).BeginInit();
            this.groupBoxEvaporationAverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEvaporationAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTemperatureAverage
            // 
            this.groupBoxTemperatureAverage.AutoSize = true;
            this.groupBoxTemperatureAverage.Controls.Add(this.dtgTemperatureAverage);
            this.groupBoxTemperatureAverage.Location = new System.Drawing.Point(303, 12);
            this.groupBoxTemperatureAverage.Name = "groupBoxTemperatureAverage";
            this.groupBoxTemperatureAverage.Size = new System.Drawing.Size(260, 357);
            this.groupBoxTemperatureAverage.TabIndex = 9;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTemperatureAverage.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgTemperatureAverage.Location = new System.Drawing.Point(28, 32);
            this.dtgTemperatureAverage.Name = "dtgTemperatureAverage";
            this.dtgTemperatureAverage.RowHeadersVisible = false;
            this.dtgTemperatureAverage.ShowCellToolTips = false;
            this.dtgTemperatureAverage.Size = new System.Drawing.Size(212, 306);
            this.dtgTemperatureAverage.TabIndex = 1;
            this.dtgTemperatureAverage.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgTemperatureAverage_CellMouseEnter);
            this.dtgTemperatureAverage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgTemperatureAverage_DataError);
            // 
            // groupBoxEvaporationAverage
            // 
            this.groupBoxEvaporationAverage.AutoSize = true;
            this.groupBoxEvaporationAverage.Controls.Add(this.dtgEvaporationAverage);
            this.groupBoxEvaporationAverage.Location = new System.Drawing.Point(12, 12);
            this.groupBoxEvaporationAverage.Name = "groupBoxEvaporationAverage";
            this.groupBoxEvaporationAverage.Size = new System.Drawing.Size(260, 357);
            this.groupBoxEvaporationAverage.TabIndex = 8;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEvaporationAverage.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgEvaporationAverage.Location = new System.Drawing.Point(24, 32);
            this.dtgEvaporationAverage.Name = "dtgEvaporationAverage";
            this.dtgEvaporationAverage.RowHeadersVisible = false;
            this.dtgEvaporationAverage.ShowCellToolTips = false;
            this.dtgEvaporationAverage.Size = new System.Drawing.Size(222, 306);
            this.dtgEvaporationAverage.TabIndex = 0;
            this.dtgEvaporationAverage.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEvaporationAverage_CellMouseEnter);
            this.dtgEvaporationAverage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dtgEvaporationAverage_DataError);
            // 
            // infoImage
            // 
            this.infoImage.Image = global::SOLVIZA_GUI.Properties.Resources.info_16x16;
            this.infoImage.Location = new System.Drawing.Point(454, 393);
            this.infoImage.Name = "infoImage";
            this.infoImage.Size = new System.Drawing.Size(16, 16);
            this.infoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoImage.TabIndex = 18;
            this.infoImage.TabStop = false;
            this.infoImage.MouseEnter += new System.EventHandler(this.infoImage_MouseEnter);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(476, 386);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "Kapat";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // FrmUpdateAverageEvaporationAndTemperature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 434);
            this.Controls.Add(this.infoImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBoxTemperatureAverage);
            this.Controls.Add(this.groupBoxEvaporationAverage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmUpdateAverageEvaporationAndTemperature";
            this.Text = "Aylık Ortalama Buharlaşma ve Sıcaklık Değerleri";
            this.Controls.SetChildIndex(this.groupBoxEvaporationAverage, 0);
            this.Controls.SetChildIndex(this.groupBoxTemperatureAverage, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.infoImage, 0);
            this.groupBoxTemperatureAverage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgTemperatureAverage)).EndInit();
            this.groupBoxEvaporationAverage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgEvaporationAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxTemperatureAverage;
        private System.Windows.Forms.DataGridView dtgTemperatureAverage;
        private System.Windows.Forms.GroupBox groupBoxEvaporationAverage;
        private System.Windows.Forms.DataGridView dtgEvaporationAverage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox infoImage;
        private System.Windows.Forms.Button btnClose;
    }
}
