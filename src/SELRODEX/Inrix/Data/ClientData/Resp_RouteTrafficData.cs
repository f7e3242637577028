/*
 * Congestion and incident enums, plus a text-only maneuver type, used by the client traffic data.
 */
namespace SELRODEX.Inrix.Data.ClientData
{
    public enum DrivingSegmentCongestion { 
        NotCongested = 0, SlightlyCongested = 1, Congested = 2, VeryCongested = 3, ExtremelyCongested = 4 
    }

    public enum IncidentType
    {
        /// <summary>
        /// The values skip 5, so casting 5 gives an unnamed IncidentType.
        /// </summary>
        Construction = 1, Event = 2, Flow = 3, Incident = 4, Police = 6
    }

    public class RouteManeuver
    {
        public string Text { get; set; }
    }
}
