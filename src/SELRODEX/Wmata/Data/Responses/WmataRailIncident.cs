/*
 * Holds one rail incident as read from a response. Several fields are typed object, so they keep
 * whatever raw value the deserializer produces. LinesAffectedEnum is a separate list that this
 * class does not compute from the LinesAffected string.
 */
using System;
using System.Collections.Generic;

namespace SELRODEX.Wmata.Data.Responses
{
    public class WmataRailIncident
    {
        public DateTime DateUpdated { get; set; }
        public object DelaySeverity { get; set; }
        public string Description { get; set; }
        public object EmergencyText { get; set; }
        public object EndLocationFullName { get; set; }
        public string IncidentID { get; set; }
        public string IncidentType { get; set; }
        public string LinesAffected { get; set; }
        public int PassengerDelay { get; set; }
        public object StartLocationFullName { get; set; }

        public List<WmataMetroLineEnum> LinesAffectedEnum { get; set; }
    }
}
