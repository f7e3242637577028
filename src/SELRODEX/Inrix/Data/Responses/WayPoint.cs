/*
 * Maps waypoint data: each WayPoint carries a long id, a point attribute kept as raw text, and
 * element text. WayPoints gathers repeated <WayPoint> elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class WayPoints
    {

        [System.Xml.Serialization.XmlElementAttribute("WayPoint")]
        public List<WayPoint> WayPoint { get; set; }
    }

    public class WayPoint
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string point { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
