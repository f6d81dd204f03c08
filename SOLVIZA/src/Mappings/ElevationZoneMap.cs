/*
 * Maps ElevationZone with required zone number and elevation, a cascaded inverse EVU collection,
 * and a required owning Catchment.
 */
using FluentNHibernate.Mapping;
using SOLVIZA.Entities;

namespace SOLVIZA.Mappings
{
    public class ElevationZoneMap : ClassMap<ElevationZone>
    {
        public ElevationZoneMap()
        {
            Id(x => x.Id);
            Map(x => x.ZoneNumber).Not.Nullable();
            Map(x => x.Elevation).Not.Nullable();

            HasMany(x => x.EVUList)
                .Inverse()
                .Cascade.All();

            // This reference writes the foreign key for Catchment.ElevationZoneList.
            References(x => x.Catchment)
                .Not.Nullable();
        }
    }
}
