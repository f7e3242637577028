/*
 * Computes surface distances in miles between map points, treating the earth as a sphere with a
 * radius of 3958.8 miles.
 */
using System;
using SELRODEX.Common;

namespace CommonUtils
{
    public static class PolylineUtils
    {
        private const double EarthRadiusMiles = 3958.8;

        /// <summary>
        /// Great-circle distance between two points in miles, by the haversine formula.
        /// </summary>
        public static double Distance(CommonPoint from, CommonPoint to)
        {
            var dLat = ToRadians(to.Lat - from.Lat);
            var dLon = ToRadians(to.Lon - from.Lon);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                    Math.Cos(ToRadians(from.Lat)) * Math.Cos(ToRadians(to.Lat)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            // Example: for two points one degree of latitude apart, a = sin²(0.5°) ≈ 7.6e-5, the
            // central angle is ≈ 0.01745 rad, and the result is ≈ 69.1 miles.
            return EarthRadiusMiles * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
