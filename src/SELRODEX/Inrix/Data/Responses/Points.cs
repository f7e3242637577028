/*
 * Maps a list of <Point> elements, each with decimal latitude and longitude and an integer
 * sequence attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class Points
    {

        /// <summary>
        /// The &lt;Point&gt; elements sit directly inside the Points element. Route.Points reads
        /// the same structure through XmlArray instead of this wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Point")]
        public List<Point> Point { get; set; }
    }

    public class Point
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal latitude { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal longitude { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int sequence { get; set; }
    }
}
