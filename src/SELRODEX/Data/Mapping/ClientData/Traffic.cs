/*
 * Enums for incident kinds, congestion levels and maneuver kinds used by the route data types.
 */
using SELRODEX.Common;

namespace SELRODEX.Data.Mapping.ClientData
{
    /// <summary>
    /// Values are fixed explicitly and skip 5, so a cast from 5 yields an unnamed value.
    /// </summary>
    public enum IncidentType
    {
        Construction = 1,
        Event = 2,
        Flow = 3,
        Incident = 4,
        Police = 6,
        Accident = 7,
        DisabledVehicle = 8,
        RoadHazard = 9
    }

    public enum DrivingSegmentCongestion
    {
        NotCongested = 0,
        SlightlyCongested = 1,
        Congested = 2,
        VeryCongested = 3,
        ExtremelyCongested = 4
    }

    /// <summary>
    /// The kind of a turn in RouteManeuver.Type.
    /// </summary>
    public enum RouteManeuverType
    {
    }
}
