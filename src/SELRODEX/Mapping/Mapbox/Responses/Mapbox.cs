/*
 * Classes shaped like the JSON of a Mapbox forward geocoding response, with lower-case property
 * names matching its keys: a response holds the query terms and features, each with a title and
 * context entries.
 */
using System.Collections.Generic;

namespace SELRODEX.Mapping.Mapbox.Responses
{
    public class Properties
    {
        public string title { get; set; }
    }

    public class Context
    {
        public string id { get; set; }
        public string text { get; set; }
    }

    public class Feature
    {
        public Properties properties { get; set; }
        public List<Context> context { get; set; }
    }

    public class ForwardGeocodeResponse
    {
        public string type { get; set; }
        public List<string> query { get; set; }
        public List<Feature> features { get; set; }
        public string attribution { get; set; }
    }
}
