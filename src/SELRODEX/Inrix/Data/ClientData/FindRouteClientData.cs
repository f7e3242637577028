/*
 * Client-facing result of a route search: a list of candidate routes, each with its points, an
 * integer id, a name, a travel time, a distance and a cache id. Both constructors start their
 * lists empty.
 */
using System.Collections.Generic;

namespace SELRODEX.Inrix.Data.ClientData
{
    public class FindRouteClientData
    {
        public List<FindRouteClientRoute> Routes { get; set; }

        public FindRouteClientData()
        {
            Routes = new List<FindRouteClientRoute>();
        }
    }

    public class FindRouteClientRoute
    {
        /// <summary>
        /// Each inner list holds the decimal coordinates of one point.
        /// </summary>
        public List<List<decimal>> RoutePoints { get; set; }

        public int RouteId { get; set; }

        public string Name { get; set; }

        public double TravelTime { get; set; }

        public double Distance { get; set; }

        public string CacheId { get; set; }

        public FindRouteClientRoute()
        {
            RoutePoints = new List<List<decimal>>();
        }
    }
}
