namespace SOLVIZA_GUI
{
    partial class FrmChartOfResults
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChartOfResults));
            this.tabControlFrmChartOfResults = new System.Windows.Forms.TabControl();
            this.tabPageWaterFlow = new System.Windows.Forms.TabPage();
            this.btnSaveChartWaterFlow = new System.Windows.Forms.Button();
            this.chartWaterFlow = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPageSnow = new System.Windows.Forms.TabPage();
            this.btnSaveChartSnow = new System.Windows.Forms.Button();
            this.chartSnow = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControlFrmChartOfResults.SuspendLayout();
            this.tabPageWaterFlow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartWaterFlow)).BeginInit();
            this.tabPageSnow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartSnow)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlFrmChartOfResults
            // 
            this.tabControlFrmChartOfResults.Controls.Add(this.tabPageWaterFlow);
            this.tabControlFrmChartOfResults.Controls.Add(this.tabPageSnow);
            this.tabControlFrmChartOfResults.Location = new System.Drawing.Point(7, 7);
            this.tabControlFrmChartOfResults.Name = "tabControlFrmChartOfResults";
            this.tabControlFrmChartOfResults.SelectedIndex = 0;
            this.tabControlFrmChartOfResults.Size = new System.Drawing.Size(997, 526);
            this.tabControlFrmChartOfResults.TabIndex = 0;
            // 
            // tabPageWaterFlow
            // 
            this.tabPageWaterFlow.Controls.Add(this.btnSaveChartWaterFlow);
            this.tabPageWaterFlow.Controls.Add(this.chartWaterFlow);
            this.tabPageWaterFlow.Location = new System.Drawing.Point(4, 22);
            this.tabPageWaterFlow.Name = "tabPageWaterFlow";
            this.tabPageWaterFlow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWaterFlow.Size = new System.Drawing.Size(989, 500);
            this.tabPageWaterFlow.TabIndex = 0;
            this.tabPageWaterFlow.Text = "Gözlenen - Simüle Edilen Akım";
            this.tabPageWaterFlow.UseVisualStyleBackColor = true;
            // 
            // btnSaveChartWaterFlow
            // 
            this.btnSaveChartWaterFlow.Image = global::SOLVIZA_GUI.Properties.Resources.image_24x24;
            this.btnSaveChartWaterFlow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveChartWaterFlow.Location = new System.Drawing.Point(908, 462);
            this.btnSaveChartWaterFlow.Name = "btnSaveChartWaterFlow";
            this.btnSaveChartWaterFlow.Size = new System.Drawing.Size(75, 32);
            this.btnSaveChartWaterFlow.TabIndex = 2;
            this.btnSaveChartWaterFlow.Text = "Kaydet";
            this.btnSaveChartWaterFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveChartWaterFlow.UseVisualStyleBackColor = true;
            this.btnSaveChartWaterFlow.Click += new System.EventHandler(this.btnSaveChartWaterFlow_Click);
            // 
            // chartWaterFlow
            // 
            chartArea1.AxisX.Title = "Tarih [gün.ay.yıl]";
            chartArea1.AxisY.Title = "Miktar [m³/sn]";
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.CursorY.IsUserEnabled = true;
            chartArea1.CursorY.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chartWaterFlow.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chartWaterFlow.Legends.Add(legend1);
            this.chartWaterFlow.Location = new System.Drawing.Point(6, 6);
            this.chartWaterFlow.Name = "chartWaterFlow";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.LegendText = "Simüle Edilen Akım";
            series1.Name = "WaterFlowSimulation";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.LegendText = "Gözlenen Akım";
            series2.Name = "WaterFlowObserved";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartWaterFlow.Series.Add(series1);
            this.chartWaterFlow.Series.Add(series2);
            this.chartWaterFlow.Size = new System.Drawing.Size(980, 450);
            this.chartWaterFlow.TabIndex = 1;
            this.chartWaterFlow.Text = "Gözlenen - Simüle Edilen Akım Grafiği";
            // 
            // tabPageSnow
            // 
            this.tabPageSnow.Controls.Add(this.btnSaveChartSnow);
            this.tabPageSnow.Controls.Add(this.chartSnow);
            this.tabPageSnow.Location = new System.Drawing.Point(4, 22);
            this.tabPageSnow.Name = "tabPageSnow";
            this.tabPageSnow.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSnow.Size = new System.Drawing.Size(989, 500);
            this.tabPageSnow.TabIndex = 1;
            this.tabPageSnow.Text = "Kar Örtüsü";
            this.tabPageSnow.UseVisualStyleBackColor = true;
            // 
            // btnSaveChartSnow
            // 
            this.btnSaveChartSnow.Image = global::SOLVIZA_GUI.Properties.Resources.image_24x24;
            this.btnSaveChartSnow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveChartSnow.Location = new System.Drawing.Point(908, 465);
            this.btnSaveChartSnow.Name = "btnSaveChartSnow";
            this.btnSaveChartSnow.Size = new System.Drawing.Size(75, 32);
            this.btnSaveChartSnow.TabIndex = 3;
            this.btnSaveChartSnow.Text = "Kaydet";
            this.btnSaveChartSnow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveChartSnow.UseVisualStyleBackColor = true;
            this.btnSaveChartSnow.Click += new System.EventHandler(this.btnSaveChartSnow_Click);
            // 
            // chartSnow
            // 
            chartArea2.AxisX.Title = "Tarih [gün.ay.yıl]";
            chartArea2.AxisY.Title = "Miktar [mm]";
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.CursorY.IsUserEnabled = true;
            chartArea2.CursorY.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.chartSnow.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chartSnow.Legends.Add(legend2);
            this.chartSnow.Location = new System.Drawing.Point(6, 6);
            this.chartSnow.Name = "chartSnow";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.EmptyPointStyle.AxisLabel = "dsfsdf";
            series3.EmptyPointStyle.LegendText = "lrgrntext";
            series3.Legend = "Legend1";
            series3.LegendText = "Kar Örtüsü";
            series3.LegendToolTip = "Simüle Edilen Kar Kalınlığı [mm]";
            series3.Name = "SnowPack";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.chartSnow.Series.Add(series3);
            this.chartSnow.Size = new System.Drawing.Size(980, 450);
            this.chartSnow.TabIndex = 0;
            this.chartSnow.Text = "Kar Örtüsü";
            // 
            // FrmChartOfResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 562);
            this.Controls.Add(this.tabControlFrmChartOfResults);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmChartOfResults";
            this.Text = "Hesaplama Sonuçları - Grafiksel";
            this.Controls.SetChildIndex(this.tabControlFrmChartOfResults, 0);
            this.tabControlFrmChartOfResults.ResumeLayout(false);
            this.tabPageWaterFlow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartWaterFlow)).EndInit();
            this.tabPageSnow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartSnow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlFrmChartOfResults;
        private System.Windows.Forms.TabPage tabPageWaterFlow;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartWaterFlow;
        private System.Windows.Forms.TabPage tabPageSnow;
        private System.Windows.Forms.Button btnSaveChartWaterFlow;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartSnow;
        private System.Windows.Forms.Button btnSaveChartSnow;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
