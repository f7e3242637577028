/*
 * XML serializer mappings for the speed-bucket part of a route response. It is a list of buckets,
 * each with an integer level, start and end offsets, and its own point list. The element and
 * attribute names are fixed by the attributes, so renaming a property does not change which XML it
 * reads.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses.FindRoute
{
    public class EndOffset
    {

        [XmlTextAttribute()]
        public int Value { get; set; }
    }

    public class RouteSpeedBucket
    {
        /// <summary>
        /// RouteTrafficSection turns this integer into a traffic level; any value other than 0, 1
        /// or 2 means no traffic.
        /// </summary>
        [XmlAttributeAttribute("speedBucket")]
        public int speedBucket { get; set; }

        [XmlElement("StartOffset")]
        public StartOffset StartOffset { get; set; }

        [XmlElement("EndOffset")]
        public EndOffset EndOffset { get; set; }

        [XmlElement("Points")]
        public RouteSpeedBucketPoints RouteSpeedBucketPoints { get; set; }
    }

    public class RouteSpeedBucketPoints
    {
        [XmlElement("Point")]
        public List<RouteSpeedBucketPointsPoint> RouteSpeedBucketPointsPoint { get; set; }
    }

    public class RouteSpeedBucketPointsPoint
    {
        [XmlAttributeAttribute("sequence")]
        public int sequence { get; set; }

        [XmlAttributeAttribute("latitude")]
        public decimal latitude { get; set; }

        [XmlAttributeAttribute("longitude")]
        public decimal longitude { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class RouteSpeedBuckets
    {

        [XmlElement("RouteSpeedBucket")]
        public List<RouteSpeedBucket> RouteSpeedBucket { get; set; }
    }

    public class StartOffset
    {

        [XmlTextAttribute()]
        public int Value { get; set; }
    }
}
