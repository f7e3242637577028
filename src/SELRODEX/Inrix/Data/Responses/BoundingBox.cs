/*
 * Maps a BoundingBox XML element whose Corner1 and Corner2 attributes each hold two
 * comma-separated numbers. ToCommon turns these into the shared CommonUtils.BoundingBox, with
 * Corner1 as SouthEast and Corner2 as NorthWest.
 */
using CommonUtils;
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class BoundingBox
    {

        [System.Xml.Serialization.XmlAttributeAttribute("Corner1")]
        public string Corner1 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Corner2")]
        public string Corner2 { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// Both corners must be non-null and hold at least two comma-separated parts, or this
        /// throws; any parts after the second are ignored. For example, "47.6,-122.3" gives 47.6
        /// and -122.3, which are passed to CommonPoint in that order.
        /// </summary>
        public CommonUtils.BoundingBox ToCommon()
        {
            var corner1Coords = Corner1.Split(',');
            var corner2Coords = Corner2.Split(',');

            // Corners always use a decimal point, such as "47.6", so they parse with the invariant
            // culture.
            var southEast = new SELRODEX.Common.CommonPoint(double.Parse(corner1Coords[0], CultureInfo.InvariantCulture), double.Parse(corner1Coords[1], CultureInfo.InvariantCulture));
            var northWest = new SELRODEX.Common.CommonPoint(double.Parse(corner2Coords[0], CultureInfo.InvariantCulture), double.Parse(corner2Coords[1], CultureInfo.InvariantCulture));

            return new CommonUtils.BoundingBox
            {
                SouthEast = southEast,
                NorthWest = northWest
            };
        }
    }
}
