/*
 * Wraps the incident list so that a response body deserializes into a single object.
 */
using System.Collections.Generic;

namespace SELRODEX.Wmata.Data.Responses
{
    public class WmataRailIncidentResponse
    {
        public List<WmataRailIncident> Incidents { get; set; }
    }
}
