/*
 * Maps Lake as a one-to-one extension of Catchment that shares its key, with Area, Elevation, TT
 * and SFCF all required.
 */
using System;
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;
using FluentNHibernate.Conventions;
using FluentNHibernate;

namespace SOLVIZA.Mappings
{
    public class LakeMap : ClassMap<Lake>
    {
        public LakeMap()
        {
            // The key is copied from the associated Catchment on save, so that Catchment must be
            // set beforehand.
            Id(Reveal.Member<Lake>("CatchmentId")).GeneratedBy.Foreign("Catchment");
            Map(x => x.Area).Not.Nullable();
            Map(x => x.Elevation).Not.Nullable();
            Map(x => x.TT).Not.Nullable();
            Map(x => x.SFCF).Not.Nullable();
            HasOne(Reveal.Member<Lake, Catchment>("Catchment")).Constrained().ForeignKey();
        }


    }
}
