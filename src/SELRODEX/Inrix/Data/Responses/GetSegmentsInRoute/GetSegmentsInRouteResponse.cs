/*
 * XML serializer mappings for a segments-in-route reply: status attributes on the root, plus
 * repeated SegmentResultSet elements, each a Segment with a code, road info, location info and
 * points. The observesDST boolean is marked XmlIgnore and is bound through a string shadow
 * property. Only the exact text "true" reads as true. Names such as Point and Name also exist in
 * sibling namespaces with different shapes, so the namespace in use decides which one a file gets.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses.GetSegmentsInRoute
{
    public class Center
    {

        [XmlAttributeAttribute("latitude")]
        public decimal latitude { get; set; }

        [XmlAttributeAttribute("longitude")]
        public decimal longitude { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Country
    {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class GetSegmentsInRouteResponse
    {
        [XmlAttributeAttribute("copyright")]
        public string copyright { get; set; }

        [XmlAttributeAttribute("createdDate")]
        public string createdDate { get; set; }

        [XmlAttributeAttribute("docType")]
        public string docType { get; set; }

        [XmlAttributeAttribute("responseId")]
        public string responseId { get; set; }

        [XmlAttributeAttribute("statusId")]
        public int statusId { get; set; }

        [XmlAttributeAttribute("statusText")]
        public string statusText { get; set; }

        [XmlAttributeAttribute("versionNumber")]
        public decimal versionNumber { get; set; }

        /// <summary>
        /// Each SegmentResultSet element becomes one Segment. Because XmlElement is placed on a
        /// list, these elements repeat directly under the root with no wrapper.
        /// </summary>
        [XmlElement("SegmentResultSet")]
        public List<Segment> SegmentResultSet { get; set; }
    }

    public class LocationInfo
    {

        [XmlIgnore]
        public bool observesDST { get; set; }

        [XmlAttributeAttribute("observesDST")]
        public string observesDSTString
        {
            // Serializing writes the lowercase words, so a round trip gives back text that the
            // setter accepts.
            get
            {
                if (observesDST == false)
                {
                    return "false";
                }
                return "true";
            }
            set
            {
                // Only the exact lowercase "true" sets the flag; "True" or "1" store false. A
                // missing attribute never calls the setter, so the flag keeps its default of
                // false.
                observesDST = (value == "true");
            }
        }

        /// <summary>
        /// Parsed as an integer, so a fractional offset in the XML makes deserialization throw.
        /// </summary>
        [XmlAttributeAttribute("utcOffsetHours")]
        public int utcOffsetHours { get; set; }

        [XmlElement("Country")]
        public Country Country { get; set; }

        [XmlElement("Center")]
        public Center Center { get; set; }
    }


    public class Name
    {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Point
    {

        [XmlAttributeAttribute("latitude")]
        public decimal latitude { get; set; }

        [XmlAttributeAttribute("longitude")]
        public decimal longitude { get; set; }

        [XmlAttributeAttribute("sequence")]
        public int sequence { get; set; }

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class RoadInfo
    {

        [XmlAttributeAttribute("FRCLevel")]
        public int FRCLevel { get; set; }

        /// <summary>
        /// Stored as a decimal, so any fractional part of the attribute is kept.
        /// </summary>
        [XmlAttributeAttribute("length")]
        public decimal length { get; set; }

        [XmlAttributeAttribute("refSpeed")]
        public int refSpeed { get; set; }

        [XmlElement("Name")]
        public Name Name { get; set; }
    }

    public class Segment
    {

        [XmlAttributeAttribute("code")]
        public int code { get; set; }

        [XmlAttributeAttribute("type")]
        public string type { get; set; }

        [XmlElement("RoadInfo")]
        public RoadInfo RoadInfo { get; set; }

        [XmlElement("LocationInfo")]
        public LocationInfo LocationInfo { get; set; }

        /// <summary>
        /// Each repeated Points element binds directly to one Point that carries latitude,
        /// longitude and sequence attributes; there is no inner Point level.
        /// </summary>
        [XmlElement("Points")]
        public List<Point> Points { get; set; }
    }
}
