/*
 * XML serializer mappings for a traffic-camera reply for a geographic area: status attributes on
 * the root, plus a Cameras element, and the license, name, point, status, stream and view shapes.
 * Each boolean attribute is stored in a bool marked XmlIgnore and read and written through a
 * string shadow property. The shadow property writes lowercase "true" or "false" and treats only
 * the exact text "true" as true.
 */
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses.GetTrafficCamsInGeo
{
    /// <summary>
    /// XmlRoot sets the expected root element name, so a reply whose root element has another name
    /// fails to deserialize.
    /// </summary>
    [XmlRootAttribute("Inrix")]
    public class GetTrafficCamsInGeoResponse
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

        /// <summary>
        /// Parsed as a decimal, so non-numeric text makes deserialization throw.
        /// </summary>
        [XmlAttributeAttribute("versionNumber")]
        public decimal versionNumber { get; set; }

        [XmlElement("Cameras")]
        public Cameras Cameras { get; set; }
    }


    public class License
    {

        /// <summary>
        /// The serializer skips this flag; it is read and written only through the string property
        /// below.
        /// </summary>
        [XmlIgnore]
        public bool feeToEndUserProhibited { get; set; }

        [XmlAttributeAttribute("feeToEndUserProhibited")]
        public string feeToEndUserProhibitedString
        {
            get
            {
                // Serializes as lowercase text, so a round trip keeps values that the setter
                // accepts.
                if (feeToEndUserProhibited == false)
                {
                    return "false";
                }
                return "true";
            }
            set
            {
                // Only exact lowercase "true" counts; any other text, including "True" or "1",
                // stores false. An absent attribute keeps the default of false.
                feeToEndUserProhibited = (value == "true");
            }
        }

        [XmlIgnore]
        public bool sublicenseProhibited { get; set; }

        [XmlAttributeAttribute("sublicenseProhibited")]
        public string sublicenseProhibitedString
        {
            get
            {
                if (sublicenseProhibited == false)
                {
                    return "false";
                }
                return "true";
            }
            set
            {
                // Follows the same exact-"true" rule as the flag above.
                sublicenseProhibited = (value == "true");
            }
        }

        [XmlIgnore]
        public bool useWhileDrivingProhibited { get; set; }

        [XmlAttributeAttribute("useWhileDrivingProhibited")]
        public string useWhileDrivingProhibitedString
        {
            get
            {
                if (useWhileDrivingProhibited == false)
                {
                    return "false";
                }
                return "true";
            }
            set
            {
                // Follows the same exact-"true" rule, and any other text stores false.
                useWhileDrivingProhibited = (value == "true");
            }
        }

        [XmlElement("CopyrightNotice")]
        public CopyrightNotice CopyrightNotice { get; set; }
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

        /// <summary>
        /// Holds the element's text content next to its numeric coordinate attributes.
        /// </summary>
        [XmlTextAttribute()]
        public string Value { get; set; }
    }


    public class Status
    {

        /// <summary>
        /// The serializer skips this flag; it is set only through outOfServiceString below.
        /// </summary>
        [XmlIgnore]
        public bool outOfService { get; set; }

        [XmlAttributeAttribute("outOfService")]
        public string outOfServiceString
        {
            get
            {
                if (outOfService == false)
                {
                    return "false";
                }
                return "true";
            }
            set
            {
                // Only exact lowercase "true" marks the camera as out of service; any other text,
                // or a missing attribute, leaves the flag false.
                outOfService = (value == "true");
            }
        }

        /// <summary>
        /// Parsed as an integer, so non-integer text makes deserialization throw.
        /// </summary>
        [XmlAttributeAttribute("updateFreq")]
        public int updateFreq { get; set; }

        /// <summary>
        /// Holds the text content of the Status element, kept separately from its two attributes.
        /// </summary>
        [XmlTextAttribute()]
        public string Value { get; set; }
    }


    public class StreamUrl
    {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }


    public class View
    {

        [XmlTextAttribute()]
        public string Value { get; set; }
    }
}
