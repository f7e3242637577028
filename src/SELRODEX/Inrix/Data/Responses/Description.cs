/*
 * Holds the text content of a Description element as Value.
 */
using System.Xml.Serialization;

namespace SELRODEX.Inrix.Data.Responses
{
    public class Description
    {

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
