/*
 * Builds the traffic summary for one route segment from route-search responses: always for the
 * ideal route, and for the traffic-enabled alternate only when useAlt is set. The constructor
 * creates each RouteTraffic before it calls UpdateRouteTraffic. That method picks its target by
 * the alt flag and fills in travel times, de-duplicated incidents, closures, a congestion level
 * and generated text. RecommendedRoute returns the alternate only when it was both suggested and
 * built; otherwise it returns the ideal route.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELRODEX.Inrix.Data.ClientData
{
    public class FindSegmentWidgetData
    {
        public Guid SegmentId { get; set; }

        public SELRODEX.Common.CommonPoint StartPosition { get; set; }
        public SELRODEX.Common.CommonPoint EndPosition { get; set; }
        
        public string TrafficMapUrl { get; set; }
        public string MapUrl { get; set; }

        public CommonUtils.BoundingBox MapBoundingBox { get; set; }

        public bool AlternateRouteSuggested { get; set; }

        public string SegmentDescription { get; set; }

        public SELRODEX.Data.Internal.Models.Routes.RHWaypointModel StartWaypoint { get; set; }
        public SELRODEX.Data.Internal.Models.Routes.RHWaypointModel EndWaypoint { get; set; }

        public RouteTraffic IdealRouteTraffic { get; set; }

        public RouteTraffic AltRouteTraffic { get; set; }

        /// <summary>
        /// Falls back to IdealRouteTraffic, which is null for objects made with the parameterless
        /// constructor.
        /// </summary>
        public RouteTraffic RecommendedRoute()
        {
            if (AlternateRouteSuggested && AltRouteTraffic != null)
            {
                return AltRouteTraffic;
            }
            return IdealRouteTraffic;
        }

        public FindSegmentWidgetData()
        {
        }

        public FindSegmentWidgetData(Responses.Route idealRoute, Responses.Route trafficEnabledRte, Responses.FindRouteResponse idealResponse, Responses.FindRouteResponse altResponse, Guid segmentId, string routeName, bool useAlt)
            : this()
        {
            SegmentId = segmentId;
            // This must be assigned before UpdateRouteTraffic runs, because that method writes
            // into the property it selects and does not create one.
            IdealRouteTraffic = new RouteTraffic();
            UpdateRouteTraffic(false, idealRoute, idealResponse, routeName);

            if (useAlt)
            {
                AlternateRouteSuggested = true;
                AltRouteTraffic = new RouteTraffic();
                // The alternate is built from trafficEnabledRte and altResponse, not from the
                // ideal route's data.
                UpdateRouteTraffic(true, trafficEnabledRte, altResponse, routeName);
            }
        }

        private void UpdateRouteTraffic(bool alt, Responses.Route route, Responses.FindRouteResponse response, string routeName)
        {
            var rt = alt ? AltRouteTraffic : IdealRouteTraffic;
            // Summary, its Text and its Value are dereferenced with no null tests, so each route
            // must carry summary text.
            rt.SegmentSummary = route.Summary.Text.Value;
            rt.CurrentTravelTime = route.travelTimeMinutes;
            rt.UncongestedTravelTime = route.uncongestedTravelTimeMinutes;
            // Incidents come from the whole response, not from the route, so the ideal and
            // alternate summaries each draw on their own response.
            if (response.InrixIncidents != null && response.InrixIncidents.InrixIncidentsIncident != null)
            {
                // Repeated incidents are merged with IncidentComparer before mapping. The raw type
                // is cast straight to IncidentType, so a code outside the enum keeps its raw
                // numeric value.
                rt.TrafficIncidents = response.InrixIncidents
                    .InrixIncidentsIncident
                    .Distinct(new Responses.IncidentComparer())
                    .Select(i => new IncidentData { Description = i.ShortDesc.Value, Type = (IncidentType)i.type, Location = new Common.CommonPoint((double)i.latitude, (double)i.longitude) })
                    .ToList();
            }
            else
            {
                rt.TrafficIncidents = new List<IncidentData>();
            }

            // The closure text is kept only when hasClosures is true; otherwise the field is the
            // empty string, never null.
            rt.RoadClosures = route.hasClosures ? route.hasClosuresString : string.Empty;

            // Both travel times must already be set, because the congestion level is computed by
            // reading them back from rt.
            rt.CongestionLevel = Utils.CongestionUtil.CalculateCongestion(rt.UncongestedTravelTime, rt.CurrentTravelTime);
            // This reads the congestion level set on the line above, so the two lines must stay in
            // this order.
            rt.TrafficDescription = Utils.TextGen.GenerateSummary(route, routeName, Utils.TextGen.FormattingType.Widget, rt.CongestionLevel, -1, 0);
        }
    }

    public class IncidentData
    {
        public SELRODEX.Common.CommonPoint Location { get; set; }

        public string Description { get; set; }

        public IncidentType Type { get; set; }
    }
}
