/*
 * Holds one waypoint: id, name, address, location, a current-location flag, and a type info string
 * that GetMetroStationIds parses as a station id.
 */
using SELRODEX.Common;
using System;

namespace SELRODEX.Data.Internal.Models.Routes
{
    public class RHWaypointModel
    {
        public Guid WaypointId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public CommonPoint GeoLocation { get; set; }
        public Boolean IsUserCurrentLocation { get; set; }
        public string WaypointTypeInfo { get; set; }
    }
}
