/*
 * Describes one dashboard widget: what it displays, its size, title and order on the dashboard,
 * plus an optional route, an end waypoint or location string, and a station list.
 */
using SELRODEX.Data.Internal.Models.Routes;
using System;

namespace SELRODEX.Data.Internal.Models.Dashboard
{
    public enum WidgetDisplayEnum
    {
        MetroRailStation,
        DrivingRoute,
        MetroRailRoute,
        MetroBusRoute,
        BicycleRoute,
        WalkingRoute,
        MixedRoute,
        MetroMap,
        BusFinder,
        TrafficMap,
        TrafficCam,
        Road
    }

    public enum WidgetSize
    {
        Small, DoubleTall, DoubleWide
    }

    public class BaseWidgetModel
    {
        public long Id { get; set; }
        /// <summary>
        /// Nullable, so a widget need not refer to a saved route.
        /// </summary>
        public Guid? RouteId { get; set; }
        /// <summary>
        /// Holds one WidgetDisplayEnum value; that enum is not marked Flags, so values are not
        /// combined.
        /// </summary>
        public WidgetDisplayEnum Types { get; set; }
        public WidgetSize Size { get; set; }
        public String Title { get; set; }
        public int Order { get; set; }
        public RHWaypointModel EndWaypoint { get; set; }
        public string EndLocationString { get; set; }
        public string StationIds { get; set; }
    }

    
}
