/*
 * Models one elevation band of a catchment that owns its elevation-vegetation units. AddEVU
 * attaches a unit so that the unit's back-reference and the list stay in step, and zones compare
 * equal by number and elevation.
 */
using System;
using System.Collections.Generic;

namespace SOLVIZA.Entities
{
    [Serializable]
    public class ElevationZone
    {
        #region Properties

        public virtual int Id { get; set; }
        public virtual int ZoneNumber { get; set; }
        public virtual double Elevation { get; set; }  //The elevation of the elevation zone
        public virtual IList<EVU> EVUList { get; set; }

        public virtual Catchment Catchment { get; set; }

        #endregion

        #region Constructors

        public ElevationZone()
        {
            ZoneNumber = 1;
            Elevation = 0;
            EVUList = new List<EVU>();
        }

        public ElevationZone(int zoneNumber)
        {
            ZoneNumber = zoneNumber;
            Elevation = 0;
            EVUList = new List<EVU>();
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Two zones are equal when both ZoneNumber and Elevation match. Id, Catchment and the EVU
        /// list are ignored, so a stored zone and an unsaved zone covering the same band compare
        /// equal.
        /// </summary>
        public override bool Equals(Object other)
        {
            ElevationZone elevationZone = other as ElevationZone;

            if (elevationZone == null)
                return false;

            if (this.ZoneNumber != elevationZone.ZoneNumber)
                return false;

            if (this.Elevation != elevationZone.Elevation)
                return false;

            return true;
        }

        public virtual void AddEVU(EVU evu)
        {
            evu.ElevationZone = this;
            this.EVUList.Add(evu);
        }

        public virtual void RemoveEVU(EVU evu)
        {
            // Only the list entry is removed; the unit keeps its ElevationZone reference.
            this.EVUList.Remove(evu);
        }

        #endregion
    }
}
