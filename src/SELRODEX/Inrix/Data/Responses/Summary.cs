/*
 * Maps a route summary: the roads it uses, each with a name and roadClass, and a text line.
 * RouteUtils and TextGen read that text line as the route's title.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class Summary
    {

        [System.Xml.Serialization.XmlElementAttribute("Road")]
        public List<Road> Road { get; set; }

        /// <summary>
        /// Reuses the lowercase text type but reads a capitalized &lt;Text&gt; element;
        /// Summary.Text.Value is what route matching and messages read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public text Text { get; set; }
    }

    public class Road
    {

        [System.Xml.Serialization.XmlElementAttribute("Name")]
        public Name Name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int roadClass { get; set; }
    }

    public class Name
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

  
}
