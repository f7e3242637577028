/*
 * Extension methods that turn one maneuver, or a list of maneuvers, into RouteManeuver objects.
 * Only the instruction text is kept.
 */
using SELRODEX.Inrix.Data.ClientData;
using SELRODEX.Inrix.Data.Responses;
using System.Collections.Generic;
using System.Linq;

namespace SELRODEX.Inrix.Data.Utils
{
    public static class ToCommonUtil
    {
        public static List<RouteManeuver> ToCommon(this Maneuvers maneuvers)
        {
            // Keeps the order of the list; the Maneuver list and each maneuver's text must be
            // non-null.
            return maneuvers.Maneuver.Select(m => new RouteManeuver { Text = m.text.Value }).ToList();
        }

        public static RouteManeuver ToCommon(this Maneuver maneuver)
        {
            return new RouteManeuver { Text = maneuver.text.Value };
        }
    }
}
