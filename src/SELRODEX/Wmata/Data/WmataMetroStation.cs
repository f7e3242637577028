/*
 * Represents one station with its entrances, coordinates, attributes and per-line memberships.
 * Equality and hashing use ID only, so two objects with the same ID compare equal and act as the
 * same dictionary key. The per-line memberships supply order lookups and the joined station-code
 * string.
 */
using System.Collections.Generic;
using System.Linq;
using SELRODEX.Wmata.Data.DataGenerator;

namespace SELRODEX.Wmata.Data
{
    /// <summary>
    /// Details for single metro station.
    /// </summary>
    public class WmataMetroStation
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public List<WmataMetroEntrance> Entrances { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }

        public List<WmataStationAttribute> Attributes { get; set; }
        public List<WmataMetroStationLine> StationLines { get; set; }

        public override bool Equals(object obj)
        {
            // The exact type check means an instance of a derived class is never equal to a base
            // instance, even when the IDs match.
            if (obj == null || obj.GetType() != typeof(WmataMetroStation))
            {
                return false;
            }

            if (((WmataMetroStation)obj).ID == this.ID) { return true; }
            return false;
        }

        public WmataStationEnum GetStationEnum
        {
            get{
                return (WmataStationEnum)this.ID;

            }
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public int StationLineOrder(WmataMetroLineEnum line)
        {
            // Returns the Order of the first membership on the given line, or -1 when the station
            // is not on it. A null StationLines makes the query throw.
            var lineRef = StationLines.FirstOrDefault(l => l.StationLine.LineEnum == line);
            if (lineRef != null)
            {
                return lineRef.Order;
            }

            return -1;
        }

        public string StationCodes
        {
            get
            {
                // Distinct codes are joined with commas, so the codes A01, C01 and A01 give
                // "A01,C01". Aggregate throws when StationLines is empty.
                return this.StationLines.Select(s => s.StationCode).Distinct().Aggregate((a, b) => a + "," + b);
            }
        }
    }

    public class WmataMetroEntrance
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
        public int AssociatedStation { get; set; }
    }
}
