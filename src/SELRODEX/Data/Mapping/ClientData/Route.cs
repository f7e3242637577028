/*
 * Data shapes passed between the routing client and the summary and widget code: a route with its
 * traffic sections, points, maneuvers, timings and incidents; a segment's detailed view holding an
 * ideal route and recommended routes; and small carriers for incidents, routing options and
 * thumbnail placement. CongestionUtil reads a route's times, distance and segment summary to build
 * alert text.
 */
using SELRODEX.Common;
using SELRODEX.Data.Internal.Models.Routes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELRODEX.Data.Mapping.ClientData
{
    public class RouteTrafficData
    {
        public List<RouteTrafficSection> TrafficSections { get; set; }
        public List<CommonPoint> RoutePoints { get; set; }
        public List<RouteManeuver> Maneuvers { get; set; }

        public DrivingSegmentCongestion CongestionLevel { get; set; }
        public string TrafficDescription { get; set; }

        /// <summary>
        /// GenerateSummary subtracts UncongestedTravelTimeMin from this to get the delay and
        /// divides DistanceMiles by it for the average speed, so both times are in minutes.
        /// </summary>
        public double CurrentTravelTimeMin { get; set; }
        public double UncongestedTravelTimeMin { get; set; }
        public double DistanceMiles { get; set; }

        public List<RouteIncidentData> TrafficIncidents { get; set; }
        public string RoadClosures { get; set; }
        public string SegmentSummary { get; set; }
        public CommonPoint BoundingBoxNW { get; set; }
        public CommonPoint BoundingBoxSE { get; set; }
        public string WidgetMapUrl { get; set; }

        /// <summary>
        /// Starts the three list properties empty so callers can add to them at once;
        /// TrafficIncidents is not set here and stays null until assigned.
        /// </summary>
        public RouteTrafficData()
        {
            TrafficSections = new List<RouteTrafficSection>();
            RoutePoints = new List<CommonPoint>();
            Maneuvers = new List<RouteManeuver>();
        }
    }

    public class RouteTrafficSection
    {
        public List<CommonPoint> Points { get; set; }
        public DrivingSegmentCongestion TrafficType { get; set; }

        public RouteTrafficSection()
        {
            Points = new List<CommonPoint>();
        }
    }

    public class RouteManeuver
    {
        public RouteManeuverType Type { get; set; }
        public string Text { get; set; }
    }

    public class SegmentDetailedTrafficData
    {
        public Guid SegmentId { get; set; }
        public CommonPoint StartPosition { get; set; }
        public CommonPoint EndPosition { get; set; }

        public bool HideWidget { get; set; }
        public string HideWidgetReason { get; set; }
        public string TrafficMapUrl { get; set; }
        public string MapUrl { get; set; }
        public CommonUtils.BoundingBox MapBoundingBox { get; set; }

        public bool AlternateRouteSuggested { get; set; }
        public string SegmentDescription { get; set; }

        public RHWaypointModel StartWaypoint { get; set; }
        public RHWaypointModel EndWaypoint { get; set; }

        public RouteTrafficData IdealRoute { get; set; }
        public List<RouteTrafficData> RecommendedRoutes { get; set; }

        /// <summary>
        /// Returns the first recommended route; Enumerable.First throws InvalidOperationException
        /// when the list is empty, so at least one route must be added first.
        /// </summary>
        public RouteTrafficData RecommendedRoute()
        {
            return RecommendedRoutes.First();
        }

        public SegmentDetailedTrafficData()
        {
            RecommendedRoutes = new List<RouteTrafficData>();
        }
    }

    public class RouteIncidentData
    {
        public CommonPoint Location { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }

        public IncidentType Type { get; set; }
    }

    public class RouteParamData
    {
        /// <summary>
        /// Each flag is false by default, so a new instance asks for none of these options.
        /// </summary>
        public bool AvoidTolls { get; set; }
        public bool UseCarpool { get; set; }
        public bool UseExpressLanes { get; set; }
        public bool AvoidHighways { get; set; }
    }
    
    public class ThumbGenData
    {
        public CommonPoint Center { get; set; }
        public int ZoomLevel { get; set; }
    }
}
