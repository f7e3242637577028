/*
 * Maps maneuver elements from a route reply: each Maneuver has origin and destination names,
 * instruction text and signage, plus attributes for action, heading, distance, position and
 * sequence. Maneuvers gathers the repeated <Maneuver> elements. Two optional attributes,
 * collapsedSegmentCount and signage inferred, are kept as nullable values and reach the XML
 * through string proxy properties. In this way, a missing or blank attribute reads as null rather
 * than failing to parse.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class Maneuver
    {

        [System.Xml.Serialization.XmlElementAttribute("Origin")]
        public Origin Origin { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Destination")]
        public ManeuverDestination ManeuverDestination { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("text")]
        public text text { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Signage")]
        public Signage Signage { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string action { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string compassHeading { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal distance { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal latitude { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal longitude { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int sequence { get; set; }

        /// <summary>
        /// The serializer skips this typed value; collapsedSegmentCountString below carries it to
        /// and from the XML attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int? collapsedSegmentCount { get; set; }

        /// <summary>
        /// This proxy writes "" when the count is null and otherwise writes the invariant digits,
        /// so 3 gives "3". On read, a blank or whitespace value gives null, and any other value
        /// goes through int.Parse.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("collapsedSegmentCount")]
        public string collapsedSegmentCountString
        {
            get
            {
                if(collapsedSegmentCount.HasValue)
                    return collapsedSegmentCount.Value.ToString(CultureInfo.InvariantCulture);

                return "";
            }
            set
            {
                if(string.IsNullOrWhiteSpace(value))
                    collapsedSegmentCount = null;
                else
                    collapsedSegmentCount = int.Parse(value);
            }
        }
    }

    /// <summary>
    /// The destination uses the same "Primary" element name as Origin but maps it to its own type.
    /// It allows any number of &lt;Alternate&gt; elements directly under it, plus a roadClass
    /// attribute.
    /// </summary>
    public class ManeuverDestination
    {

        [System.Xml.Serialization.XmlElementAttribute("Primary")]
        public DestinationPrimary DestinationPrimary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Alternate")]
        public List<Alternate> Alternate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int roadClass { get; set; }
    }




    /// <summary>
    /// The &lt;Maneuver&gt; elements are gathered as a list under this wrapper, which is what
    /// ToCommonUtil.ToCommon turns into RouteManeuver items.
    /// </summary>
    public class Maneuvers
    {

        [System.Xml.Serialization.XmlElementAttribute("Maneuver")]
        public List<Maneuver> Maneuver { get; set; }
    }


    public class Origin
    {

        [System.Xml.Serialization.XmlElementAttribute("Primary")]
        public OriginPrimary OriginPrimary { get; set; }
    }

    public class OriginPrimary
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class DestinationPrimary
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Alternate
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// The lowercase class name matches the lowercase &lt;text&gt; element used for maneuver
    /// instructions. Summary.Text reuses this type.
    /// </summary>
    public class text
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Signage
    {

        [System.Xml.Serialization.XmlElementAttribute("Destination")]
        public SignageDestination SignageDestination { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Towards")]
        public Towards Towards { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Exit")]
        public Exit Exit { get; set; }
    }

    /// <summary>
    /// The signage destination text carries an optional inferred flag, held as a nullable bool.
    /// </summary>
    public class SignageDestination
    {

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool? inferred { get; set; }

        /// <summary>
        /// This proxy writes "true", "false", or "" when the flag is null. On read, a blank value
        /// gives null, and the comparison is exact, so only lowercase "true" gives true and "True"
        /// or "1" gives false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("inferred")]
        public string inferredString
        {
            get
            {
                if(inferred != null)
                {
                   return inferred.Value ? "true" : "false";
                }
                return "";
            }
            set
            {
                if(string.IsNullOrWhiteSpace(value))
                    inferred = null;
                else
                    inferred = value=="true";
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Towards
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Exit
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
