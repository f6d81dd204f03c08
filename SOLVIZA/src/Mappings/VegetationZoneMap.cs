/*
 * Maps VegetationZone through Fluent NHibernate: a zone number, nine non-null parameter columns
 * and a required many-to-one link to Catchment.
 */
using System;
using SOLVIZA.Entities;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    public class VegetationZoneMap : ClassMap<VegetationZone>
    {
        public VegetationZoneMap()
        {
            Id(x => x.Id);
            Map(x => x.ZoneNumber).Not.Nullable();
            Map(x => x.BETA).Not.Nullable();
            Map(x => x.CFMAX).Not.Nullable();
            Map(x => x.CFR).Not.Nullable();
            Map(x => x.CFSlope).Not.Nullable();
            Map(x => x.CWH).Not.Nullable();
            Map(x => x.FC).Not.Nullable();
            Map(x => x.LP).Not.Nullable();
            Map(x => x.SFCF).Not.Nullable();
            Map(x => x.TT).Not.Nullable();
            // Not.Nullable marks the catchment foreign key as not-null, so every zone must belong
            // to a catchment.
            References<Catchment>(x => x.Catchment).Not.Nullable();
        }
    }
}
