/*
 * Turns a route's timings and a congestion level into alert text for several channels, and
 * classifies congestion from ideal and current trip times. CalculateCongestion gives the level,
 * and GenerateSummary maps it to words through GenerateTrafficDescription and fills the template
 * for the chosen FormattingType. A small image data holder sits alongside.
 */
using System;
using SELRODEX.Common;
using CommonUtils;
using SELRODEX.Data.Mapping.ClientData;

namespace SELRODEX.Data.Mapping
{
    public static class CongestionUtil
    {
        public static string GenerateSummary(RouteTrafficData route, string routeName, FormattingType format, DrivingSegmentCongestion congestionLevel, double impactPercentage = -1, int incidents = 0)
        {
            var congestion = GenerateTrafficDescription(congestionLevel);
            // Delay in minutes is current minus uncongested time; for example 50 and 40 give 10.
            // It is printed unrounded, so fractional times show their decimals.
            var delay = route.CurrentTravelTimeMin - route.UncongestedTravelTimeMin;
            // Plural suffix: only exactly one incident reads singular, so 0 gives "0 incidents".
            string s = incidents == 1 ? "" : "s";

            switch (format)
            {
                case FormattingType.EmailBody:
                    // Placeholder {4} is the segment summary and {3} the average speed in mph,
                    // miles times 60 over minutes, rounded; for example 30 miles in 45 minutes
                    // gives 40.
                    return string.Format("<b>The best current route is {4}, traffic is currently {0}</b>. " +
                            "Your trip should take around <b>{1} minute(s), about {2} minute(s) longer than usual</b>. The average speed on the route is about {3}mph.",
                    congestion, route.CurrentTravelTimeMin, delay, Math.Round((route.DistanceMiles * 60) / route.CurrentTravelTimeMin), route.SegmentSummary);

                case FormattingType.SMS:
                    return $"RouteHero Alert for Route {routeName}: Best route is {route.SegmentSummary} Traffic is {congestion}. Currently, your trip should take {route.CurrentTravelTimeMin}m, about {delay}m longer than usual.";

                case FormattingType.EmailSubject:
                    return string.Format("Traffic report on {0} route - {1}", routeName, congestion);

                case FormattingType.Widget:
                    return string.Format("Traffic is currently <b>{0}</b>.", congestion);

                case FormattingType.AppShort:
                    return $"Best rt: {route.SegmentSummary}, {incidents} incident{s}, {route.CurrentTravelTimeMin} min";

                case FormattingType.AppMessage:
                    return $"Best route is {route.SegmentSummary}, traffic is {congestion}. " +
                    $"{incidents} incident{s} on route, trip should take {route.CurrentTravelTimeMin} min, {delay} more than normal.";

                case FormattingType.AppSubject:
                    return $"{routeName.Truncate(10)} Alert";

                // Any format without a case returns an empty string rather than throwing.
                default:
                    return string.Empty;

            }
        }

        /// <summary>
        /// Gives lower-case wording for the five defined levels and an empty string for any other
        /// value, which leaves a gap in the sentence that uses it.
        /// </summary>
        private static string GenerateTrafficDescription(DrivingSegmentCongestion congestionLevel)
        {
            switch (congestionLevel)
            {                    
                case DrivingSegmentCongestion.NotCongested:
                    return "not congested";                   
                case DrivingSegmentCongestion.SlightlyCongested:
                    return "slightly congested";                    
                case DrivingSegmentCongestion.Congested:
                    return "congested";                  
                case DrivingSegmentCongestion.VeryCongested:
                    return "very congested";                    
                case DrivingSegmentCongestion.ExtremelyCongested:
                    return "extremely congested";                   
                default:
                    return "";                    
            }
        }

        /// <summary>
        /// Divides ideal by current time in floating point and maps the ratio to a level by
        /// descending thresholds; a smaller ratio means more congestion. For example, 40 ideal and
        /// 50 current give 0.8, above 0.71, so Congested; 30 and 60 give 0.5, so
        /// ExtremelyCongested. Comparisons are strict, so a ratio of exactly 0.91 is only
        /// SlightlyCongested.
        /// </summary>
        public static DrivingSegmentCongestion CalculateCongestion(int idealTimeMins, int currentTimeMins)
        {
            var percent = (double)idealTimeMins / currentTimeMins;
            if (percent > 0.91) {
                return DrivingSegmentCongestion.NotCongested;
            }
            if (percent > 0.83) {
                return DrivingSegmentCongestion.SlightlyCongested;
            }
            if (percent > 0.71) {
                return DrivingSegmentCongestion.Congested;
            }
            if (percent > 0.59) {
                return DrivingSegmentCongestion.VeryCongested;
            }
            return DrivingSegmentCongestion.ExtremelyCongested;
        }
    }

    public class ProcessedRouteImageData
    {
        public ProcessedRouteImageData()
        {

        }

        public ProcessedRouteImageData(string routeThumb, string routeWidgetThumb, string thumbJson)
        {
            RouteThumb = routeThumb;
            RouteWidgetThumb = routeWidgetThumb;
            ThumbJson = thumbJson;
        }

        public string RouteThumb { get; set; }
        public string RouteWidgetThumb { get; set; }
        public string ThumbJson { get; set; }

    }
}
