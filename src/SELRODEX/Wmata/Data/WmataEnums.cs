/*
 * Enumerations for the metro's lines, rail prediction directions and statuses, station attribute
 * kinds, and stations.
 */
namespace SELRODEX.Wmata.Data
{
    public enum WmataMetroLineEnum
    {
        /// <summary>
        /// Red comes first, so it is value 0 and the default of any unset field of this type.
        /// </summary>
        Red, Green, Blue, Yellow, Orange, Silver, All, None
    }

    public enum WmataRailPredictDirection
    {
        /// <summary>
        /// None is value 0, so a new or unset field of this type reads as None.
        /// </summary>
        None, In, Out
    }

    public enum WmataRailPredictionStatus
    {
        /// <summary>
        /// Arriving is value 0 and is therefore the default of an unset status.
        /// </summary>
        Arriving, Boarding, NormalWait, Unknown
    }

    public enum WmataStationAttributeType
    {
        /// <summary>
        /// BikeLockers is value 0 and is therefore the default of an unset attribute type.
        /// </summary>
        BikeLockers, BikeRacks, Bikesharing, DailyParking, MeteredParking, ReservedParking
    }

    /// <summary>
    /// A station's ID is its position in MetroDataGenerator's Stations list, and each value here is
    /// that position, so a cast from the ID names the station.
    /// </summary>
    public enum WmataStationEnum
    {
        /// <summary>
        /// The values run from 0 to 90 with no gaps, one per station, 91 in all. A new station must
        /// take the next number and the matching list position, or a cast from an ID will name the
        /// wrong station.
        /// </summary>
        shadyGrove = 0,
        rockville = 1,
        twinbrook = 2,
        whiteFlint = 3,
        grosvenor = 4,
        medicalCenter = 5,
        bethesda = 6,
        friendshipHeights = 7,
        tenlytown = 8,
        vanNess = 9,
        clevelandPark = 10,
        woodleyPark = 11,
        dupontCircle = 12,
        farragutNorth = 13,
        metroCenter = 14,
        galleryPlace = 15,
        judiciarySquare = 16,
        unionStation = 17,
        nomaGallaudet = 18,
        rhodeIslandAve = 19,
        brookland = 20,
        fortTotten = 21,
        takoma = 22,
        silverSpring = 23,
        forestGlen = 24,
        wheaton = 25,
        glenmont = 26,
        franconiaSpringfield = 27,
        vanDornSt = 28,
        kingSt = 29,
        braddockRd = 30,
        nationalArpt = 31,
        crystalCity = 32,
        pentagonCity = 33,
        pentagon = 34,
        arlingtonCemetery = 35,
        rosslyn = 36,
        foggyBottom = 37,
        farragutWest = 38,
        mcphersonSq = 39,
        federalTriangle = 40,
        smithsonian = 41,
        lenfantPlaza = 42,
        federalCenter = 43,
        capitolSouth = 44,
        easternMarket = 45,
        potomacAve = 46,
        stadiumArmory = 47,
        benningRd = 48,
        capitolHeights = 49,
        addisonRd = 50,
        morganBlvd = 51,
        largo = 52,
        vienna = 53,
        dunnLoring = 54,
        westFallsChurch = 55,
        eastFallsChurch = 56,
        ballston = 57,
        virginiaSq = 58,
        clarendon = 59,
        courtHouse = 60,
        minnAve = 61,
        deanwood = 62,
        cheverly = 63,
        landover = 64,
        newCarrollton = 65,
        huntington = 66,
        eisenhowerAve = 67,
        archives = 68,
        mtVernonSq = 69,
        shawHowardU = 70,
        uSt = 71,
        columbiaHeights = 72,
        georgiaAve = 73,
        branchAve = 74,
        suitland = 75,
        naylorRd = 76,
        southernAve = 77,
        congressHeights = 78,
        anacostia = 79,
        navyYard = 80,
        waterfront = 81,
        westHyattsville = 82,
        princeGeorgesPlaza = 83,
        collegePark = 84,
        greenbelt = 85,
        wiehleReston = 86,
        springHill = 87,
        greensboro = 88,
        tysonsCorner = 89,
        /// <summary>
        /// mclean is the last value, at 90. A C# cast of an ID above 90 still succeeds and gives an
        /// unnamed enum value rather than an error.
        /// </summary>
        mclean = 90,
    }
}
