/*
 * Maps TemperatureAverage through Fluent NHibernate, with a required sequence, temperature and
 * owning catchment on every row.
 */
using System;
using SOLVIZA.Entities;
using FluentNHibernate.Mapping;

namespace SOLVIZA.Mappings
{
    public class TemperatureAverageMap : ClassMap<TemperatureAverage>
    {
        public TemperatureAverageMap()
        {
            Id(x => x.Id);
            Map(x => x.Sequence).Not.Nullable();
            Map(x => x.Temperature).Not.Nullable();
            // References sets up a many-to-one foreign key to Catchment.
            References<Catchment>(x => x.Catchment).Not.Nullable();
        }
    }
}
