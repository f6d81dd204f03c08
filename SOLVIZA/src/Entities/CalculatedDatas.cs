/*
 * Holds the computed quantities for one PTW on one date, identified by PTWId and Date, plus two
 * lists of runoff values; it has no logic beyond creating those lists.
 */
using System;
using System.Collections.Generic;

namespace SOLVIZA.Entities
{
    /// <summary>
    /// The attribute lets serializers that require it copy every property's backing field,
    /// including the PTW reference and both lists.
    /// </summary>
    [Serializable]
    public class CalculatedDatas
    {
        public virtual int PTWId { get; set; }
        public virtual DateTime Date { get; set; }
        /// <summary>
        /// PTW and PTWId are set separately, and nothing here keeps them in agreement.
        /// </summary>
        public virtual PTW PTW { get; set; }
        public virtual double TemperatureMean { get; set; }
        public virtual double Actual_E { get; set; }
        public virtual double PET { get; set; }
        public virtual double SnowMelt { get; set; }
        public virtual double SnowPack { get; set; }
        public virtual double SoilMoisture { get; set; }
        public virtual double QGenerated { get; set; }
        public virtual double QWT { get; set; }
        public virtual double Recharge { get; set; }
        public virtual double SLZ { get; set; }
        public virtual double SUZ { get; set; }
        public virtual double UncorrectedPET { get; set; }
        public virtual double WC { get; set; }
        public virtual double InSoil { get; set; }
        public virtual List<double> Runoff { get; set; }
        public virtual List<double> UncorrectedRunoff { get; set; }
        public virtual double P_zone { get; set; }
        public virtual double T_zone { get; set; }
        /// <summary>
        /// Both constructors create empty lists so callers can add to Runoff and UncorrectedRunoff
        /// without a null check, unless a setter later assigns null.
        /// </summary>
        public CalculatedDatas() { Runoff = new List<double>(); UncorrectedRunoff = new List<double>(); }
        /// <summary>
        /// Sets only Date; PTWId stays 0, PTW stays null and every double stays 0 until assigned.
        /// </summary>
        public CalculatedDatas(DateTime date)
        {
            Date = date; Runoff = new List<double>(); UncorrectedRunoff = new List<double>();
        }
    }
}
