/*
 * Plots simulated and observed water flow, and simulated snow pack, over the simulation period
 * from a catchment's daily records, and saves either chart as a PNG. Draw stores the catchment and
 * keeps only the PTW records inside the simulation period. Each series gets one point per kept
 * record. The two save handlers read the stored catchment's name for the file name, so Draw must
 * run before either save button is used.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SOLVIZA;
using SOLVIZA.Entities;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace SOLVIZA_GUI
{
    public partial class FrmChartOfResults : FrmRoot
    {
        /// <summary>
        /// Set only by Draw; both save handlers read its Name.
        /// </summary>
        private Catchment catchment;
        private List<PTW> tempPTWList;
        public FrmChartOfResults()
        {
            InitializeComponent();
            // The dialog opens in the project directory; each save handler sets the file name
            // before showing it.
            saveFileDialog1.InitialDirectory = Builder.projectDirectoryPath;
        }

        /// <summary>
        /// Main draw function
        /// </summary>
        public void Draw(Catchment mcatchment)
        {
            this.catchment = mcatchment;
            // Both bounds are inclusive, so records dated exactly on the start or finish date are
            // plotted.
            this.tempPTWList = catchment.PTWList.Where(x => x.Date >= catchment.Simulation.CatchmentStartDate && x.Date <= catchment.Simulation.CatchmentFinishDate).ToList();

            // Chart axises data type settings
            chartWaterFlow.Series[1].XValueType = ChartValueType.DateTime;
            chartWaterFlow.Series[1].YValueType = ChartValueType.Double;

            // Adding points in chart
            foreach (var ptw in tempPTWList)
            {
                // ToOADate turns the date into the double the chart uses for a DateTime X value.
                // Points are appended to whatever the series already holds, since nothing here
                // clears it.
                chartWaterFlow.Series["WaterFlowSimulation"].Points.AddXY(ptw.Date.ToOADate(), ptw.WaterFlowSimulated);
                chartWaterFlow.Series["WaterFlowObserved"].Points.AddXY(ptw.Date.ToOADate(), ptw.WaterFlowObserved);
            }
            // Setting x date format
            chartWaterFlow.ChartAreas[0].AxisX.LabelStyle.Format = Builder.dateFormat;


            // Kar eğrisi grafiği
            // Chart axises data type settings
            chartSnow.Series[0].XValueType = ChartValueType.DateTime;
            chartSnow.Series[0].YValueType = ChartValueType.Double;

            // Iterates the same filtered list, so snow points share X positions with the flow
            // points.
            foreach (var ptw in tempPTWList)
            {
                chartSnow.Series["SnowPack"].Points.AddXY(ptw.Date.ToOADate(), ptw.CalculatedDatas.SnowPack);
            }

            // Setting x date format
            chartSnow.ChartAreas[0].AxisX.LabelStyle.Format = Builder.dateFormat;

        }

        /// <summary>
        /// Akım sonucu grafiğini kaydetme
        /// </summary>
        private void btnSaveChartWaterFlow_Click(object sender, EventArgs e)
        {

            // The suggested name is the catchment name, a tag and the current time as dd-MM-yyyy
            // HH.mm. The image is written only when the user confirms with OK; a cancel leaves the
            // status text as it was.
            saveFileDialog1.FileName = catchment.Name + "_AkımSonuçlarıGrafiği_" + DateTime.Now.ToString("dd-MM-yyyy HH.mm") + ".png";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                chartWaterFlow.SaveImage(saveFileDialog1.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                SetStatusStripText("Kaydedildi");
            }
        }
        private void btnSaveChartSnow_Click(object sender, EventArgs e)
        {

            // Follows the same steps as the water flow save, with a snow tag in the suggested
            // name.
            saveFileDialog1.FileName = catchment.Name + "_KarEğrisiGrafiği_" + DateTime.Now.ToString("dd-MM-yyyy HH.mm") + ".png";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SetStatusStripText("Kaydediliyor... Lütfen Bekleyiniz.");
                chartSnow.SaveImage(saveFileDialog1.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                SetStatusStripText("Kaydedildi");
            }
        }

    }
}
