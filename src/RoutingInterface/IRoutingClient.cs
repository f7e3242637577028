/*
 * Declares the routing service contract. It covers finding routes between two described
 * coordinates, optionally with traffic and routing preferences and a cancellation token. It also
 * covers listing incidents near a path of points and geocoding both ways into the same result
 * type, and implementations must be disposed.
 */
using SELRODEX.Common;
using SELRODEX.Data.Mapping.ClientData;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RoutingInterface
{
    public interface IRoutingClient : IDisposable
    {
        Task<List<RouteTrafficData>> FindRoute(double lat1, double lon1, string desc1, double lat2, double lon2, string desc2, bool useTraffic, RouteParamData routeParams, CancellationToken token, int maxRoutes = 0, bool getRoutePoints = true);

        Task<List<RouteIncidentData>> GetIncidentsInCorridor(List<CommonPoint> points, double distanceFromLineMiles, CancellationToken token);

        Task<ForwardGeocodeClientData> ForwardGeocoding(string query);
        Task<ForwardGeocodeClientData> ReverseGeocoding(double lat, double lon);
    }
}
