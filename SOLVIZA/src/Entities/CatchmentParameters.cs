/*
 * Holds the calibration set for one catchment: its area, the precipitation and temperature
 * altitude gradients, and the routing and storage coefficients, tied to a Catchment by
 * CatchmentId.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class CatchmentParameters
    {
        public virtual int CatchmentId { get; set; }
        public virtual double Area { get; set; } //[km2]  
        public virtual double PCalt { get; set; } //[%/100m]
        public virtual double TCalt { get; set; } //[°C/100m]
        public virtual double Cet { get; set; }  //[d-1]
        public virtual double PERC { get; set; } //[hour-1/mm]
        public virtual double UZL { get; set; }  //[mm]
        public virtual double Maxbas { get; set; } //[mm]
        public virtual double K0 { get; set; } //[hour-1 /mm]
        public virtual double K1 { get; set; } //[hour-1]
        public virtual double K2 { get; set; } //[hour-1]

        public virtual Catchment Catchment { get; set; }

        public CatchmentParameters()
        {
            Area = 0;
            PCalt = 10;
            TCalt = 0.6;

            // The seven coefficients start at the averages a fresh ParameterLimits exposes, so a
            // new catchment begins mid-range rather than at zero, while Area stays 0 until it is
            // set.
            var limits = new ParameterLimits();

            Cet = limits.CetAvg;
            PERC = limits.PERCAvg;
            UZL = limits.UZLAvg;
            Maxbas = limits.MaxbasAvg;
            K0 = limits.K0Avg;
            K1 = limits.K1Avg;
            K2 = limits.K2Avg;
        }
    }
}
