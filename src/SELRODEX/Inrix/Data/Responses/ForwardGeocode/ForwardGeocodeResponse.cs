/*
 * XML serializer mappings for a forward-geocode reply. Root attributes carry status and metadata,
 * and a Matches element holds one location match whose formatted address and point are both plain
 * text.
 */
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses.ForwardGeocode
{
    public class FormattedAddress
    {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class ForwardGeocodeResponse
    {

        [XmlAttributeAttribute("docType")]
        public string docType { get; set; }

        [XmlAttributeAttribute("copyright")]
        public string copyright { get; set; }

        /// <summary>
        /// The attribute is parsed as a decimal, so non-numeric text makes deserialization throw.
        /// </summary>
        [XmlAttributeAttribute("versionNumber")]
        public decimal versionNumber { get; set; }

        [XmlAttributeAttribute("createdDate")]
        public string createdDate { get; set; }

        [XmlAttributeAttribute("statusId")]
        public int statusId { get; set; }

        [XmlAttributeAttribute("statusText")]
        public string statusText { get; set; }

        [XmlAttributeAttribute("responseId")]
        public string responseId { get; set; }

        [XmlElement("Matches")]
        public Matches Matches { get; set; }
    }

    public class LocationMatch
    {

        [XmlElement("FormattedAddress")]
        public FormattedAddress FormattedAddress { get; set; }

        [XmlElement("Point")]
        public Point Point { get; set; }
    }

    public class Matches
    {

        /// <summary>
        /// This is declared as a single object rather than a list, so the type holds at most one
        /// match.
        /// </summary>
        [XmlElement("LocationMatch")]
        public LocationMatch LocationMatch { get; set; }
    }

    public class Point
    {

        /// <summary>
        /// The point arrives as text only; its coordinates stay in this string and are not split
        /// into numbers here.
        /// </summary>
        [XmlTextAttribute()]
        public string Value { get; set; }
    }


}
