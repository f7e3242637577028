/*
 * Builds cache key strings for camera images, route widgets, detailed route traffic and traffic
 * tiles. Each key joins a prefix or format from InrixConstants with its inputs, and numbers and
 * GUIDs are formatted with the current culture.
 */
using SELRODEX.Common;
using System;

namespace SELRODEX.Inrix.Data.Utils
{
    public static class KeyGen
    {
        public static string TrafficCamKey(int cameraId)
        {
            return string.Format("{0}{1}", InrixConstants.RedisTrafficCamPrefix, cameraId);
        }

        /// <summary>
        /// The location is appended only for dynamic routes that have a location. A static route
        /// therefore has one key whatever the location, while a dynamic one gets a key per
        /// "lat,lon", such as "...&lt;guid&gt;47.6,-122.3".
        /// </summary>
        public static string DrivingRouteWidgetKey(Guid routeId, bool isDynamic, CommonPoint location)
        {
            return string.Format("{0}{1}{2}",
                InrixConstants.RedisDrivingRouteWidgetPrefix,
                routeId, (isDynamic && location != null) ? location.Lat + "," + location.Lon : "");
        }

        /// <summary>
        /// This uses the same layout as DrivingRouteWidgetKey with a different prefix, so the two
        /// caches never share a key for the same route.
        /// </summary>
        public static string DetailedDrivingRouteTrafficKey(Guid routeId, bool isDynamic, CommonPoint location)
        {
            return string.Format("{0}{1}{2}",
                InrixConstants.RedisDetailedDrivingTrafficPrefix,
                routeId, (isDynamic && location != null) ? location.Lat + "," + location.Lon : "");
        }
        
        /// <summary>
        /// centerPoint must be non-null. With the defaults, center 47.6,-122.3, height and width
        /// 256 and zoom 12 give "TrafficTile-47.6--122.3-256-256-12-50-1"; passing getPNG false
        /// changes the final field to 0.
        /// </summary>
        public static string TrafficTileKey(CommonPoint centerPoint, int height, int width, int zoom, int opacity = 50, bool getPNG = true)
        {

            return string.Format(InrixConstants.RedisTrafficTileFormat
                , centerPoint.Lat
                , centerPoint.Lon
                , height
                , width
                , zoom
                , opacity
                , getPNG ? 1 : 0);
        }
    }
}
