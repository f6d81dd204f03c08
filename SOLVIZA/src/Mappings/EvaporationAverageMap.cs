/*
 * Declares the NHibernate mapping for EvaporationAverage rows, each holding a required Sequence
 * and Evaporation value and belonging to one Catchment.
 */
using System;
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;

namespace SOLVIZA.Mappings
{
    public class EvaporationAverageMap : ClassMap<EvaporationAverage>
    {
        public EvaporationAverageMap()
        {
            Id(x => x.Id);
            Map(x => x.Sequence).Not.Nullable();
            Map(x => x.Evaporation).Not.Nullable();
            References(x => x.Catchment).Not.Nullable();
        }
    }
}
