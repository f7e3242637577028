/*
 * XML mapping for a route-finding reply whose root element is "Inrix". Root attributes carry
 * status and version data, and the Trip and Incidents child elements hold the route and the list
 * of incidents. Incident, description, TMC and parameterized-description types each map one nested
 * element, keeping attributes in lowercase properties and element text in Value. Incidents compare
 * equal by their short description text, either through their own Equals/GetHashCode or through
 * IncidentComparer, so duplicates can be removed by that text alone.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    /// <summary>
    /// The root element is named "Inrix" rather than after the class, so the serializer expects an
    /// &lt;Inrix&gt; document.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("Inrix")]
    public class FindRouteResponse
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string copyright { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string createdDate { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string docType { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string responseId { get; set; }

        /// <summary>
        /// Numeric attributes that are missing from the XML keep their default of 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int statusId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusText { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal versionNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Trip")]
        public Trip Trip { get; set; }

        /// <summary>
        /// This maps the &lt;Incidents&gt; element to a wrapper whose list holds each
        /// &lt;Incident&gt; child.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Incidents")]
        public InrixIncidents InrixIncidents { get; set; }


    }

    public class InrixIncidents
    {

        /// <summary>
        /// Because XmlElement is placed on a list, the &lt;Incident&gt; elements sit directly
        /// inside &lt;Incidents&gt; with no extra wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Incident")]
        public List<InrixIncidentsIncident> InrixIncidentsIncident { get; set; }
    }

    /// <summary>
    /// Each incident has nested descriptions, TMC codes and a parameterized description, plus
    /// attributes for location, timing, severity and type. Its identity for equality is only
    /// ShortDesc.Value.
    /// </summary>
    public class InrixIncidentsIncident
    {

        [System.Xml.Serialization.XmlElementAttribute("ShortDesc")]
        public ShortDesc ShortDesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("FullDesc")]
        public FullDesc FullDesc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("TMCs")]
        public TMCs TMCs { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ParameterizedDescription")]
        public ParameterizedDescription ParameterizedDescription { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endTime { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int eventCode { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string impacting { get; set; }

        /// <summary>
        /// The serializer reads latitude and longitude as decimals using invariant XML number
        /// rules, so a value such as "47.61" parses the same under any culture.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal latitude { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal longitude { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int severity { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startTime { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int type { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int version { get; set; }

        /// <summary>
        /// Two incidents are equal when their ShortDesc.Value strings match exactly, whatever their
        /// id, position or times, so two different ids with the text "Accident" count as one. This
        /// returns false for null or for a non-incident object, but both ShortDesc objects must be
        /// non-null.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            InrixIncidentsIncident incidentItem = obj as InrixIncidentsIncident;

            if (incidentItem == null)
            {
                return false;
            }
            else
            {
                return incidentItem.ShortDesc.Value == this.ShortDesc.Value;
            }
        }

        /// <summary>
        /// This matches Equals by hashing only ShortDesc.Value, so equal incidents always land in
        /// the same hash bucket. ShortDesc and its Value must be non-null here, or the call throws.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ShortDesc.Value.GetHashCode();
        }
    }

    /// <summary>
    /// Applies the same short-description equality as the incident's own Equals, for use with LINQ
    /// or hash collections. Unlike that Equals, it does no null check on x or y.
    /// </summary>
    public class IncidentComparer : IEqualityComparer<InrixIncidentsIncident>
    {
        public bool Equals(InrixIncidentsIncident x, InrixIncidentsIncident y)
        {
            return x.ShortDesc.Value == y.ShortDesc.Value;
        }

        /// <summary>
        /// Throws when obj, its ShortDesc or its Value is null.
        /// </summary>
        public int GetHashCode(InrixIncidentsIncident obj)
        {
            return obj.ShortDesc.Value.GetHashCode();
        }
    }

    /// <summary>
    /// Each description keeps its lang attribute separately from its text.
    /// </summary>
    public class ShortDesc
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class FullDesc
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lang { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class TMCs
    {

        /// <summary>
        /// The &lt;TMC&gt; elements sit directly inside &lt;TMCs&gt;; each one keeps its code
        /// attribute apart from its text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TMC")]
        public List<TMC> TMC { get; set; }
    }

    public class TMC
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Splits an incident description into separate elements (event text, road, direction,
    /// crossroads, positions and from/to locations), each mapped to its own small text type, plus
    /// an eventCode attribute.
    /// </summary>
    public class ParameterizedDescription
    {

        [System.Xml.Serialization.XmlElementAttribute("EventText")]
        public EventText EventText { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("RoadName")]
        public RoadName RoadName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Direction")]
        public Direction Direction { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Crossroad1")]
        public Crossroad1 Crossroad1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Crossroad2")]
        public Crossroad2 Crossroad2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Position1")]
        public Position1 Position1 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Position2")]
        public Position2 Position2 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("FromLocation")]
        public FromLocation FromLocation { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ToLocation")]
        public ToLocation ToLocation { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int eventCode { get; set; }
    }

    public class EventText
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class RoadName
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Direction
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <summary>
    /// Crossroad1 and Crossroad2 differ from the text-only parts because they also carry a tmcCode
    /// attribute.
    /// </summary>
    public class Crossroad1
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tmcCode { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Crossroad2
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tmcCode { get; set; }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Position1
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class Position2
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class FromLocation
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class ToLocation
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
