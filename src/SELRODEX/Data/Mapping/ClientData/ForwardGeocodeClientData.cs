/*
 * Plain data holders: a geocoding result with coordinates, a name and a map thumbnail string, plus
 * an empty incident type.
 */
namespace SELRODEX.Data.Mapping.ClientData
{
    public class ForwardGeocodeClientData
    {
        public double Lon { get; set; }

        public double Lat { get; set; }

        public string Name { get; set; }

        public string MapThumb { get; set; }
    }

    public class IncidentClientData
    {
        public IncidentClientData() {
            
        }
    }
}
