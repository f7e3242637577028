/*
 * Models a saved route as segments, each running between two waypoints with a transit type, plus a
 * route-level type, name, thumbnails and total minutes. The GetMetroStationIds extension takes the
 * first segment of a metro-only route, parses its two waypoints' WaypointTypeInfo as station ids,
 * asks the MetroDataGenerator singleton for the path between them, and lists the station each step
 * starts from. SerializedMetroPrefs holds the lines to watch, a serializable copy of a metro path
 * and its description.
 */
using SELRODEX.Common;
using SELRODEX.Wmata.Data;
using SELRODEX.Wmata.Data.DataGenerator;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELRODEX.Data.Internal.Models.Routes
{
    public class RHRouteModel
    {
        public Guid RouteId { get; set; }
        public List<RHSegmentModel> Segments { get; set; }
        public RouteType Type { get; set; }
        public String Name { get; set; }
        public DateTime DateCreated { get; set; }
        public Boolean IsDynamic { get; set; }
        public string RouteDataJson { get; set; }
        public String RouteThumb { get; set; }
        public String RouteWidgetThumb { get; set; }
        public String ThumbJson { get; set; }
        public int RouteMinutes { get; set; }
        public RHWaypointModel StartWaypoint { get; set; }
        public RHWaypointModel EndWaypoint { get; set; }
    }

    public static class RouteModelUtils
    {
        /// <summary>
        /// Returns an empty list for any route type but MetroOnly. Only each step's FromStation is
        /// taken, so the last station is left out: a path A to B to C has two steps and gives A, B.
        /// </summary>
        public static List<int> GetMetroStationIds(this RHRouteModel route)
        {
            var ids = new List<int>();
            if(route.Type == RouteType.MetroOnly)
            {
                // First throws if a metro-only route has no segments; only the first segment is
                // read, whatever follows it.
                var metroSeg = route.Segments.First();
                // WaypointTypeInfo must hold an integer station id here, or Int32.Parse throws.
                var fromStation = MetroDataGenerator.Instance.GetStation(Int32.Parse(metroSeg.StartWaypoint.WaypointTypeInfo));
                var toStation = MetroDataGenerator.Instance.GetStation(Int32.Parse(metroSeg.EndWaypoint.WaypointTypeInfo));
                var path = MetroDataGenerator.Instance.CalculateMetroPath(fromStation, toStation);
                foreach(var step in path.Steps)
                {
                    ids.Add(step.FromStation.ID);
                }
            }
            return ids;
        }
    }

    public class RHSegmentModel
    {
        public Guid SegmentId { get; set; }
        public Guid RouteId { get; set; }
        public int Order { get; set; }
        public RHWaypointModel StartWaypoint { get; set; }
        public RHWaypointModel EndWaypoint { get; set; }
        public int IdealTravelTimeMin { get; set; }
        public String TransitPreferences { get; set; }
        public SegmentTransitType TransitType { get; set; }
    }

    /// <summary>
    /// Values are powers of two, so one segment can combine types: MetroRail | Walking is 2 + 16 =
    /// 18.
    /// </summary>
    [Flags]
    public enum SegmentTransitType
    {
        None = 0,
        Driving = 1,
        MetroRail = 2,
        MetroBus = 4,
        Bicycle = 8,
        Walking = 16
    }

    public class SerializedMetroPrefs
    {
        public List<WmataMetroLineEnum> LinesToMonitor { get; set; }
        public List<SerializableMetroPathStep> PathSteps { get; set; }
        public String PathDescription { get; set; }

        /// <summary>
        /// Both lists start empty, so callers can add to them without a null check.
        /// </summary>
        public SerializedMetroPrefs()
        {
            LinesToMonitor = new List<WmataMetroLineEnum>();
            PathSteps = new List<SerializableMetroPathStep>();
        }
    }
}
