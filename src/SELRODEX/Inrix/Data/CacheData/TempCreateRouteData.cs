/*
 * Holds the working state of a route being built: waypoints, lists of client segments grouped per
 * route segment, serialized route and thumbnail strings, and start and end details. The
 * constructors of the two list-holding types create empty lists, so callers can add items at once
 * without null checks. LocationPoint is a plain record of a name and a latitude and longitude
 * pair.
 */
using System.Collections.Generic;

namespace SELRODEX.Inrix.Data.CacheData
{
    public class TempCreateRouteData
    {
        public List<LocationPoint> WayPoints { get; set; }

        public List<RouteSegmentList> SegmentLists { get; set; }

        public string RouteDataJson { get; set; }

        public string RoutePointsJson { get; set; }

        public string StartPoint { get; set; }
        public string StartName { get; set; }

        public string EndPoint { get; set; }
        public string EndName { get; set; }

        public int RouteMinutes { get; set; }

        public string RouteThumb { get; set; }
        public string RouteWidgetThumb { get; set; }

        public string RouteMatchString { get; set; }

        public string ThumbJson { get; set; }

        public TempCreateRouteData()
        {
            WayPoints = new List<LocationPoint>();
            SegmentLists = new List<RouteSegmentList>();
        }
    }

    public class RouteSegmentList
    {
        /// <summary>
        /// The items are client-side SegmentClientData objects, whose Points are lists of decimals
        /// rather than LocationPoint values.
        /// </summary>
        public List<ClientData.SegmentClientData> Segments { get; set; }

        public int RouteSegmentIndex { get; set; }

        public RouteSegmentList()
        {
            Segments = new List<ClientData.SegmentClientData>();
        }
    }

    public class LocationPoint
    {
        public string Name { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
    }
}
