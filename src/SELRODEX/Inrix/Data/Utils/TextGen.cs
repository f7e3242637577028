/*
 * Builds human-readable traffic messages for email, SMS, widget and app formats. It combines a
 * route's travel times, speed and summary text with a congestion phrase from
 * GenerateTrafficDescription. The extra delay is travel time minus uncongested time, and the word
 * "incident" gets an "s" unless the count is exactly 1.
 */
using SELRODEX.Inrix.Data.ClientData;
using SELRODEX.Inrix.Data.Responses;
using Humanizer;

namespace SELRODEX.Inrix.Data.Utils
{
    public static class TextGen
    {
        public enum FormattingType
        {
            SMS,
            EmailBody,
            EmailSubject,
            Widget,
            AppShort,
            AppMessage,
            AppSubject
        }

        /// <summary>
        /// The EmailBody, SMS, AppShort and AppMessage formats read route.Summary.Text.Value, so
        /// these need a non-null summary text. EmailSubject, Widget and AppSubject do not read the
        /// route summary. Every enum value has a case, so the empty-string default is reached only
        /// for values cast from outside the enum.
        /// </summary>
        public static string GenerateSummary(
            Route route,
            string routeName,
            FormattingType format,
            DrivingSegmentCongestion congestionLevel,
            double impactPercentage = -1,
            int incidents = 0)
        {
            var congestion = GenerateTrafficDescription(congestionLevel);

            // This can be zero or negative if the route runs faster than its uncongested time. It
            // appears as it stands, for example "about -2 minute(s) longer".
            var extraTime = (route.travelTimeMinutes - route.uncongestedTravelTimeMinutes);
            // A count of 1 gives "1 incident", while 0 or 3 give "0 incidents" or "3 incidents".
            var incidentString = incidents == 1 ? "" : "s";

            switch (format)
            {
                case FormattingType.EmailBody:
                    // The placeholders are not in argument order: {4} is the route's summary text,
                    // and {0} to {3} are the congestion phrase, travel time, extra time and
                    // average speed.
                    return
                        string.Format(
                            "<b>The best current route is {4}, traffic is currently {0}</b>. Your trip should take around <b>{1} minute(s), about {2} minute(s) longer than usual</b>. The average speed on the route is about {3}mph.",
                            congestion, route.travelTimeMinutes,
                            extraTime, route.averageSpeed, route.Summary.Text.Value);
                case FormattingType.SMS:
                    return
                        string.Format(
                            "RouteHero Alert for Route {0}: Best route is {4} Traffic is {1}. Currently, your trip should take {2}m, about {3}m longer than usual.",
                            routeName, congestion, route.travelTimeMinutes,
                            extraTime, route.Summary.Text.Value);
                case FormattingType.EmailSubject:
                    return string.Format("Traffic report on {0} route - {1}", routeName, congestion);
                case FormattingType.Widget:
                    return string.Format("Traffic is currently <b>{0}</b>.", congestion);
                case FormattingType.AppShort:
                    // With summary "I-5", 2 incidents and 30 minutes, this gives "Best rt: I-5, 2
                    // incidents, 30 min".
                    return
                       string.Format("Best rt: {0}, {1} incident{2}, {3} min", route.Summary.Text.Value, incidents,
                            incidentString,route.travelTimeMinutes);
                case FormattingType.AppMessage:
                    return
                      string.Format("Best route is {0}, traffic is {1}. ", route.Summary.Text.Value,
                           congestion) + string.Format("{0} incident{1} on route, trip should take {2} min, {3} more than normal.",
                           incidents,incidentString, route.travelTimeMinutes, extraTime);
                case FormattingType.AppSubject:
                    // Humanizer's Truncate shortens names longer than ten characters so the
                    // subject stays short.
                    return string.Format("{0} Alert", routeName.Truncate(10));
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps each of the five congestion levels to a lowercase phrase, and any other value to an
        /// empty string.
        /// </summary>
        private static string GenerateTrafficDescription(DrivingSegmentCongestion congestionLevel)
        {
            switch (congestionLevel)
            {
                case (DrivingSegmentCongestion.NotCongested):
                    return "not congested";
                case (DrivingSegmentCongestion.SlightlyCongested):
                    return "slightly congested";
                case (DrivingSegmentCongestion.Congested):
                    return "congested";
                case (DrivingSegmentCongestion.VeryCongested):
                    return "very congested";
                case (DrivingSegmentCongestion.ExtremelyCongested):
                    return "extremely congested";
                default:
                    return "";
            }
        }
    }
}
