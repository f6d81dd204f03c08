/*
 * Describes one elevation-vegetation unit, an area inside an ElevationZone that is split into
 * south- and north-facing parts and named by a text zone number.
 */
using System;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class EVU
    {
        #region Properties

        public virtual int Id { get; set; }
        public virtual string ZoneNumber { get; set; }     //Elevation-Vegetation zone number
        public virtual double Area { get; set; }            //[km2]
        public virtual double AreaSouth { get; set; }      //[km2]
        public virtual double AreaNorth { get; set; }      //[km2]


        public virtual ElevationZone ElevationZone { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// The parameterless constructor gives unit "1-1" with Area 1, while the numbered
        /// constructor starts Area at 0, so the default area depends on which constructor is used.
        /// </summary>
        public EVU()
        {
            ZoneNumber = "1-1";                     //First elevation zone, first vagetation zone
            Area = 1;                               
            AreaSouth = 0;                          //km2
            AreaNorth = 0;                          //km2
        }

        public EVU(int elevationZoneNumber, int vegetationZoneNumber)
        {
            // The two indexes are joined with a hyphen; for example, elevation zone 3 and
            // vegetation zone 2 give "3-2".
            ZoneNumber = elevationZoneNumber.ToString() + "-" + vegetationZoneNumber.ToString();
            Area = 0;                         
            AreaSouth = 0;                          //km2
            AreaNorth = 0;                          //km2
        }
        #endregion //Constructors
    }
}
