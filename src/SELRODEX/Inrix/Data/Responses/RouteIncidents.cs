/*
 * Maps a route's <Incidents> element, whose <Incident> children each carry a long id attribute and
 * text content.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class RouteIncidents
    {

        /// <summary>
        /// The &lt;Incident&gt; elements sit directly inside &lt;Incidents&gt; with no inner
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Incident")]
        public List<RouteIncidentsIncident> RouteIncidentsIncident { get; set; }
    }

    public class RouteIncidentsIncident
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
