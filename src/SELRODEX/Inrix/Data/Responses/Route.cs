/*
 * Maps one route from a route reply: its description, road summary, maneuvers, points, incident
 * references, speed buckets and bounding box, plus attributes for travel times, distance, speed
 * and status. Boolean attributes go through string proxies that read only the exact text "true" as
 * true.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    [XmlRoot]
    public class Route
    {
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public Description Description { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Summary")]
        public Summary Summary { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Maneuvers")]
        public Maneuvers Maneuvers { get; set; }


        /// <summary>
        /// XmlArray expects a &lt;Points&gt; element holding &lt;Point&gt; children and places them
        /// straight into this list, with no wrapper class.
        /// </summary>
        [XmlArrayItem(ElementName = "Point", Type = typeof(Point))] 
        [XmlArray("Points")]
        public List<Point> Points { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Incidents")]
        public RouteIncidents RouteIncidents { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("RouteSpeedBuckets")]
        public FindRoute.RouteSpeedBuckets RouteSpeedBuckets { get; set; }

        /// <summary>
        /// BoundingBox.ToCommon turns this element into the shared bounding box, which requires
        /// both corner attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BoundingBox")]
        public BoundingBox BoundingBox { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int abnormalityMinutes { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int averageSpeed { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hasClosures { get; set; }

        /// <summary>
        /// This proxy always writes "true" or "false". On read, only the exact string "true" sets
        /// the flag, and a missing attribute leaves it false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("hasClosures")]
        public string hasClosuresString
        {
            get { return hasClosures ? "true" : "false"; }
            set { hasClosures = value == "true"; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int routeQuality { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int statusId { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double totalDistance { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trafficConsidered { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute("trafficConsidered")]
        public string trafficConsideredString
        {
            get { return trafficConsidered ? "true" : "false"; }
            set { trafficConsidered = value == "true"; }
        }

        /// <summary>
        /// TextGen.GenerateSummary takes travelTimeMinutes minus uncongestedTravelTimeMinutes as
        /// the extra delay: 35 minus 25 gives 10 minutes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int travelTimeMinutes { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int uncongestedTravelTimeMinutes { get; set; }
    }
}
