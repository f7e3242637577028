/*
 * Extends the segment widget data with the full geometry of the traffic-enabled route: its points,
 * its maneuver texts, and sections graded by speed bucket. The base constructor runs first and
 * fills the traffic summaries for the ideal route and, when useAlt is set, the alternate route.
 * This constructor then reads only trafficEnabledRte. Each RouteSpeedBucket in it becomes one
 * RouteTrafficSection, whose numeric bucket is mapped to a traffic level.
 */
using SELRODEX.Common;
using SELRODEX.Inrix.Data.Responses;
using SELRODEX.Inrix.Data.Responses.FindRoute;
using SELRODEX.Inrix.Data.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELRODEX.Inrix.Data.ClientData
{
    public class DetailedRouteTrafficData : FindSegmentWidgetData
    {
        public List<RouteTrafficSection> TrafficSections { get; set; }
        public List<CommonPoint> RoutePoints { get; set; }

        public List<RouteManeuver> Maneuvers { get; set; }

        public DetailedRouteTrafficData()
            : base()
        {
            Maneuvers = new List<RouteManeuver>();
            RoutePoints = new List<CommonPoint>();
            TrafficSections = new List<RouteTrafficSection>();
        }

        public DetailedRouteTrafficData(Responses.Route idealRoute, Responses.Route trafficEnabledRte, Responses.FindRouteResponse idealResponse, Responses.FindRouteResponse altResponse, Guid segmentId, string routeName, bool useAlt)
            : base(idealRoute, trafficEnabledRte, idealResponse, altResponse, segmentId, routeName, useAlt)
        {

            // Decimal coordinates are cast to double for CommonPoint. trafficEnabledRte.Points is
            // read with no null test, so the route must carry a point list.
            RoutePoints = trafficEnabledRte.Points.Select(p => new CommonPoint((double)p.latitude, (double)p.longitude)).ToList();

            // A missing maneuver list gives an empty list, never null, so clients can always
            // iterate Maneuvers.
            Maneuvers = trafficEnabledRte.Maneuvers != null ? trafficEnabledRte.Maneuvers.ToCommon() : new List<RouteManeuver>();

            TrafficSections = new List<RouteTrafficSection>();
            // Both the wrapper element and its inner list are optional in the deserialized XML; if
            // either is null, TrafficSections stays empty.
            if (trafficEnabledRte.RouteSpeedBuckets != null && trafficEnabledRte.RouteSpeedBuckets.RouteSpeedBucket != null)
            {
                foreach (var r in trafficEnabledRte.RouteSpeedBuckets.RouteSpeedBucket)
                {
                    TrafficSections.Add(new RouteTrafficSection(r));
                }
            }
        }
    }

    public class RouteTrafficSection
    {
        public List<CommonPoint> Points { get; set; }

        public RouteTrafficSectionEnum TrafficType { get; set; }

        public RouteTrafficSection()
        {
            Points = new List<CommonPoint>();
        }

        public RouteTrafficSection(RouteSpeedBucket speedBucket)
            : this()
        {
            var bucket = speedBucket.speedBucket;
            // The bucket numbers run opposite to the enum values: bucket 0 becomes MajorTraffic
            // (3), 1 becomes ModerateTraffic (2) and 2 becomes MildTraffic (1). Any other value,
            // such as 3 or -1, falls to NoTraffic.
            switch (bucket)
            {
                case 0: TrafficType = RouteTrafficSectionEnum.MajorTraffic;
                    break;
                case 1: TrafficType = RouteTrafficSectionEnum.ModerateTraffic;
                    break;
                case 2: TrafficType = RouteTrafficSectionEnum.MildTraffic;
                    break;
                default: TrafficType = RouteTrafficSectionEnum.NoTraffic;
                    break;
            }

            // RouteSpeedBucketPoints and its list are read with no null test, so every bucket must
            // include a Points element. Points are added in document order, and their sequence
            // attribute is not used.
            foreach (var p in speedBucket.RouteSpeedBucketPoints.RouteSpeedBucketPointsPoint)
            {
                Points.Add(new CommonPoint((double)p.latitude, (double)p.longitude));
            }
        }
    }

    public enum RouteTrafficSectionEnum
    {
        NoTraffic = 0,
        MildTraffic = 1,
        ModerateTraffic = 2,
        MajorTraffic = 3
    }
}
