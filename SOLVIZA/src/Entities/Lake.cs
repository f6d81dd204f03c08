/*
 * Describes a catchment's lake and shifts precipitation and temperature readings from a station
 * elevation to the lake's own elevation.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class Lake
    {
        #region Properties

        public virtual int CatchmentId { get; set; }
        public virtual double Area { get; set; }            // [km2]
        public virtual double Elevation { get; set; }       // [m]
        public virtual double TT { get; set; }
        public virtual double SFCF { get; set; }


 
        public virtual Catchment Catchment { get; set; }

        #endregion

        #region Constructors

        public Lake()
        {
            Area = 0;
            Elevation = 0;
            TT = -5;
            SFCF = 1;
        }

        #endregion

        #region Public methods

        //Lakes corrected precipitation value is calculated//
        public virtual double CorrectedPrecipitation(double precipitation, double pcalt, double pElev)
        {
            // Scales precipitation by pcalt percent per 100 m of height difference; for example,
            // pcalt 10 with the lake 200 m above pElev gives 1 + 10·200/10000 = 1.2 times the
            // input.
            double correctdPrecipitation
                = precipitation * (1 + (pcalt * (Elevation - pElev) / 10000.0));

            return correctdPrecipitation;
        }

        //Lakes corrected temperature value is calculated//
        public virtual double CorrectedTemperature(double temperature, double tcalt, double tElev)
        {
            // Lowers temperature by tcalt degrees per 100 m that the lake lies above tElev; for
            // example, 15 °C with tcalt 0.6 and 200 m gives 15 − 2·0.6 = 13.8 °C, and a lake below
            // the station is made warmer instead.
            double correctedTemperature
                = temperature - ((Elevation - tElev) / 100.00) * tcalt;

            return correctedTemperature;
        }
        #endregion
    }
}
