/*
 * Shared string and number constants for the traffic code: configuration key names, cache key
 * names and prefixes, starting URLs, server-path type strings, widget image size, and the tile-key
 * format string.
 */
namespace SELRODEX.Inrix.Data
{
    public class InrixConstants
    {
        /// <summary>
        /// There are two consumer/vendor key pairs, one plain and one XD, each used to look up its
        /// own settings.
        /// </summary>
        public const string ConfigInrixConsumerIdKey = "InrixConsumerId";
        public const string ConfigInrixVendorIdKey = "InrixVendorId";

        public const string ConfigInrixXDConsumerIdKey = "InrixXDConsumerId";
        public const string ConfigInrixXDVendorIdKey = "InrixXDVendorId";

        /// <summary>
        /// Auth tokens and base URLs get separate cache keys for the plain and XD variants, so the
        /// two variants never overwrite each other's entries.
        /// </summary>
        public const string RedisInrixXDAuthTokenKey = "InrixXDAuthKey";
        public const string RedisInrixAuthTokenKey = "InrixAuthKey";

        public const string RedisInrixTileBaseUrl = "InrixTileBase";
        public const string RedisInrixTrafficBaseUrl = "InrixTrafficBase";

        public const string RedisInrixXDTrafficBaseUrl = "InrixXDTrafficBase";

        public const string RedisInrixTilePathType = "TTS";
        public const string RedisInrixTrafficPathType = "API";

        public const string InrixInitUrl = "http://na-api2.inrix.com/";
        public const string InrixXDInitUrl = "http://na-api.beta.inrix.com/";
        /// <summary>
        /// KeyGen.TrafficCamKey appends the camera id directly to this prefix, so camera 42 gives
        /// "InrixTrafficCamImg42".
        /// </summary>
        public const string RedisTrafficCamPrefix = "InrixTrafficCamImg";

        public const double RedisDetailedDrivingTrafficExpires = 2.0;
        public const string RedisDetailedDrivingTrafficPrefix = "InrixDetailedDrivingRouteTrafficData";

        public const string RedisDrivingRouteWidgetPrefix = "InrixWidgetRouteData";
        public const double RedisDrivingRouteWidgetExpires = 2.0;

        public const int RouteWidgetImageHeight = 250;
        public const int RouteWidgetImageWidth = 500;

        /// <summary>
        /// KeyGen.TrafficTileKey fills the seven slots in order: latitude, longitude, height,
        /// width, zoom, opacity, and 1 or 0 for PNG.
        /// </summary>
        public const string RedisTrafficTileFormat = "TrafficTile-{0}-{1}-{2}-{3}-{4}-{5}-{6}";


        public const int LocationNotFoundCode = 503;
    }
}
