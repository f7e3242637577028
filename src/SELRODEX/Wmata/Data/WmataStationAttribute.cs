/*
 * Pairs an attribute type with a free-text value and supplies a display label for the type.
 */
using System;

namespace SELRODEX.Wmata.Data
{
    public class WmataStationAttribute
    {
        public WmataStationAttributeType AttributeType { get; set; }
        public String Name
        {
            get
            {
                // Six types have labels. Any other value, including one cast from an unlisted
                // integer, yields an empty string rather than an error, so a caller showing Name
                // should expect blanks for unknown types.
                switch (this.AttributeType) 
                { 
                    case WmataStationAttributeType.BikeLockers:
                        return "Bike Lockers";
                    case WmataStationAttributeType.BikeRacks:
                        return "Bike Racks";
                    case WmataStationAttributeType.Bikesharing:
                        return "Bike Sharing";
                    case WmataStationAttributeType.DailyParking:
                        return "Daily Parking";
                    case WmataStationAttributeType.MeteredParking:
                        return "Metered Parking";
                    case WmataStationAttributeType.ReservedParking:
                        return "Reserved Parking";
                    default:
                        return "";
                }
            }
        }
        public String Value { get; set; }
    }
}
