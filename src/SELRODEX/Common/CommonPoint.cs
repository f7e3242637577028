namespace SELRODEX.Common
{
    /// <summary>
    /// A point on the map, latitude and longitude in degrees.
    /// </summary>
    public class CommonPoint
    {
        public CommonPoint(double lat, double lon)
        {
            Lat = lat;
            Lon = lon;
        }

        public double Lat { get; set; }
        public double Lon { get; set; }
    }
}
