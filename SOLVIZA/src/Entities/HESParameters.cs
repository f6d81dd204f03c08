/*
 * Holds plant figures linked to a catchment (turbine flow, pool capacity, gross head, maximum
 * water flow and MaxPrep), keyed by CatchmentId.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class HESParameters
    {
        public virtual int CatchmentId { get; set; }
        public virtual double TurbineFlow { get; set; }             //[m3/s]
        public virtual double PoolCapacity { get; set; }            //[m3 or hm3]
        public virtual double GrossHead { get; set; }               //[m]
        public virtual double MaxWaterFlow { get; set; }            //[m3/s]
        public virtual double MaxPrep { get; set; }                 //[m3/s]

        public virtual Catchment Catchment { get; set; }

        public HESParameters()
        {
            // Every figure starts at -99, so zero is never the default for an unset value here.
            PoolCapacity = -99;
            TurbineFlow = -99;
            GrossHead = -99;
            MaxWaterFlow = -99;
            MaxPrep = -99;
        }
    }
}
