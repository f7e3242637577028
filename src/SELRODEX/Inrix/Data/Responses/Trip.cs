/*
 * Maps a trip: its waypoints, one Route element and a long id. ExtractedRoutes is a route list
 * that the serializer never reads or writes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class Trip
    {

        /// <summary>
        /// Because XmlElement is placed on a list, each repeated &lt;WayPoints&gt; element becomes
        /// one WayPoint entry directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WayPoints")]
        public List<WayPoint> WayPoints { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Route")]
        public Route Route { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public List<Route> ExtractedRoutes { get; set; }
    }
}
