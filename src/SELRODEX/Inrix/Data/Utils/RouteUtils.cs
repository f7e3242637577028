/*
 * Compares route titles, ignoring surrounding whitespace and letter case. One overload searches a
 * route list by its summary text, and the other compares two titles directly.
 */
using SELRODEX.Inrix.Data.Responses;
using System;
using System.Collections.Generic;

namespace SELRODEX.Inrix.Data.Utils
{
    public static class RouteUtils
    {
        /// <summary>
        /// Returns the index of the first route whose Summary.Text.Value matches, or -1 for no
        /// match or an empty list. For example, "  I-5 N " matches "i-5 n". Every route scanned
        /// must have a non-null summary text.
        /// </summary>
        public static int FindRouteMatch(List<Route> routes, string matchingString)
        {
            var i = 0;

            foreach (var route in routes)
            {
                if (route.Summary.Text.Value.Trim().ToLower() == matchingString.Trim().ToLower())
                {
                    return i;
                }
                i++;
            }

            return -1;
        }

        public static bool FindRouteMatch(string routeTitle1, string routeTitle2)
        {
            return routeTitle1.Trim().ToLower() == routeTitle2.Trim().ToLower();
        }
    }
}
