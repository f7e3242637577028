/*
 * Whole-route widget payload that bundles the per-segment traffic data with a hide flag and its
 * reason. RouteTraffic is the per-route summary that each segment holds for its ideal route and
 * its alternate route.
 */
using System;
using System.Collections.Generic;

namespace SELRODEX.Inrix.Data.ClientData
{
    public class FindRouteWidgetData
    {
        public DateTime DateObtained { get; set; }
        public Guid RouteId { get; set; }
        public string RouteName { get; set; }

        public List<FindSegmentWidgetData> SegmentData { get; set; }

        public bool HideWidget { get; set; }

        public string HideWidgetReason { get; set; }

        public FindRouteWidgetData()
        {
            SegmentData = new List<FindSegmentWidgetData>();
            // The timestamp is taken in UTC when the object is constructed.
            DateObtained = DateTime.UtcNow;
        }
    }

    public class RouteTraffic
    {
        public DrivingSegmentCongestion CongestionLevel { get; set; }
        public string TrafficDescription { get; set; }
        /// <summary>
        /// Minutes, copied from route.travelTimeMinutes by FindSegmentWidgetData.
        /// </summary>
        public int CurrentTravelTime { get; set; }
        public int UncongestedTravelTime { get; set; }
        public List<IncidentData> TrafficIncidents { get; set; }
        public string RoadClosures { get; set; }
        public string SegmentSummary { get; set; }
    }
}
