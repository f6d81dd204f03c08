/*
 * Holds a catchment's starting storage state (snow pack, SUZ, SLZ and soil moisture), keyed by
 * CatchmentId and linked back to its Catchment; the constructor starts every store at zero.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class CatchmentInitialParameters
    {
        public virtual int CatchmentId { get; set; }
        public virtual double SnowPack { get; set; }
        public virtual double SUZ { get; set; } //Subsidiary parameters
        public virtual double SLZ { get; set; }
        public virtual double SoilMoisture { get; set; }

        public virtual Catchment Catchment { get; set; }

        public CatchmentInitialParameters()
        {
            this.SnowPack = 0;
            this.SUZ = 0;
            this.SLZ = 0;
            this.SoilMoisture = 0;
        }
    }
}
