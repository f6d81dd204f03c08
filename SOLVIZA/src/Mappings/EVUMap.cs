/*
 * Declares the NHibernate mapping for EVU rows, with every column required and each row tied to
 * one ElevationZone.
 */
using System;
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;

namespace SOLVIZA.Mappings
{
    public class EVUMap : ClassMap<EVU>
    {
        public EVUMap()
        {
            Id(x => x.Id);
            Map(x => x.ZoneNumber).Not.Nullable();
            Map(x => x.Area).Not.Nullable();
            Map(x => x.AreaSouth).Not.Nullable();
            Map(x => x.AreaNorth).Not.Nullable();
            // Stored as a foreign key column, so several EVUs may share one zone.
            References(x => x.ElevationZone).Not.Nullable();
        }
    }
}
