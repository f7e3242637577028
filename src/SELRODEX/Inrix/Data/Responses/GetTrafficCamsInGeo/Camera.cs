using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses.GetTrafficCamsInGeo
{
    public class Camera
    {

        [System.Xml.Serialization.XmlElementAttribute("Point")]
        public Point Point { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Status")]
        public Status Status { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public Name Name { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("License")]
        public License License { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("StreamUrl")]
        public StreamUrl StreamUrl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("View")]
        public View View { get; set; }

        /// <summary>
        /// The id is read as a long, so ids larger than the int range still parse.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long id { get; set; }
    }

    public class Cameras
    {

        /// <summary>
        /// The &lt;Camera&gt; elements sit directly inside the Cameras element, with no nested list
        /// wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Camera")]
        public List<Camera> Camera { get; set; }
    }

    public class CopyrightNotice
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
