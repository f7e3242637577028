/*
 * Holds counts and flags for a station's parking and bicycle facilities. Four Has* properties are
 * computed from their counts with a strict greater-than-zero test, so a count of 0 or a negative
 * count reads as absent. HasBikeSharing, HasReservedParking and HasCarSharing are stored directly
 * and do not depend on any count.
 */
namespace SELRODEX.Wmata.Data
{
    public class WmataRailStationAttributes
    {
        public int BikeLockers { get; set; }
        /// <summary>
        /// Recomputed on every read, so it always follows the current BikeLockers value.
        /// </summary>
        public bool HasBikeLockers 
        {
            get {
                if (BikeLockers > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public int BikeRacks { get; set; }

        public bool HasBikeRacks {
            get {
                if(BikeRacks > 0)
                {
                    return true;
                }
                return false;
            }
        }
        public bool HasBikeSharing { get; set; }
        public bool HasReservedParking { get; set; }
        public int ShortTermSpaces { get; set; }

        public bool HasShortTermSpaces
        {
            get
            {
                if (ShortTermSpaces > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public int DailyParkingSpaces { get; set; }

        public bool HasDailyParking
        {
            get
            {
                if (DailyParkingSpaces > 0)
                {
                    return true;
                }
                return false;
            }
        }

        public bool HasCarSharing { get; set; }
    }
}
