/*
 * Records a flood warning for a catchment as a date with its water flow and precipitation values.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class FloodWarning
    {
        #region Properties

        public virtual int Id { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual double WaterFlow { get; set; }
        public virtual double Precipitation { get; set; }


        public virtual Catchment Catchment { get; set; }

        #endregion

        #region Constructors

        public FloodWarning()
        {
            // The parameterless form dates the warning today at midnight via DateTime.Today and
            // sets both values to -99 instead of 0.
            Date = DateTime.Today;
            WaterFlow = -99;
            Precipitation = -99;
        }

        public FloodWarning(DateTime date, double waterFlow, double precipitation)
        {
            Date = date;
            WaterFlow = waterFlow;
            Precipitation = precipitation;
        }

        #endregion
    }
}
