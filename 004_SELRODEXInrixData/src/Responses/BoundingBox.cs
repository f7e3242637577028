using CommonUtils;
using System;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    /// <summary>
    /// Corners arrive as attributes shaped like "lat,lon".
    /// </summary>
    public class BoundingBox
    {

        [System.Xml.Serialization.XmlAttributeAttribute("Corner1")]
        public string Corner1 { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("Corner2")]
        public string Corner2 { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }

        /// <summary>
        /// The first number of each corner is taken as latitude and the second as longitude.
        /// </summary>
        public CommonUtils.BoundingBox ToCommon()
        {
            // Throws if a corner attribute is missing or has fewer than two parts.
            var startCoords = Corner1.Split(',');
            var appendCoords = Corner2.Split(',');

            // Parses with the current culture, so a decimal-comma locale misreads "47.6".
            var southEast = new SELRODEX.Common.CommonPoint(double.Parse(startCoords[0]), double.Parse(startCoords[1]));
            var northWest = new SELRODEX.Common.CommonPoint(double.Parse(appendCoords[0]), double.Parse(appendCoords[1]));

            return new CommonUtils.BoundingBox
            {
                SouthEast = southEast,
                NorthWest = northWest
            };
        }
    }
}
