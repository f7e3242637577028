/*
 * Mirrors a station-list response. Each station has a code, coordinates, a name, four line-code
 * slots and two StationTogether fields, all kept as raw strings or doubles with no parsing.
 */
using System.Collections.Generic;

namespace SELRODEX.Wmata.Data.Responses
{
    public class ResponseRailLineStations
    {
        public List<ResponseStation> Stations { get; set; }
    }

    public class ResponseStation
    {
        public string Code { get; set; }
        public double Lat { get; set; }
        public string LineCode1 { get; set; }
        public string LineCode2 { get; set; }
        public string LineCode3 { get; set; }
        public string LineCode4 { get; set; }
        public double Lon { get; set; }
        public string Name { get; set; }
        public string StationTogether1 { get; set; }
        public string StationTogether2 { get; set; }
    }
}
