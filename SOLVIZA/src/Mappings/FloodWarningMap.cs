/*
 * Declares the NHibernate mapping for FloodWarning rows, each with a required date, water flow and
 * precipitation and belonging to one Catchment.
 */
using System;
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;

namespace SOLVIZA.Mappings
{
    public class FloodWarningMap : ClassMap<FloodWarning>
    {
        public FloodWarningMap()
        {
            Id(x => x.Id);
            Map(x => x.Date).Not.Nullable();
            Map(x => x.WaterFlow).Not.Nullable();
            Map(x => x.Precipitation).Not.Nullable();
            References(x => x.Catchment).Not.Nullable();
        }
    }
}
