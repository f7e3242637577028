/*
 * Returns fixed parking and bicycle facility figures for one station. The integer ID is cast to
 * WmataStationEnum and matched in a switch. Each case writes only some fields, so every other
 * count stays 0 and every other flag stays false. The Has* properties of
 * WmataRailStationAttributes are then derived from those counts. An ID that matches no case yields
 * an object holding only defaults. Each call builds a new object, so changing the result does not
 * affect later calls.
 */
namespace SELRODEX.Wmata.Data.DataGenerator
{
    public static class MetroStationAttributeGenerator
    {
        public static WmataRailStationAttributes GetStationAttributes(int stationId)
        {
            WmataRailStationAttributes attributesModel = new WmataRailStationAttributes();
            // The cast never throws. An int outside the enum's named values still converts,
            // matches no case, and returns every count as 0 and every flag as false.
            WmataStationEnum station = (WmataStationEnum)stationId;
            switch (station)
            {
                // Sets short-term, daily and reserved parking plus racks. BikeLockers stays 0, so
                // HasBikeLockers is false while HasBikeRacks, HasShortTermSpaces and
                // HasDailyParking are true.
                case WmataStationEnum.addisonRd:
                    attributesModel.ShortTermSpaces = 50;
                    attributesModel.DailyParkingSpaces = 1268;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 16;
                    break;
                // Same parking fields as addisonRd plus 8 lockers, so all four derived Has* flags
                // are true. HasBikeSharing stays false.
                case WmataStationEnum.anacostia:
                    attributesModel.ShortTermSpaces = 15;
                    attributesModel.DailyParkingSpaces = 325;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 13;
                    attributesModel.BikeLockers = 8;
                    break;
                // Only racks are set, so HasBikeRacks is true and every other count and flag keeps
                // its default.
                case WmataStationEnum.ballston:
                    attributesModel.BikeRacks = 54;
                    break;
                // Racks only, 4 of them. HasBikeRacks is true and the parking and sharing fields
                // stay at 0 or false.
                case WmataStationEnum.benningRd:

                    attributesModel.BikeRacks = 4;
                    break;
                // Both bike counts with no parking or sharing fields, so only HasBikeRacks and
                // HasBikeLockers are true.
                case WmataStationEnum.bethesda:
                    attributesModel.BikeRacks = 48;
                    attributesModel.BikeLockers = 44;
                    break;
                // Short-term spaces without a daily count. HasShortTermSpaces is true, but
                // HasDailyParking and HasReservedParking are false.
                case WmataStationEnum.braddockRd:
                    attributesModel.ShortTermSpaces = 15;

                    attributesModel.BikeRacks = 46;
                    attributesModel.BikeLockers = 12;
                    break;
                // Every count and HasReservedParking are set, so each derived flag is true.
                // HasBikeSharing is not touched and stays false.
                case WmataStationEnum.branchAve:
                    attributesModel.ShortTermSpaces = 132;
                    attributesModel.DailyParkingSpaces = 3072;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 24;
                    break;
                // Short-term spaces and both bike counts. With no daily count and no reserved
                // flag, HasDailyParking and HasReservedParking stay false.
                case WmataStationEnum.brookland:
                    attributesModel.ShortTermSpaces = 25;

                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 16;
                    break;
                // Like addisonRd: all parking fields and racks but no lockers, so HasBikeLockers
                // is false.
                case WmataStationEnum.capitolHeights:
                    attributesModel.ShortTermSpaces = 10;
                    attributesModel.DailyParkingSpaces = 372;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 5;
                    break;
                // Only the bike-sharing flag is set. All four counts stay 0, so every derived Has*
                // property is false.
                case WmataStationEnum.capitolSouth:
                    attributesModel.HasBikeSharing = true;

                    break;
                // Same field pattern as capitolHeights, with different values.
                case WmataStationEnum.cheverly:
                    attributesModel.ShortTermSpaces = 29;
                    attributesModel.DailyParkingSpaces = 500;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 34;
                    break;
                // Racks, lockers and bike sharing with no parking fields, so HasShortTermSpaces,
                // HasDailyParking and HasReservedParking are false.
                case WmataStationEnum.clarendon:

                    attributesModel.BikeRacks = 12;
                    attributesModel.BikeLockers = 6;

                    attributesModel.HasBikeSharing = true;
                    break;
                // Same three bike fields as clarendon, so the parking-related flags are again
                // false.
                case WmataStationEnum.clevelandPark:

                    attributesModel.BikeRacks = 16;
                    attributesModel.BikeLockers = 12;

                    attributesModel.HasBikeSharing = true;
                    break;
                // Daily and reserved parking with no short-term count, so HasDailyParking is true
                // while HasShortTermSpaces is false.
                case WmataStationEnum.collegePark:
                    attributesModel.DailyParkingSpaces = 1820;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 81;
                    attributesModel.BikeLockers = 40;
                    break;
                // Racks and bike sharing only. courtHouse, crystalCity and several later cases
                // follow the same two-field pattern with different rack counts.
                case WmataStationEnum.columbiaHeights:

                    attributesModel.BikeRacks = 4;

                    attributesModel.HasBikeSharing = true;
                    break;
                // Short-term spaces together with bike sharing and both bike counts, but no daily
                // count, so HasDailyParking is false.
                case WmataStationEnum.congressHeights:
                    attributesModel.ShortTermSpaces = 67;

                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 12;

                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.courtHouse:

                    attributesModel.BikeRacks = 25;
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.crystalCity:

                    attributesModel.BikeRacks = 10;
                    attributesModel.HasBikeSharing = true;
                    break;
                // Reserved parking, daily spaces and bike sharing together, while ShortTermSpaces
                // remains 0.
                case WmataStationEnum.deanwood:
                    attributesModel.DailyParkingSpaces = 194;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 6;
                    attributesModel.HasBikeSharing = true;
                    break;
                // Fields are assigned in a different order from the earlier cases. Each is a plain
                // setter, so the order has no effect on the result.
                case WmataStationEnum.dunnLoring:
                    attributesModel.ShortTermSpaces = 30;
                    attributesModel.DailyParkingSpaces = 1326;
                    attributesModel.BikeRacks = 40;
                    attributesModel.BikeLockers = 34;

                    attributesModel.HasReservedParking = true;
                    break;
                case WmataStationEnum.dupontCircle:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 16;
                    attributesModel.BikeLockers = 12;
                    break;
                // All parking fields and both bike counts, but not bike sharing. Setting the
                // reserved flag last changes nothing.
                case WmataStationEnum.eastFallsChurch:
                    attributesModel.ShortTermSpaces = 33;
                    attributesModel.DailyParkingSpaces = 422;

                    attributesModel.BikeRacks = 86;
                    attributesModel.BikeLockers = 36;

                    attributesModel.HasReservedParking = true;
                    break;
                // Lockers but no racks, so HasBikeLockers is true while HasBikeRacks is false.
                case WmataStationEnum.easternMarket:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeLockers = 20;
                    break;
                case WmataStationEnum.eisenhowerAve:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 6;
                    break;
                case WmataStationEnum.farragutNorth:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 8;
                    break;
                case WmataStationEnum.farragutWest:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 4;
                    break;
                case WmataStationEnum.federalCenter:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 2;
                    break;
                case WmataStationEnum.federalTriangle:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 20;
                    break;
                case WmataStationEnum.foggyBottom:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeLockers = 20;
                    attributesModel.BikeRacks = 10;
                    break;
                // Same fields as eastFallsChurch: every parking field and both bike counts,
                // without bike sharing.
                case WmataStationEnum.forestGlen:
                    attributesModel.ShortTermSpaces = 45;
                    attributesModel.DailyParkingSpaces = 596;

                    attributesModel.BikeRacks = 42;
                    attributesModel.BikeLockers = 16;

                    attributesModel.HasReservedParking = true;
                    break;
                // Sets every field the switch writes anywhere, including HasBikeSharing, so every
                // derived flag is true.
                case WmataStationEnum.fortTotten:
                    attributesModel.ShortTermSpaces = 32;
                    attributesModel.DailyParkingSpaces = 408;

                    attributesModel.HasReservedParking = true;
                    attributesModel.BikeLockers = 6;
                    attributesModel.BikeRacks = 10;

                    attributesModel.HasBikeSharing = true;
                    break;
                // HasDailyParking only tests whether the count is above 0, so a value such as 5069
                // gives the same flag as 1.
                case WmataStationEnum.franconiaSpringfield:
                    attributesModel.ShortTermSpaces = 48;
                    attributesModel.DailyParkingSpaces = 5069;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 20;
                    attributesModel.BikeRacks = 36;
                    break;
                case WmataStationEnum.friendshipHeights:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeLockers = 22;
                    attributesModel.BikeRacks = 50;
                    break;
                // Bike sharing alone, like capitolSouth, so all counts read 0.
                case WmataStationEnum.galleryPlace:
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.georgiaAve:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 5;
                    break;
                // Every parking field and both bike counts; only HasBikeSharing stays false.
                // greenbelt, grosvenor, huntington, landover and largo below follow the same
                // pattern.
                case WmataStationEnum.glenmont:
                    attributesModel.ShortTermSpaces = 68;
                    attributesModel.DailyParkingSpaces = 2998;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 48;
                    attributesModel.BikeRacks = 36;
                    break;
                case WmataStationEnum.greenbelt:
                    attributesModel.ShortTermSpaces = 201;
                    attributesModel.DailyParkingSpaces = 3399;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 52;
                    attributesModel.BikeRacks = 60;
                    break;
                // Racks and lockers only, so the parking flags remain false. mclean,
                // medicalCenter, springHill and tysonsCorner follow the same pattern.
                case WmataStationEnum.greensboro:
                    attributesModel.BikeLockers = 20;
                    attributesModel.BikeRacks = 40;
                    break;
                case WmataStationEnum.grosvenor:
                    attributesModel.ShortTermSpaces = 57;
                    attributesModel.DailyParkingSpaces = 1894;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 30;
                    attributesModel.BikeRacks = 40;
                    break;
                case WmataStationEnum.huntington:
                    attributesModel.ShortTermSpaces = 32;
                    attributesModel.DailyParkingSpaces = 3617;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 12;
                    attributesModel.BikeRacks = 34;
                    break;
                // HasReservedParking is true even though DailyParkingSpaces and ShortTermSpaces
                // are both 0. The flag is stored directly, not derived from the counts.
                case WmataStationEnum.judiciarySquare:
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeRacks = 18;
                    break;
                // Short-term spaces without daily or reserved parking, together with bike sharing
                // and both bike counts.
                case WmataStationEnum.kingSt:
                    attributesModel.ShortTermSpaces = 30;

                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeLockers = 20;
                    attributesModel.BikeRacks = 34;
                    break;
                case WmataStationEnum.lenfantPlaza:

                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 6;
                    break;
                case WmataStationEnum.landover:
                    attributesModel.ShortTermSpaces = 14;
                    attributesModel.DailyParkingSpaces = 1866;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 8;
                    attributesModel.BikeRacks = 26;
                    break;
                case WmataStationEnum.largo:
                    attributesModel.ShortTermSpaces = 141;
                    attributesModel.DailyParkingSpaces = 2200;
                    attributesModel.HasReservedParking = true;

                    attributesModel.BikeLockers = 48;
                    attributesModel.BikeRacks = 9;
                    break;
                case WmataStationEnum.mclean:
                    attributesModel.BikeRacks = 52;
                    attributesModel.BikeLockers = 20;
                    break;
                // A single rack is enough for HasBikeRacks to be true, because the check is
                // greater than 0.
                case WmataStationEnum.mcphersonSq:
                    attributesModel.BikeRacks = 1;

                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.medicalCenter:
                    attributesModel.BikeRacks = 86;
                    attributesModel.BikeLockers = 38;
                    break;
                case WmataStationEnum.metroCenter:
                    attributesModel.BikeRacks = 8;
                    attributesModel.HasBikeSharing = true;
                    break;
                // Sets all six fields the switch ever writes. The order differs from earlier cases
                // without changing the result.
                case WmataStationEnum.minnAve:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 8;
                    attributesModel.BikeLockers = 4;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 333;
                    attributesModel.ShortTermSpaces = 20;
                    break;
                // Full parking fields and both bike counts, written racks-first, without bike
                // sharing. naylorRd, newCarrollton and several later cases use the same set of
                // fields.
                case WmataStationEnum.morganBlvd:
                    attributesModel.BikeLockers = 40;
                    attributesModel.BikeRacks = 9;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 78;
                    attributesModel.DailyParkingSpaces = 608;
                    break;
                case WmataStationEnum.mtVernonSq:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 6;
                    break;
                case WmataStationEnum.navyYard:

                    attributesModel.BikeRacks = 12;
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.naylorRd:

                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 4;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 368;
                    attributesModel.ShortTermSpaces = 46;
                    break;
                case WmataStationEnum.newCarrollton:
                    attributesModel.BikeLockers = 16;
                    attributesModel.BikeRacks = 18;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 3519;
                    attributesModel.ShortTermSpaces = 97;
                    break;
                case WmataStationEnum.nomaGallaudet:
                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 28;
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.pentagon:

                    attributesModel.BikeRacks = 6;
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.pentagonCity:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeLockers = 22;
                    attributesModel.BikeRacks = 8;
                    break;
                case WmataStationEnum.potomacAve:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 4;
                    break;
                case WmataStationEnum.princeGeorgesPlaza:

                    attributesModel.BikeRacks = 40;
                    attributesModel.BikeLockers = 24;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 56;
                    attributesModel.DailyParkingSpaces = 1068;
                    break;
                // Parking and bike sharing together but no lockers, so HasBikeLockers is false
                // while the other derived flags are true.
                case WmataStationEnum.rhodeIslandAve:

                    attributesModel.BikeRacks = 12;
                    attributesModel.HasBikeSharing = true;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 15;
                    attributesModel.DailyParkingSpaces = 221;
                    break;
                // Daily and short-term spaces without HasReservedParking, so HasDailyParking is
                // true while HasReservedParking stays false.
                case WmataStationEnum.rockville:
                    attributesModel.BikeLockers = 40;
                    attributesModel.BikeRacks = 69;
                    attributesModel.HasBikeSharing = true;
                    attributesModel.DailyParkingSpaces = 524;
                    attributesModel.ShortTermSpaces = 22;
                    break;
                case WmataStationEnum.nationalArpt:

                    attributesModel.BikeRacks = 18;
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.rosslyn:

                    attributesModel.BikeRacks = 20;
                    attributesModel.HasBikeSharing = true;
                    break;
                // Like minnAve, all six written fields are set. Its DailyParkingSpaces value is
                // the largest in the switch.
                case WmataStationEnum.shadyGrove:
                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeRacks = 32;
                    attributesModel.BikeLockers = 60;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 5745;
                    attributesModel.ShortTermSpaces = 76;
                    break;
                // Bike sharing only. stadiumArmory, uSt and waterfront below do the same.
                case WmataStationEnum.shawHowardU:
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.silverSpring:
                    attributesModel.HasBikeSharing = true;

                    attributesModel.BikeRacks = 26;
                    attributesModel.BikeLockers = 30;
                    break;
                case WmataStationEnum.smithsonian:

                    attributesModel.BikeRacks = 2;
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.southernAve:

                    attributesModel.BikeRacks = 14;
                    attributesModel.BikeLockers = 40;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 46;
                    attributesModel.DailyParkingSpaces = 1980;
                    break;
                case WmataStationEnum.springHill:
                    attributesModel.BikeRacks = 40;
                    attributesModel.BikeLockers = 20;
                    break;
                case WmataStationEnum.stadiumArmory:
                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.suitland:

                    attributesModel.BikeRacks = 10;
                    attributesModel.BikeLockers = 20;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 1890;
                    attributesModel.ShortTermSpaces = 61;
                    break;
                // Short-term spaces with no daily count and no reserved flag, alongside bike
                // sharing, racks and lockers.
                case WmataStationEnum.takoma:
                    attributesModel.ShortTermSpaces = 58;
                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeRacks = 38;
                    attributesModel.BikeLockers = 60;
                    break;
                // Same fields as takoma: short-term spaces without a daily count or reserved flag.
                case WmataStationEnum.tenlytown:
                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeRacks = 20;
                    attributesModel.BikeLockers = 20;
                    attributesModel.ShortTermSpaces = 17;
                    break;
                case WmataStationEnum.twinbrook:

                    attributesModel.BikeLockers = 26;
                    attributesModel.BikeRacks = 68;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 38;
                    attributesModel.DailyParkingSpaces = 1097;
                    break;
                case WmataStationEnum.tysonsCorner:

                    attributesModel.BikeRacks = 56;
                    attributesModel.BikeLockers = 20;
                    break;
                case WmataStationEnum.uSt:

                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.unionStation:
                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeRacks = 23;
                    break;
                case WmataStationEnum.vanDornSt:
                    attributesModel.BikeRacks = 20;
                    attributesModel.BikeLockers = 6;

                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 46;
                    attributesModel.DailyParkingSpaces = 361;
                    break;
                case WmataStationEnum.vanNess:

                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeRacks = 9;
                    attributesModel.BikeLockers = 8;
                    break;
                case WmataStationEnum.vienna:
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 71;
                    attributesModel.BikeRacks = 54;
                    attributesModel.BikeLockers = 68;
                    attributesModel.DailyParkingSpaces = 5169;
                    break;
                case WmataStationEnum.virginiaSq:
                    attributesModel.BikeRacks = 12;
                    attributesModel.BikeLockers = 32;

                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.waterfront:

                    attributesModel.HasBikeSharing = true;
                    break;
                case WmataStationEnum.westFallsChurch:
                    attributesModel.BikeRacks = 40;
                    attributesModel.BikeLockers = 22;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 45;
                    attributesModel.DailyParkingSpaces = 2009;
                    break;
                case WmataStationEnum.westHyattsville:
                    attributesModel.BikeRacks = 50;
                    attributesModel.BikeLockers = 36;
                    attributesModel.HasReservedParking = true;
                    attributesModel.ShortTermSpaces = 80;
                    attributesModel.DailyParkingSpaces = 453;
                    break;
                // Daily and reserved parking but no short-term count, so HasShortTermSpaces is
                // false. whiteFlint below does the same.
                case WmataStationEnum.wheaton:
                    attributesModel.BikeRacks = 36;
                    attributesModel.BikeLockers = 20;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 977;
                    break;
                case WmataStationEnum.whiteFlint:
                    attributesModel.HasReservedParking = true;
                    attributesModel.BikeRacks = 32;
                    attributesModel.BikeLockers = 20;
                    attributesModel.DailyParkingSpaces = 1270;
                    break;
                // Lockers without racks, and daily parking without short-term spaces.
                // HasBikeLockers and HasDailyParking are true; HasBikeRacks and HasShortTermSpaces
                // are false.
                case WmataStationEnum.wiehleReston:
                    attributesModel.BikeLockers = 10;
                    attributesModel.HasReservedParking = true;
                    attributesModel.DailyParkingSpaces = 2300;
                    break;
                // There is no default branch, so any value not listed above leaves the object with
                // its defaults.
                case WmataStationEnum.woodleyPark:
                    attributesModel.HasBikeSharing = true;
                    attributesModel.BikeRacks = 8;
                    break;
            }
            // Returned whether or not a case matched, so the caller cannot tell an unlisted
            // station from one whose facilities are all zero.
            return attributesModel;
        }



    }
}
