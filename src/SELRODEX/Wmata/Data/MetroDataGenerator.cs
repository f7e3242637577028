/*
 * Models a six-line rail network and answers route, direction and lookup queries over it. A
 * private constructor, run once behind a lazy singleton, lists each station with its per-line
 * order and coordinates, numbers stations by list position, indexes codes to those numbers, builds
 * ordered full lines and fills an adjacency table of link times. CalculateMetroPath seeds one
 * search per line at the origin. The recursive FindPath walks that table depth first without
 * revisiting stations, charges a fixed penalty whenever a hop leaves the ridden line and keeps the
 * cheapest StationPath. Other methods only read this state to map codes, names and coordinates to
 * stations and lines, and to label predictions In or Out.
 */
namespace SELRODEX.Wmata.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SELRODEX.Common;
    using SELRODEX.Wmata.Data.DataGenerator;
    using SELRODEX.Wmata.Data.Responses;
    using CommonUtils;

    /// <summary>
    /// Keeps the whole network in one instance: the constructor is private and only Nested calls
    /// it, so every caller of Instance reads the same stations, code index, full lines and link
    /// table. Nothing outside the constructor assigns these fields, so queries can run in any order
    /// once Instance has been read. The path search works on its own StationPath copies, and
    /// SetDirection writes only to the prediction it is given.
    /// </summary>
    public sealed class MetroDataGenerator
    {
        /// <summary>
        /// Penalty added to a path's TotalTime, together with one to TotalTransfers, each time
        /// FindPath finds that a hop does not continue the line being ridden. It is summed with the
        /// link times from stationLookupDictionary, so it is in the same unit, seconds, and 360 is
        /// six minutes. For example, Farragut North to McPherson Square costs 126 to Metro Center,
        /// 360 for the change and 54 for the last hop, 540 in all. A larger value makes the search
        /// prefer routes with fewer changes over shorter ones.
        /// </summary>
        private const int TransferTime = 360;
        /// <summary>
        /// One WmataMetroFullLine per line, in GenerateLineList order (Red, Blue, Orange, Yellow,
        /// Green, Silver), each holding that line's stations sorted by their order on it. It is
        /// filled once in the constructor, and GetFullLines returns this same list.
        /// </summary>
        private readonly List<WmataMetroFullLine> FullLines;
        /// <summary>
        /// Maps each station code to the station's ID, which is also its index in Stations. A
        /// station with two codes gets two keys: Metro Center is found under both A01 and C01 and
        /// maps to 14. Where a code appears more than once, only the first station carrying it is
        /// stored. Keys are kept exactly as written in the station list, all upper case, which is
        /// why CodeToStation upper-cases its argument before the lookup.
        /// </summary>
        private readonly Dictionary<string, int> StationCodeToStationDict;
        /// <summary>
        /// Adjacency table for FindPath. The outer key is a station; the inner dictionary maps each
        /// directly linked station to that link's travel time. FindPath enumerates the inner
        /// dictionary to choose next hops and reads [previous][current] to charge the hop just
        /// taken, so a link listed only from one end could be travelled in one direction only.
        /// </summary>
        private readonly Dictionary<WmataMetroStation, Dictionary<WmataMetroStation, int >> stationLookupDictionary;

        /// <summary>
        /// Runs once, from Nested's static constructor. The steps depend on this order: line
        /// objects, then the station list that refers to them, then IDs taken from list positions
        /// and the code index built from those IDs, then FullLines, which sort the finished
        /// stations, and last the adjacency table. That table picks stations by list index, so
        /// inserting or moving a station in the list shifts every later index and links the wrong
        /// stations.
        /// </summary>
        private MetroDataGenerator()
        {
            // Each local is a separate WmataMetroLine shared by every station entry on that line.
            // Lines are matched everywhere by LineEnum, not by object, so the separate objects
            // later made by GenerateLineList still match these.
            var redLine = GenerateLine(WmataMetroLineEnum.Red);
            var orangeLine = GenerateLine(WmataMetroLineEnum.Orange);
            var greenLine = GenerateLine(WmataMetroLineEnum.Green);
            var yellowLine = GenerateLine(WmataMetroLineEnum.Yellow);
            var blueLine = GenerateLine(WmataMetroLineEnum.Blue);
            var silverLine = GenerateLine(WmataMetroLineEnum.Silver);

            // Both fields are readonly, so they can be assigned only here. They are created before
            // the loops below fill them.
            StationCodeToStationDict = new Dictionary<string, int>();
            FullLines = new List<WmataMetroFullLine>();

            // A station's position in this list becomes its ID and the index the adjacency table
            // uses. Indices 0–26 are the Red line in order, 27–52 the Blue line from Franconia
            // Springfield to Largo Town Center, 53–65 the Orange stations not yet listed, 66–73
            // the Yellow ones, 74–85 the Green ones and 86–90 the Silver ones, 91 in all. Each
            // line's Order values run from 0 without gaps, because FindPath treats an order
            // difference of exactly one as riding that line, and FindDirection and SetDirection
            // compare orders to tell direction.
            Stations = new List<WmataMetroStation>
                {
                    new WmataMetroStation
                    {
                        // Index and ID 0, Red order 0. FindDirection returns it as the Red
                        // terminal for any Red ride toward lower orders, for example Farragut
                        // North (13) to Dupont Circle (12). Its only table link is Rockville, so a
                        // path can end here but never pass through.
                        Name = "Shady Grove",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A15",
                                        StationLine = redLine,
                                        Order = 0,
                                },
                            },
                            Lat = 39.1199273249,
                            Long = -77.1646273343,
                    },
                    new WmataMetroStation
                    {
                        Name = "Rockville",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A14",
                                        StationLine = redLine,
                                        Order = 1,
                                },
                            },
                            Lat = 39.0843216075,
                            Long = -77.1461253392,
                    },
                    new WmataMetroStation
                    {
                        Name = "Twinbrook",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A13",
                                        StationLine = redLine,
                                        Order = 2,
                                },
                            },
                            Lat = 39.0624676517,
                            Long = -77.1208179517,
                    },
                    new WmataMetroStation
                    {
                        Name = "White Flint",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A12",
                                        StationLine = redLine,
                                        Order = 3,
                                },
                            },
                            Lat = 39.0481513573,
                            Long = -77.112829859,
                    },
                    new WmataMetroStation
                    {
                        Name = "Grosvenor-Strathmore",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A11",
                                        StationLine = redLine,
                                        Order = 4,
                                },
                            },
                            Lat = 39.02926895,
                            Long = -77.10384972,
                    },
                    new WmataMetroStation
                    {
                        Name = "Medical Center",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A10",
                                        StationLine = redLine,
                                        Order = 5,
                                },
                            },
                            Lat = 39.0000564843,
                            Long = -77.0969522905,
                    },
                    new WmataMetroStation
                    {
                        Name = "Bethesda",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A09",
                                        StationLine = redLine,
                                        Order = 6,
                                },
                            },
                            Lat = 38.9843936603,
                            Long = -77.0941291922,
                    },
                    new WmataMetroStation
                    {
                        Name = "Friendship Heights",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A08",
                                        StationLine = redLine,
                                        Order = 7,
                                },
                            },
                            Lat = 38.9594838736,
                            Long = -77.084995805,
                    },
                    new WmataMetroStation
                    {
                        Name = "Tenleytown-AU",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A07",
                                        StationLine = redLine,
                                        Order = 8,
                                },
                            },
                            Lat = 38.9488514351,
                            Long = -77.0795873255,
                    },
                    new WmataMetroStation
                    {
                        Name = "Van Ness-UDC",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A06",
                                        StationLine = redLine,
                                        Order = 9,
                                },
                            },
                            Lat = 38.9432652883,
                            Long = -77.0629861805,
                    },
                    new WmataMetroStation
                    {
                        Name = "Cleveland Park",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A05",
                                        StationLine = redLine,
                                        Order = 10,
                                },
                            },
                            Lat = 38.9347628908,
                            Long = -77.0580425191,
                    },
                    new WmataMetroStation
                    {
                        Name = "Woodley Park Zoo",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A04",
                                        StationLine = redLine,
                                        Order = 11,
                                },
                            },
                            Lat = 38.9250851371,
                            Long = -77.0524180207,
                    },
                    new WmataMetroStation
                    {
                        Name = "Dupont Circle",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "A03",
                                        StationLine = redLine,
                                        Order = 12,
                                },
                            },
                            Lat = 38.9095980575,
                            Long = -77.0434143597,
                    },
                    new WmataMetroStation
                    {
                        Name = "Farragut North",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Red 13. Its only table links are Dupont Circle and Metro
                                    // Center, so every route from here to Farragut West or
                                    // McPherson Square goes through Metro Center. Because those
                                    // stations carry no Red entry, every such route includes at
                                    // least one transfer.
                                    StationCode = "A02",
                                        StationLine = redLine,
                                        Order = 13,
                                },
                            },
                            Lat = 38.9032019462,
                            Long = -77.0397008272,
                    },
                    new WmataMetroStation
                    {
                        Name = "Metro Center",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 14, on four lines: Red 14, Orange 12, Blue 13 and
                                    // Silver 14, under two codes. Its table links go to Farragut
                                    // North and Gallery Place on Red, and to McPherson Square and
                                    // Federal Triangle on the shared Orange/Blue/Silver track, so
                                    // FindPath charges a transfer wherever a path turns from one
                                    // pair to the other here. This entry order, Red first, is the
                                    // order in which matchingLines yields lines when Metro Center
                                    // is the previous station.
                                    StationCode = "A01",
                                        StationLine = redLine,
                                        Order = 14,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C01",
                                        StationLine = orangeLine,
                                        Order = 12,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C01",
                                        StationLine = blueLine,
                                        Order = 13,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C01",
                                        StationLine = silverLine,
                                        Order = 14,
                                },
                            },
                            Lat = 38.8983144732,
                            Long = -77.0280779971,
                    },
                    new WmataMetroStation
                    {
                        Name = "Gallery Place",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 15: Red 15, and Green and Yellow both 10, under codes
                                    // B01 and F01. Table links reach Metro Center and Judiciary
                                    // Square on Red, and Archives and Mt. Vernon Sq. on the
                                    // Green/Yellow track. Green and Yellow share an order here, so
                                    // a hop along that track passes isSameLine for either line.
                                    StationCode = "B01",
                                        StationLine = redLine,
                                        Order = 15,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "F01",
                                        StationLine = greenLine,
                                        Order = 10,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "F01",
                                        StationLine = yellowLine,
                                        Order = 10,
                                },
                            },
                            Lat = 38.8983168097,
                            Long = -77.0219153904,
                    },
                    new WmataMetroStation
                    {
                        Name = "Judiciary Square",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B02",
                                        StationLine = redLine,
                                        Order = 16,
                                },
                            },
                            Lat = 38.8960903176,
                            Long = -77.0166389566,
                    },
                    new WmataMetroStation
                    {
                        Name = "Union Station",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B03",
                                        StationLine = redLine,
                                        Order = 17,
                                },
                            },
                            Lat = 38.8977660392,
                            Long = -77.0074142921,
                    },
                    new WmataMetroStation
                    {
                        Name = "NoMa-Gallaudet U",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Red order 18, between Union Station (17) and Rhode Island
                                    // Avenue (19). Ordering and adjacency come from Order and the
                                    // table, not from the code text, so this code need not sort
                                    // with its neighbours' codes.
                                    StationCode = "B35",
                                        StationLine = redLine,
                                        Order = 18,
                                },
                            },
                            Lat = 38.9070162121,
                            Long = -77.0030204472,
                    },
                    new WmataMetroStation
                    {
                        Name = "Rhode Island Avenue",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B04",
                                        StationLine = redLine,
                                        Order = 19,
                                },
                            },
                            Lat = 38.9210596891,
                            Long = -76.9959369166,
                    },
                    new WmataMetroStation
                    {
                        Name = "Brookland-CUA",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B05",
                                        StationLine = redLine,
                                        Order = 20,
                                },
                            },
                            Lat = 38.9332109913,
                            Long = -76.9945342851,
                    },
                    new WmataMetroStation
                    {
                        Name = "Fort Totten",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 21, where Red (21) meets the Green/Yellow track (both
                                    // 16). Green continues north to West Hyattsville, but Yellow
                                    // ends here at its highest order, so FindDirection returns
                                    // Fort Totten itself as the Yellow terminal for rides toward
                                    // higher orders.
                                    StationCode = "B06",
                                        StationLine = redLine,
                                        Order = 21,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E06",
                                        StationLine = greenLine,
                                        Order = 16,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E06",
                                        StationLine = yellowLine,
                                        Order = 16,
                                },
                            },
                            Lat = 38.9518467675,
                            Long = -77.0022030768,
                    },
                    new WmataMetroStation
                    {
                        Name = "Takoma",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B07",
                                        StationLine = redLine,
                                        Order = 22,
                                },
                            },
                            Lat = 38.976078531,
                            Long = -77.0181766987,
                    },
                    new WmataMetroStation
                    {
                        Name = "Silver Spring",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B08",
                                        StationLine = redLine,
                                        Order = 23,
                                },
                            },
                            Lat = 38.9939493747,
                            Long = -77.0310178268,
                    },
                    new WmataMetroStation
                    {
                        Name = "Forest Glen",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B09",
                                        StationLine = redLine,
                                        Order = 24,
                                },
                            },
                            Lat = 39.0149542752,
                            Long = -77.0429165548,
                    },
                    new WmataMetroStation
                    {
                        Name = "Wheaton",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "B10",
                                        StationLine = redLine,
                                        Order = 25,
                                },
                            },
                            Lat = 39.0375271436,
                            Long = -77.0501070535,
                    },
                    new WmataMetroStation
                    {
                        Name = "Glenmont",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Red order 26, the highest. FindDirection returns Glenmont
                                    // for every Red ride toward higher orders, and SetDirection
                                    // marks any Red train bound here as Out from every other Red
                                    // station. Index 26 ends the Red block, and index 27 starts
                                    // the Blue line.
                                    StationCode = "B11",
                                        StationLine = redLine,
                                        Order = 26,
                                },
                            },
                            Lat = 39.0617837655,
                            Long = -77.0535573593,
                    },
                    new WmataMetroStation
                    {
                        Name = "Franconia Springfield",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 27, Blue order 0: first on the Blue full line and
                                    // FindDirection's Blue terminal for rides toward lower orders.
                                    // Its only table link is Van Dorn Street.
                                    StationCode = "J03",
                                    StationLine = blueLine,
                                    Order = 0,
                                },
                            },
                            Lat = 38.7665218926,
                            Long = -77.1679701804,
                    },
                    new WmataMetroStation
                    {
                        Name = "Van Dorn Street",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "J02",
                                    StationLine = blueLine,
                                    Order = 1,
                                },
                            },
                            Lat = 38.799307672,
                            Long = -77.1291115237,
                    },
                    new WmataMetroStation
                    {
                        Name = "King Street-Old Town",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Blue and Yellow use the same order here and on every station
                                    // through Pentagon (2 to 7), so hops along that stretch pass
                                    // isSameLine for whichever of the two is ridden. King Street
                                    // is also linked to Eisenhower Avenue, on the Yellow-only
                                    // branch, which a Blue rider reaches only by paying a transfer
                                    // on that hop.
                                    StationCode = "C13",
                                    StationLine = blueLine,
                                    Order = 2,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C13",
                                    StationLine = yellowLine,
                                    Order = 2,
                                },
                            },
                            Lat = 38.8065861172,
                            Long = -77.0608112085,
                    },
                    new WmataMetroStation
                    {
                        Name = "Braddock Road",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C12",
                                    StationLine = blueLine,
                                    Order = 3,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C12",
                                    StationLine = yellowLine,
                                    Order = 3,
                                },
                            },
                            Lat = 38.8141436672,
                            Long = -77.053667574,
                    },
                    new WmataMetroStation
                    {
                        Name = "National Airport",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C10",
                                    StationLine = blueLine,
                                    Order = 4,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C10",
                                    StationLine = yellowLine,
                                    Order = 4,
                                },
                            },
                            Lat = 38.8534163859,
                            Long = -77.0440422943,
                    },
                    new WmataMetroStation
                    {
                        Name = "Crystal City",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C09",
                                    StationLine = blueLine,
                                    Order = 5,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C09",
                                    StationLine = yellowLine,
                                    Order = 5,
                                },
                            },
                            Lat = 38.8579043204,
                            Long = -77.0502898097,
                    },
                    new WmataMetroStation
                    {
                        Name = "Pentagon City",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C08",
                                    StationLine = blueLine,
                                    Order = 6,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C08",
                                    StationLine = yellowLine,
                                    Order = 6,
                                },
                            },
                            Lat = 38.8618823867,
                            Long = -77.0595389215,
                    },
                    new WmataMetroStation
                    {
                        Name = "Pentagon",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Blue and Yellow split here. Blue continues to Arlington
                                    // Cemetery (Blue 8), while Yellow (7) goes straight to
                                    // L'Enfant Plaza (Yellow 8) over its own table link. A Blue
                                    // rider taking that link fails isSameLine at L'Enfant Plaza,
                                    // whose Blue order is 16, and pays a transfer recorded at
                                    // Pentagon onto Yellow.
                                    StationCode = "C07",
                                    StationLine = blueLine,
                                    Order = 7,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C07",
                                    StationLine = yellowLine,
                                    Order = 7,
                                },
                            },
                            Lat = 38.8694627012,
                            Long = -77.0537156734,
                    },
                    new WmataMetroStation
                    {
                        Name = "Arlington Cemetery",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Blue only, order 8, so it is the only link between Pentagon
                                    // and Rosslyn. A rider on Orange or Silver reaching Rosslyn
                                    // from here is charged a transfer.
                                    StationCode = "C06",
                                    StationLine = blueLine,
                                    Order = 8,
                                },
                            },
                            Lat = 38.8846868585,
                            Long = -77.0628101291,
                    },
                    new WmataMetroStation
                    {
                        Name = "Rosslyn",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 36, where Blue (9) joins Orange (8) and Silver (10).
                                    // Table links go to Arlington Cemetery (Blue only), Court
                                    // House (Orange/Silver) and Foggy Bottom (all three). The code
                                    // C05 appears on three entries, and the constructor's
                                    // ContainsKey check stores it once.
                                    StationCode = "C05",
                                    StationLine = blueLine,
                                    Order = 9,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C05",
                                    StationLine = orangeLine,
                                    Order = 8,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C05",
                                    StationLine = silverLine,
                                    Order = 10,
                                },
                            },
                            Lat = 38.8959790962,
                            Long = -77.0709086853,
                    },
                    new WmataMetroStation
                    {
                        Name = "Foggy Bottom",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C04",
                                    StationLine = blueLine,
                                    Order = 10,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C04",
                                    StationLine = orangeLine,
                                    Order = 9,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C04",
                                    StationLine = silverLine,
                                    Order = 11,
                                },
                            },
                            Lat = 38.9006980092,
                            Long = -77.050277739,
                    },
                    new WmataMetroStation
                    {
                        Name = "Farragut West",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Blue 11, Orange 10, Silver 12. Both table links, to Foggy
                                    // Bottom and McPherson Square, differ by one on all three
                                    // lines, so a ride on any of them passes through without a
                                    // penalty.
                                    StationCode = "C03",
                                    StationLine = blueLine,
                                    Order = 11,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C03",
                                    StationLine = orangeLine,
                                    Order = 10,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C03",
                                    StationLine = silverLine,
                                    Order = 12,
                                },
                            },
                            Lat = 38.9013128941,
                            Long = -77.0406954151,
                    },
                    new WmataMetroStation
                    {
                        Name = "McPherson Square",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C02",
                                    StationLine = blueLine,
                                    Order = 12,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C02",
                                    StationLine = orangeLine,
                                    Order = 11,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "C02",
                                    StationLine = silverLine,
                                    Order = 13,
                                },
                            },
                            Lat = 38.9013327968,
                            Long = -77.0336341721,
                    },
                    new WmataMetroStation
                    {
                        Name = "Federal Triangle",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D01",
                                    StationLine = blueLine,
                                    Order = 14,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D01",
                                    StationLine = orangeLine,
                                    Order = 13,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D01",
                                    StationLine = silverLine,
                                    Order = 15,
                                },
                            },
                            Lat = 38.8931808718,
                            Long = -77.0281319984,
                    },
                    new WmataMetroStation
                    {
                        Name = "Smithsonian",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D02",
                                    StationLine = blueLine,
                                    Order = 15,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D02",
                                    StationLine = orangeLine,
                                    Order = 14,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D02",
                                    StationLine = silverLine,
                                    Order = 16,
                                },
                            },
                            Lat = 38.888018702,
                            Long = -77.0280662342,
                    },
                    new WmataMetroStation
                    {
                        Name = "L'Enfant Plaza",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 42, with five entries: Blue 16, Orange 15 and Silver
                                    // 17 under D03, Green and Yellow 8 under F03. Table links
                                    // reach Smithsonian and Federal Center SW on the shared
                                    // Blue/Orange/Silver track, Archives on Green/Yellow,
                                    // Waterfront on Green and Pentagon on Yellow, so a path pays
                                    // TransferTime whenever it enters and leaves on different
                                    // tracks. As an origin, each of the five entries seeds its own
                                    // search in CalculateMetroPath.
                                    StationCode = "D03",
                                    StationLine = blueLine,
                                    Order = 16,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D03",
                                    StationLine = orangeLine,
                                    Order = 15,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "F03",
                                    StationLine = greenLine,
                                    Order = 8,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "F03",
                                    StationLine = yellowLine,
                                    Order = 8,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D03",
                                    StationLine = silverLine,
                                    Order = 17,
                                },
                            },
                            Lat = 38.8848377279,
                            Long = -77.021908484,
                    },
                    new WmataMetroStation
                    {
                        Name = "Federal Center SW",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D04",
                                    StationLine = blueLine,
                                    Order = 17,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D04",
                                    StationLine = orangeLine,
                                    Order = 16,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D04",
                                    StationLine = silverLine,
                                    Order = 18,
                                },
                            },
                            Lat = 38.8850723551,
                            Long = -77.0158682169,
                    },
                    new WmataMetroStation
                    {
                        Name = "Capitol South",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D05",
                                    StationLine = blueLine,
                                    Order = 18,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D05",
                                    StationLine = orangeLine,
                                    Order = 17,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D05",
                                    StationLine = silverLine,
                                    Order = 19,
                                },
                            },
                            Lat = 38.8850625009,
                            Long = -77.0051394199,
                    },
                    new WmataMetroStation
                    {
                        Name = "Eastern Market",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D06",
                                    StationLine = blueLine,
                                    Order = 19,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D06",
                                    StationLine = orangeLine,
                                    Order = 18,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D06",
                                    StationLine = silverLine,
                                    Order = 20,
                                },
                            },
                            Lat = 38.8846222608,
                            Long = -76.9960011267,
                    },
                    new WmataMetroStation
                    {
                        Name = "Potomac Avenue",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D07",
                                    StationLine = blueLine,
                                    Order = 20,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D07",
                                    StationLine = orangeLine,
                                    Order = 19,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D07",
                                    StationLine = silverLine,
                                    Order = 21,
                                },
                            },
                            Lat = 38.8812632736,
                            Long = -76.9854953196,
                    },
                    new WmataMetroStation
                    {
                        Name = "Stadium-Armory",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 47, where Orange (20) leaves the shared track for
                                    // Minnesota Avenue while Blue (21) and Silver (22) go on to
                                    // Benning Road. A Blue or Silver rider continuing to Minnesota
                                    // Avenue fails isSameLine there and is charged a transfer onto
                                    // Orange.
                                    StationCode = "D08",
                                    StationLine = blueLine,
                                    Order = 21,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D08",
                                    StationLine = orangeLine,
                                    Order = 20,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "D08",
                                    StationLine = silverLine,
                                    Order = 22,
                                },
                            },
                            Lat = 38.8867090898,
                            Long = -76.9770889014,
                    },
                    new WmataMetroStation
                    {
                        Name = "Benning Road",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Blue 22 and Silver 23, one above Stadium-Armory on each, so
                                    // Blue and Silver riders continue here without penalty. There
                                    // is no Orange entry, so an Orange rider coming from
                                    // Stadium-Armory pays a transfer.
                                    StationCode = "G01",
                                    StationLine = blueLine,
                                    Order = 22,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "G01",
                                    StationLine = silverLine,
                                    Order = 23,
                                },
                            },
                            Lat = 38.890975676,
                            Long = -76.9383648681,
                    },
                    new WmataMetroStation
                    {
                        Name = "Capitol Heights",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "G02",
                                    StationLine = blueLine,
                                    Order = 23,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "G02",
                                    StationLine = silverLine,
                                    Order = 24,
                                },
                            },
                            Lat = 38.8894658568,
                            Long = -76.9118081145,
                    },
                    new WmataMetroStation
                    {
                        Name = "Addison Road",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "G03",
                                    StationLine = blueLine,
                                    Order = 24,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "G03",
                                    StationLine = silverLine,
                                    Order = 25,
                                },
                            },
                            Lat = 38.8867478168,
                            Long = -76.89410791,
                    },
                    new WmataMetroStation
                    {
                        Name = "Morgan Boulevard",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "G04",
                                    StationLine = blueLine,
                                    Order = 25,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "G04",
                                    StationLine = silverLine,
                                    Order = 26,
                                },
                            },
                            Lat = 38.8938349282,
                            Long = -76.8680747681,
                    },
                    new WmataMetroStation
                    {
                        Name = "Largo Town Center",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Highest order on both Blue (26) and Silver (27), so
                                    // FindDirection returns Largo Town Center for every Blue or
                                    // Silver ride toward higher orders. It has one table link, to
                                    // Morgan Boulevard.
                                    StationCode = "G05",
                                    StationLine = blueLine,
                                    Order = 26,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "G05",
                                    StationLine = silverLine,
                                    Order = 27,
                                },
                            },
                            Lat = 38.9050688072,
                            Long = -76.8420375202,
                    },
                    new WmataMetroStation
                    {
                        Name = "Vienna",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 53, Orange order 0. It is first on the Orange full
                                    // line and the Orange terminal FindDirection returns for rides
                                    // toward lower orders. Its only table link is Dunn Loring.
                                    StationCode = "K08",
                                        StationLine = orangeLine,
                                        Order = 0,
                                },
                            },
                            Lat = 38.8776011238,
                            Long = -77.2726222569,
                    },
                    new WmataMetroStation
                    {
                        Name = "Dunn Loring",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "K07",
                                        StationLine = orangeLine,
                                        Order = 1,
                                },
                            },
                            Lat = 38.8836251359,
                            Long = -77.2271606721,
                    },
                    new WmataMetroStation
                    {
                        Name = "West Falls Church",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "K06",
                                        StationLine = orangeLine,
                                        Order = 2,
                                },
                            },
                            Lat = 38.900780551,
                            Long = -77.1890948225,
                    },
                    new WmataMetroStation
                    {
                        Name = "East Falls Church",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Silver (5) joins Orange (3) here. Its table links are West
                                    // Falls Church (Orange only), Ballston (both) and McLean
                                    // (Silver only), so an Orange rider heading to McLean, or a
                                    // Silver rider heading to West Falls Church, is charged a
                                    // transfer on that hop.
                                    StationCode = "K05",
                                        StationLine = orangeLine,
                                        Order = 3,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "K05",
                                        StationLine = silverLine,
                                        Order = 5,
                                },
                            },
                            Lat = 38.8859531663,
                            Long = -77.1568830199,
                    },
                    new WmataMetroStation
                    {
                        Name = "Ballston",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "K04",
                                        StationLine = orangeLine,
                                        Order = 4,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "K04",
                                        StationLine = silverLine,
                                        Order = 6,
                                },
                            },
                            Lat = 38.8821828738,
                            Long = -77.113168835,
                    },
                    new WmataMetroStation
                    {
                        Name = "Virginia Square",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "K03",
                                        StationLine = orangeLine,
                                        Order = 5,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "K03",
                                        StationLine = silverLine,
                                        Order = 7,
                                },
                            },
                            Lat = 38.8833661518,
                            Long = -77.1029772942,
                    },
                    new WmataMetroStation
                    {
                        Name = "Clarendon",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "K02",
                                        StationLine = orangeLine,
                                        Order = 6,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "K02",
                                        StationLine = silverLine,
                                        Order = 8,
                                },
                            },
                            Lat = 38.886704839,
                            Long = -77.0953940983,
                    },
                    new WmataMetroStation
                    {
                        Name = "Court House",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Last station before Rosslyn on the Orange/Silver track,
                                    // Orange 7 and Silver 9. Rosslyn's orders, 8 and 10, continue
                                    // both lines by one, so Orange and Silver riders cross into
                                    // Rosslyn without a transfer.
                                    StationCode = "K01",
                                        StationLine = orangeLine,
                                        Order = 7,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "K01",
                                        StationLine = silverLine,
                                        Order = 9,
                                },
                            },
                            Lat = 38.8901755312,
                            Long = -77.087131231,
                    },
                    new WmataMetroStation
                    {
                        Name = "Minnesota Avenue",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 61, the first Orange-only station east of the shared
                                    // track. Its Orange 21 continues Stadium-Armory's 20, which is
                                    // what lets FindPath treat the Stadium-Armory hop as an Orange
                                    // ride.
                                    StationCode = "D09",
                                        StationLine = orangeLine,
                                        Order = 21,
                                },
                            },
                            Lat = 38.899191223,
                            Long = -76.9467477336,
                    },
                    new WmataMetroStation
                    {
                        Name = "Deanwood",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D10",
                                        StationLine = orangeLine,
                                        Order = 22,
                                },
                            },
                            Lat = 38.9081784965,
                            Long = -76.935256783,
                    },
                    new WmataMetroStation
                    {
                        Name = "Cheverly",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D11",
                                        StationLine = orangeLine,
                                        Order = 23,
                                },
                            },
                            Lat = 38.9166318546,
                            Long = -76.916628044,
                    },
                    new WmataMetroStation
                    {
                        Name = "Landover",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "D12",
                                        StationLine = orangeLine,
                                        Order = 24,
                                },
                            },
                            Lat = 38.9335062344,
                            Long = -76.8911979676,
                    },
                    new WmataMetroStation
                    {
                        Name = "New Carrollton",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Orange order 25, the highest, so it ends the Orange full
                                    // line and is the Orange terminal FindDirection returns for
                                    // rides toward higher orders.
                                    StationCode = "D13",
                                        StationLine = orangeLine,
                                        Order = 25,
                                },
                            },
                            Lat = 38.9477848558,
                            Long = -76.8718412865,
                    },
                    new WmataMetroStation
                    {
                        Name = "Huntington",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 66, Yellow order 0: start of the Yellow full line and
                                    // the Yellow terminal toward lower orders. Its only table link
                                    // is Eisenhower Avenue.
                                    StationCode = "C15",
                                        StationLine = yellowLine,
                                        Order = 0,
                                },
                            },
                            Lat = 38.7939158529,
                            Long = -77.0752057891,
                    },
                    new WmataMetroStation
                    {
                        Name = "Eisenhower Avenue",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "C14",
                                        StationLine = yellowLine,
                                        Order = 1,
                                },
                            },
                            Lat = 38.8004254497,
                            Long = -77.0708743893,
                    },
                    new WmataMetroStation
                    {
                        Name = "Archives",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Entries are listed Yellow then Green, the reverse of Gallery
                                    // Place and L'Enfant Plaza. matchingLines walks the previous
                                    // station's entries first, so which of the two lines a
                                    // transfer records depends on where the hop started: from
                                    // Archives it is Yellow, from Gallery Place it is Green.
                                    StationCode = "F02",
                                        StationLine = yellowLine,
                                        Order = 9,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "F02",
                                        StationLine = greenLine,
                                        Order = 9,
                                },
                            },
                            Lat = 38.8936652235,
                            Long = -77.0219143879,
                    },
                    new WmataMetroStation
                    {
                        Name = "Mt. Vernon Sq.",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Green and Yellow share orders 11 to 15 from here to Georgia
                                    // Ave-Petworth and 16 at Fort Totten, so every hop on this
                                    // stretch passes isSameLine for either line.
                                    StationCode = "E01",
                                        StationLine = yellowLine,
                                        Order = 11,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E01",
                                        StationLine = greenLine,
                                        Order = 11,
                                },
                            },
                            Lat = 38.9064368149,
                            Long = -77.0219143803,
                    },
                    new WmataMetroStation
                    {
                        Name = "Shaw-Howard U",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "E02",
                                        StationLine = yellowLine,
                                        Order = 12,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E02",
                                        StationLine = greenLine,
                                        Order = 12,
                                },
                            },
                            Lat = 38.9134768711,
                            Long = -77.0219117007,
                    },
                    new WmataMetroStation
                    {
                        Name = "U Street",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "E03",
                                        StationLine = yellowLine,
                                        Order = 13,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E03",
                                        StationLine = greenLine,
                                        Order = 13,
                                },
                            },
                            Lat = 38.9170023992,
                            Long = -77.0274958929,
                    },
                    new WmataMetroStation
                    {
                        Name = "Columbia Heights",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "E04",
                                        StationLine = yellowLine,
                                        Order = 14,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E04",
                                        StationLine = greenLine,
                                        Order = 14,
                                },
                            },
                            Lat = 38.9278379675,
                            Long = -77.0325521177,
                    },
                    new WmataMetroStation
                    {
                        Name = "Georgia Ave-Petworth",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "E05",
                                        StationLine = yellowLine,
                                        Order = 15,
                                },
                                new WmataMetroStationLine
                                {
                                    StationCode = "E05",
                                        StationLine = greenLine,
                                        Order = 15,
                                },
                            },
                            Lat = 38.9374346301,
                            Long = -77.023460904,
                    },
                    new WmataMetroStation
                    {
                        Name = "Branch Ave.",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 74, Green order 0, and the Green terminal toward lower
                                    // orders. Green stations 74–81 run from Branch Ave. (0) to
                                    // Waterfront (7), and the table continues from Waterfront to
                                    // L'Enfant Plaza.
                                    StationCode = "F11",
                                        StationLine = greenLine,
                                        Order = 0,
                                },
                            },
                            Lat = 38.8264463483,
                            Long = -76.9114642177,
                    },
                    new WmataMetroStation
                    {
                        Name = "Suitland",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "F10",
                                        StationLine = greenLine,
                                        Order = 1,
                                },
                            },
                            Lat = 38.8439645544,
                            Long = -76.9318701589,
                    },
                    new WmataMetroStation
                    {
                        Name = "Naylor Road",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "F09",
                                        StationLine = greenLine,
                                        Order = 2,
                                },
                            },
                            Lat = 38.8513013835,
                            Long = -76.9562627094,
                    },
                    new WmataMetroStation
                    {
                        Name = "Southern Ave.",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "F08",
                                        StationLine = greenLine,
                                        Order = 3,
                                },
                            },
                            Lat = 38.8410857803,
                            Long = -76.9750541388,
                    },
                    new WmataMetroStation
                    {
                        Name = "Congress Heights",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "F07",
                                        StationLine = greenLine,
                                        Order = 4,
                                },
                            },
                            Lat = 38.8456577028,
                            Long = -76.9885119326,
                    },
                    new WmataMetroStation
                    {
                        Name = "Anacostia",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "F06",
                                        StationLine = greenLine,
                                        Order = 5,
                                },
                            },
                            Lat = 38.8629631168,
                            Long = -76.9953707387,
                    },
                    new WmataMetroStation
                    {
                        Name = "Navy Yard-Ballpark",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "F05",
                                        StationLine = greenLine,
                                        Order = 6,
                                },
                            },
                            Lat = 38.8764810849,
                            Long = -77.0050856513,
                    },
                    new WmataMetroStation
                    {
                        Name = "Waterfront",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Green 7, one below L'Enfant Plaza's Green 8, so a Green
                                    // rider crosses the Waterfront–L'Enfant Plaza link without a
                                    // transfer.
                                    StationCode = "F04",
                                        StationLine = greenLine,
                                        Order = 7,
                                },
                            },
                            Lat = 38.8764810849,
                            Long = -77.0050856513,
                    },
                    new WmataMetroStation
                    {
                        Name = "West Hyattsville",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Green 17, past Fort Totten (16), where Yellow ends. The
                                    // table links it back to Fort Totten, so a Yellow rider going
                                    // on to this station fails isSameLine and is charged a
                                    // transfer onto Green.
                                    StationCode = "E07",
                                        StationLine = greenLine,
                                        Order = 17,
                                },
                            },
                            Lat = 38.9550401707,
                            Long = -76.9695766751,
                    },
                    new WmataMetroStation
                    {
                        Name = "Prince George's Plaza",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "E08",
                                        StationLine = greenLine,
                                        Order = 18,
                                },
                            },
                            Lat = 38.9653854458,
                            Long = -76.9558815078,
                    },
                    new WmataMetroStation
                    {
                        Name = "College Park-U of Md.",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "E09",
                                        StationLine = greenLine,
                                        Order = 19,
                                },
                            },
                            Lat = 38.9786336339,
                            Long = -76.9281249818,
                    },
                    new WmataMetroStation
                    {
                        Name = "Greenbelt",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Green order 20, the highest, and FindDirection's Green
                                    // terminal toward higher orders. Index 85 ends the Green
                                    // block.
                                    StationCode = "E10",
                                        StationLine = greenLine,
                                        Order = 20,
                                },
                            },
                            Lat = 39.0111458605,
                            Long = -76.9110575731,
                    },
                    new WmataMetroStation
                    {
                        Name = "Wiehle-Reston East",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Index 86, Silver order 0, and the Silver terminal toward
                                    // lower orders. Stations 86–90 are listed from here to McLean,
                                    // but their table entries are written starting from McLean.
                                    // Lookups go by key, so the order of the outer entries does
                                    // not matter.
                                    StationCode = "N06",
                                        StationLine = silverLine,
                                        Order = 0,
                                },
                            },
                            Lat = 38.94778,
                            Long = -77.34027,
                    },
                    new WmataMetroStation
                    {
                        Name = "Spring Hill",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "N04",
                                        StationLine = silverLine,
                                        Order = 1,
                                },
                            },
                            Lat = 38.928872,
                            Long = -77.241472,
                    },
                    new WmataMetroStation
                    {
                        Name = "Greensboro",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "N03",
                                        StationLine = silverLine,
                                        Order = 2,
                                },
                            },
                            Lat = 38.921732,
                            Long = -77.234607,
                    },
                    new WmataMetroStation
                    {
                        Name = "Tysons Corner",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    StationCode = "N02",
                                        StationLine = silverLine,
                                        Order = 3,
                                },
                            },
                            Lat = 38.920496,
                            Long = -77.222262,
                    },
                    new WmataMetroStation
                    {
                        Name = "McLean",
                            StationLines = new List<WmataMetroStationLine>
                            {
                                new WmataMetroStationLine
                                {
                                    // Silver 4, one below East Falls Church's Silver 5, so the
                                    // table link between them counts as a Silver ride. Silver is
                                    // the only line this station carries.
                                    StationCode = "N01",
                                        StationLine = silverLine,
                                        Order = 4,
                                },
                            },
                            Lat = 38.924432,
                            Long = -77.210295,
                    },
                };

            // IDs come from list position, so Stations[i].ID equals i. GetStation, SetDirection
            // and the IDs returned by CodeToStation and GetStationsCodes all rely on this.
            var index = 0;
            foreach (var s in Stations)
            {
                s.ID = index++;
                foreach (var sl in s.StationLines)
                {
                    // A station can repeat a code on several lines (Rosslyn lists C05 three
                    // times), and Dictionary.Add throws on a duplicate key. This check skips codes
                    // already stored, so a repeated code keeps the first station that carries it.
                    if (StationCodeToStationDict.ContainsKey(sl.StationCode))
                        continue;
                    StationCodeToStationDict.Add(sl.StationCode, s.ID);
                }
            }

            // GenerateLineList returns new line objects, separate from those on the stations,
            // which is why the filter compares LineEnum.
            foreach (var line in GenerateLineList())
            {
                var f = new WmataMetroFullLine(line);
                // Keeps the stations that have an entry for this line and sorts them by their
                // order on it. For example, Yellow comes out Huntington (0), Eisenhower Avenue
                // (1), King Street-Old Town (2) and so on to Fort Totten (16). OrderBy is stable,
                // so equal orders would keep list order.
                f.Stations =
                    Stations.Where(s => s.StationLines.Any(l => l.StationLine.LineEnum == line.LineEnum))
                            .OrderBy(l => l.StationLineOrder(line.LineEnum))
                            .ToList();
                FullLines.Add(f);
            }

            // Travel times in seconds between adjacent stations, keyed by list index. Each link is
            // entered once from each end with the same value, for example [0][1] = 264 and [1][0]
            // = 264. Stations with more than two neighbours are transfer stations or points where
            // lines split, such as index 14 with four neighbours. A station with no key here
            // throws KeyNotFoundException when FindPath enumerates it; inside FindPath's try block
            // that branch just yields no path. The Yellow line hop between indices 42 and 34 takes
            // 258 seconds, its 2.0 miles at the median pace of the other links.
            stationLookupDictionary = new Dictionary<WmataMetroStation, Dictionary<WmataMetroStation, int>>
                {
                    {
                        Stations [ 0 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 1 ], 264
                                },
                            }
                    },
                    {
                        Stations [ 1 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 2 ], 210
                                },
                                {
                                    Stations [ 0 ], 264
                                },
                            }
                    },
                    {
                        Stations [ 2 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 3 ], 114
                                },
                                {
                                    Stations [ 1 ], 210
                                },
                            }
                    },
                    {
                        Stations [ 3 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 4 ], 132
                                },
                                {
                                    Stations [ 2 ], 114
                                },
                            }
                    },
                    {
                        Stations [ 4 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 5 ], 246
                                },
                                {
                                    Stations [ 3 ], 132
                                },
                            }
                    },

                    {
                        Stations [ 5 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 6 ], 126
                                },
                                {
                                    Stations [ 4 ], 246
                                },
                            }
                    },

                    {
                        Stations [ 6 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 7 ], 198
                                },
                                {
                                    Stations [ 5 ], 126
                                },
                            }
                    },

                    {
                        Stations [ 7 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 8 ], 114
                                },
                                {
                                    Stations [ 6 ], 198
                                },
                            }
                    },

                    {
                        Stations [ 8 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 9 ], 78
                                },
                                {
                                    Stations [ 7 ], 114
                                },
                            }
                    },

                    {
                        Stations [ 9 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 10 ], 78
                                },
                                {
                                    Stations [ 8 ], 78
                                },
                            }
                    },

                    {
                        Stations [ 10 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 11 ], 96
                                },
                                {
                                    Stations [ 9 ], 78
                                },
                            }
                    },

                    {
                        Stations [ 11 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 12 ], 120
                                },
                                {
                                    Stations [ 10 ], 96
                                },
                            }
                    },

                    {
                        Stations [ 12 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 13 ], 114
                                },
                                {
                                    Stations [ 11 ], 120
                                },
                            }
                    },

                    {
                        Stations [ 13 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 14 ], 126
                                },
                                {
                                    Stations [ 12 ], 114
                                },
                            }
                    },

                    {
                        Stations [ 14 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 15 ], 102
                                },
                                {
                                    Stations [ 13 ], 126
                                },
                                {
                                    Stations [ 39 ], 54
                                },
                                {
                                    Stations [ 40 ], 78
                                },
                            }
                    },

                    {
                        Stations [ 15 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 16 ], 96
                                },
                                {
                                    Stations [ 14 ], 102
                                },
                                {
                                    Stations [ 69 ], 36
                                },
                                {
                                    Stations [ 68 ], 54
                                },
                            }
                    },

                    {
                        Stations [ 16 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 17 ], 162
                                },
                                {
                                    Stations [ 15 ], 96
                                },
                            }
                    },

                    {
                        Stations [ 17 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 18 ], 102
                                },
                                {
                                    Stations [ 16 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 18 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 19 ], 138
                                },
                                {
                                    Stations [ 17 ], 102
                                },
                            }
                    },

                    {
                        Stations [ 19 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 20 ], 84
                                },
                                {
                                    Stations [ 18 ], 138
                                },
                            }
                    },

                    {
                        Stations [ 20 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 21 ], 144
                                },
                                {
                                    Stations [ 19 ], 84
                                },
                            }
                    },

                    {
                        Stations [ 21 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 22 ], 198
                                },
                                {
                                    Stations [ 20 ], 144
                                },
                                {
                                    Stations [ 82 ], 228
                                },
                                {
                                    Stations [ 73 ], 180
                                },
                            }
                    },

                    {
                        Stations [ 22 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 23 ], 162
                                },
                                {
                                    Stations [ 21 ], 198
                                },
                            }
                    },

                    {
                        Stations [ 23 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 24 ], 174
                                },
                                {
                                    Stations [ 22 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 24 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 25 ], 186
                                },
                                {
                                    Stations [ 23 ], 174
                                },
                            }
                    },

                    {
                        Stations [ 25 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 26 ], 180
                                },
                                {
                                    Stations [ 24 ], 186
                                },
                            }
                    },

                    {
                        Stations [ 26 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 25 ], 180
                                },
                            }
                    },

                    {
                        Stations [ 53 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 54 ], 204
                                },
                            }
                    },

                    {
                        Stations [ 54 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 53 ], 204
                                },
                                {
                                    Stations [ 55 ], 216
                                },
                            }
                    },

                    {
                        Stations [ 55 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 54 ], 216
                                },
                                {
                                    Stations [ 56 ], 186
                                },
                            }
                    },

                    {
                        Stations [ 56 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 55 ], 186
                                },
                                {
                                    Stations [ 57 ], 234
                                },
                                {
                                    Stations [ 90 ], 480
                                },
                            }
                    },

                    {
                        Stations [ 57 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 56 ], 234
                                },
                                {
                                    Stations [ 58 ], 84
                                },
                            }
                    },

                    {
                        Stations [ 58 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 57 ], 84
                                },
                                {
                                    Stations [ 59 ], 114
                                },
                            }
                    },

                    {
                        Stations [ 59 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 58 ], 114
                                },
                                {
                                    Stations [ 60 ], 186
                                },
                            }
                    },

                    {
                        Stations [ 60 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 59 ], 186
                                },
                                {
                                    Stations [ 36 ], 156
                                },
                            }
                    },

                    {
                        Stations [ 36 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 60 ], 156
                                },
                                {
                                    Stations [ 37 ], 204
                                },
                                {
                                    Stations [ 35 ], 132
                                },
                            }
                    },

                    {
                        Stations [ 37 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 36 ], 204
                                },
                                {
                                    Stations [ 38 ], 96
                                },
                            }
                    },

                    {
                        Stations [ 38 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 37 ], 96
                                },
                                {
                                    Stations [ 39 ], 66
                                },
                            }
                    },

                    {
                        Stations [ 39 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 38 ], 66
                                },
                                {
                                    Stations [ 14 ], 54
                                },
                            }
                    },

                    {
                        Stations [ 40 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 41 ], 114
                                },
                                {
                                    Stations [ 14 ], 78
                                },
                            }
                    },

                    {
                        Stations [ 41 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 40 ], 114
                                },
                                {
                                    Stations [ 42 ], 108
                                },
                            }
                    },

                    {
                        Stations [ 42 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 41 ], 108
                                },
                                {
                                    Stations [ 43 ], 66
                                },
                                {
                                    Stations [ 81 ], 96
                                },
                                {
                                    Stations [ 68 ], 102
                                },
                                {
                                    Stations [ 34 ], 258
                                },
                            }
                    },

                    {
                        Stations [ 43 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 42 ], 66
                                },
                                {
                                    Stations [ 44 ], 108
                                },
                            }
                    },

                    {
                        Stations [ 44 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 43 ], 108
                                },
                                {
                                    Stations [ 45 ], 126
                                },
                            }
                    },

                    {
                        Stations [ 45 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 44 ], 126
                                },
                                {
                                    Stations [ 46 ], 120
                                },
                            }
                    },

                    {
                        Stations [ 46 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 45 ], 120
                                },
                                {
                                    Stations [ 47 ], 120
                                },
                            }
                    },

                    {
                        Stations [ 47 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 46 ], 120
                                },
                                {
                                    Stations [ 61 ], 210
                                },
                                {
                                    Stations [ 48 ], 258
                                },
                            }
                    },

                    {
                        Stations [ 61 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 47 ], 210
                                },
                                {
                                    Stations [ 62 ], 108
                                },
                            }
                    },

                    {
                        Stations [ 62 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 61 ], 108
                                },
                                {
                                    Stations [ 63 ], 144
                                },
                            }
                    },

                    {
                        Stations [ 63 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 62 ], 144
                                },
                                {
                                    Stations [ 64 ], 216
                                },
                            }
                    },

                    {
                        Stations [ 64 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 63 ], 216
                                },
                                {
                                    Stations [ 65 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 65 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 64 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 27 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 28 ], 324
                                },
                            }
                    },

                    {
                        Stations [ 28 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 27 ], 324
                                },
                                {
                                    Stations [ 29 ], 384
                                },
                            }
                    },

                    {
                        Stations [ 29 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 28 ], 384
                                },
                                {
                                    Stations [ 30 ], 72
                                },
                                {
                                    Stations [ 67 ], 90
                                },
                            }
                    },

                    {
                        Stations [ 30 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 29 ], 72
                                },
                                {
                                    Stations [ 31 ], 300
                                },
                            }
                    },

                    {
                        Stations [ 31 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 30 ], 300
                                },
                                {
                                    Stations [ 32 ], 90
                                },
                            }
                    },

                    {
                        Stations [ 32 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 31 ], 90
                                },
                                {
                                    Stations [ 33 ], 108
                                },
                            }
                    },

                    {
                        Stations [ 33 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 32 ], 108
                                },
                                {
                                    Stations [ 34 ], 102
                                },
                            }
                    },

                    {
                        Stations [ 34 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 33 ], 102
                                },
                                {
                                    Stations [ 35 ], 168
                                },
                                {
                                    Stations [ 42 ], 258
                                },
                            }
                    },

                    {
                        Stations [ 35 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 34 ], 168
                                },
                                {
                                    Stations [ 36 ], 132
                                },
                            }
                    },

                    {
                        Stations [ 48 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 47 ], 258
                                },
                                {
                                    Stations [ 49 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 49 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 48 ], 162
                                },
                                {
                                    Stations [ 50 ], 138
                                },
                            }
                    },

                    {
                        Stations [ 50 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 49 ], 138
                                },
                                {
                                    Stations [ 51 ], 174
                                },
                            }
                    },

                    {
                        Stations [ 51 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 50 ], 174
                                },
                                {
                                    Stations [ 52 ], 168
                                },
                            }
                    },

                    {
                        Stations [ 52 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 51 ], 168
                                },
                            }
                    },

                    {
                        Stations [ 66 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 67 ], 60
                                },
                            }
                    },

                    {
                        Stations [ 67 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 66 ], 60
                                },
                                {
                                    Stations [ 29 ], 90
                                },
                            }
                    },

                    {
                        Stations [ 68 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 42 ], 102
                                },
                                {
                                    Stations [ 15 ], 54
                                },
                            }
                    },

                    {
                        Stations [ 69 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 15 ], 36
                                },
                                {
                                    Stations [ 70 ], 180
                                },
                            }
                    },

                    {
                        Stations [ 70 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 69 ], 180
                                },
                                {
                                    Stations [ 71 ], 84
                                },
                            }
                    },

                    {
                        Stations [ 71 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 70 ], 84
                                },
                                {
                                    Stations [ 72 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 72 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 71 ], 162
                                },
                                {
                                    Stations [ 73 ], 138
                                },
                            }
                    },

                    {
                        Stations [ 73 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 72 ], 138
                                },
                                {
                                    Stations [ 21 ], 180
                                },
                            }
                    },

                    {
                        Stations [ 74 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 75 ], 156
                                },
                            }
                    },

                    {
                        Stations [ 75 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 74 ], 156
                                },
                                {
                                    Stations [ 76 ], 144
                                },
                            }
                    },

                    {
                        Stations [ 76 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 75 ], 144
                                },
                                {
                                    Stations [ 77 ], 180
                                },
                            }
                    },

                    {
                        Stations [ 77 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 76 ], 180
                                },
                                {
                                    Stations [ 78 ], 114
                                },
                            }
                    },

                    {
                        Stations [ 78 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 77 ], 114
                                },
                                {
                                    Stations [ 79 ], 186
                                },
                            }
                    },

                    {
                        Stations [ 79 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 78 ], 186
                                },
                                {
                                    Stations [ 80 ], 162
                                },
                            }
                    },

                    {
                        Stations [ 80 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 79 ], 162
                                },
                                {
                                    Stations [ 81 ], 102
                                },
                            }
                    },

                    {
                        Stations [ 81 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 80 ], 102
                                },
                                {
                                    Stations [ 42 ], 96
                                },
                            }
                    },

                    {
                        Stations [ 82 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 21 ], 228
                                },
                                {
                                    Stations [ 83 ], 132
                                },
                            }
                    },

                    {
                        Stations [ 83 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 82 ], 132
                                },
                                {
                                    Stations [ 84 ], 150
                                },
                            }
                    },

                    {
                        Stations [ 84 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 83 ], 150
                                },
                                {
                                    Stations [ 85 ], 210
                                },
                            }
                    },

                    {
                        Stations [ 85 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 84 ], 210
                                },
                            }
                    },

                    {
                        Stations [ 90 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 89 ], 120
                                },
                                {
                                    Stations [ 56 ], 480
                                },
                            }
                    },

                    {
                        Stations [ 89 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 88 ], 120
                                },
                                {
                                    Stations [ 90 ], 120
                                },
                            }
                    },

                    {
                        Stations [ 88 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 87 ], 120
                                },
                                {
                                    Stations [ 89 ], 120
                                },
                            }
                    },

                    {
                        Stations [ 87 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 86 ], 540
                                },
                                {
                                    Stations [ 88 ], 120
                                },
                            }
                    },

                    {
                        Stations [ 86 ],
                        new Dictionary<WmataMetroStation, int>
                            {
                                {
                                    Stations [ 87 ], 540
                                },
                            }
                    },
                };
        }

        /// <summary>
        /// Returns the terminal a rider is heading toward on connectingLine. If currentStation's
        /// order on that line is above previousStation's, it returns the line's highest-order
        /// station, otherwise its order-0 station. For example, on Orange, Farragut West (10) to
        /// McPherson Square (11) gives 11 - 10 = 1 &gt; 0, so New Carrollton (25); the reverse
        /// gives Vienna. Equal orders also give the order-0 station. FindPath calls it when it
        /// records a transfer, passing the two stations of the hop that showed the change.
        /// </summary>
        public WmataMetroStation FindDirection(WmataMetroStation previousStation, WmataMetroStation currentStation, WmataMetroLineEnum connectingLine)
        {
            // GetStations builds a new filtered list on each call, and this branch sorts it again.
            // Last, and First below, throw when no station carries the line.
            if (currentStation.StationLineOrder(connectingLine) - previousStation.StationLineOrder(connectingLine) > 0)
                return GetStations(connectingLine).OrderBy(s => s.StationLineOrder(connectingLine)).Last();
            return GetStations(connectingLine).OrderBy(s => s.StationLineOrder(connectingLine)).First();
        }

        /// <summary>
        /// Finds the cheapest route and hands it to MetroPathModel.UpdateWithPath. Every line entry
        /// of the origin seeds its own search, because FindPath charges a transfer as soon as a hop
        /// leaves the seeded line. For example, from L'Enfant Plaza to Archives the Blue, Orange
        /// and Silver seeds cost 102 + 360 = 462, while Green and Yellow cost 102. Green is found
        /// first and the tie with Yellow keeps it.
        /// </summary>
        public MetroPathModel CalculateMetroPath(WmataMetroStation fromStation, WmataMetroStation toStation)
        {
            var retVal = new MetroPathModel();
            StationPath shortestPath = null;
            // Each seed gets a fresh StationPath, so the searches share no lists. Its LineList
            // starts with a TransferPoint for the seeded line at the origin.
            foreach (var s in fromStation.StationLines)
            {
                var path = new StationPath();
                path.AddLine(new TransferPoint { Line = s.StationLine.LineEnum, Station = fromStation });
                // The goal is passed first, then the current station. A null previousStation makes
                // the origin cost no travel time and count as riding the seeded line.
                var linePath = FindPath(toStation, fromStation, null, s.StationLine.LineEnum, path);
                if (linePath != null)
                {
                    // Strict < keeps the earliest seed when TotalTime is equal. TotalTransfers is
                    // not used to break ties, but every transfer already adds TransferTime to
                    // TotalTime.
                    if (shortestPath == null)
                        shortestPath = linePath;
                    else if (linePath.TotalTime < shortestPath.TotalTime)
                        shortestPath = linePath;
                }
            }
            // Reached when every seed returned null, for example when fromStation and toStation
            // are the same station, because FindPath returns null for a goal reached with no
            // previous station.
            if (shortestPath == null)
                throw new InvalidOperationException("No path found");
            retVal.UpdateWithPath(shortestPath);
            return retVal;
        }

        /// <summary>
        /// Depth-first search over stationLookupDictionary. It returns the cheapest StationPath
        /// from currentStation to stationGoal, or null when no branch reaches it. Each call first
        /// decides whether the hop previous→current continued currentLine and charges TransferTime
        /// if not. At the goal it finishes the path. Otherwise it copies the path, appends
        /// currentStation and the hop time, and recurses into every neighbour not already on the
        /// path, keeping the lowest TotalTime. Every simple path to the goal is tried, with no
        /// cut-off against the best found so far.
        /// </summary>
        private StationPath FindPath(WmataMetroStation stationGoal, WmataMetroStation currentStation, WmataMetroStation previousStation, WmataMetroLineEnum currentLine, StationPath currentPath)
        {
            // A hop continues the ridden line when currentStation has an entry for currentLine and
            // the two stations' orders on that line differ by exactly one. For example, on Red,
            // Farragut North (13) to Metro Center (14) passes. Metro Center to McPherson Square
            // fails because McPherson Square has no Red entry, so the Where yields nothing. The
            // origin call has no previous station and counts as on the line.
            bool isSameLine = false;
            if (previousStation != null)
            {
                foreach (var s in currentStation.StationLines.Where(s => s.StationLine.LineEnum == currentLine))
                    if (Math.Abs(previousStation.StationLineOrder(s.StationLine.LineEnum) - currentStation.StationLineOrder(s.StationLine.LineEnum)) == 1)
                    {
                        isSameLine = true;
                        break;
                    }
            }
            else
                isSameLine = true;

            // The penalty goes onto currentPath itself. Every caller passes a fresh copy, so it
            // does not reach sibling branches. The change is only noticed one hop after it
            // happens, so the TransferPoints added below name previousStation as the station where
            // the rider switched.
            if (!isSameLine)
            {
                currentPath.TotalTime += TransferTime;
                currentPath.TotalTransfers++;
            }
            // Reaching the goal ends the branch without looking further. Reaching it with no
            // previous station means origin and goal are the same station, and the null returned
            // below makes CalculateMetroPath throw.
            if (stationGoal == currentStation)
            {
                if (previousStation != null)
                {
                    // When the last hop continued the ridden line, no TransferPoint is needed and
                    // the path is finished as is.
                    if (!isSameLine)
                    {
                        // Lines on which previousStation and currentStation are consecutive. It
                        // pairs each line entry of the previous station with each entry of the
                        // current one, keeps pairs on the same line whose orders differ by one,
                        // and yields that line in the previous station's entry order. From Metro
                        // Center to McPherson Square it yields Orange, Blue, Silver. The query is
                        // lazy and runs again every time it is enumerated.
                        var matchingLines =
                            previousStation.StationLines.SelectMany(
                                p => currentStation.StationLines, (prevLine, currLine) => new { prevLine, currLine })
                                           .Where(
                                                  a =>
                                                  a.prevLine.StationLine.LineEnum == a.currLine.StationLine.LineEnum
                                                  &&
                                                  Math.Abs(
                                                           previousStation.StationLineOrder(
                                                                                            a.prevLine.StationLine.
                                                                                              LineEnum) -
                                                           currentStation.StationLineOrder(
                                                                                           a.prevLine.StationLine.
                                                                                             LineEnum)) == 1)
                                           .Select(a => a.prevLine.StationLine.LineEnum);
                        // At the goal only one line can be recorded, so the first match is used:
                        // Orange in the Metro Center to McPherson Square case, with Direction
                        // Vienna because the Orange order falls from 12 to 11. First throws when
                        // nothing matches. This call is always made from inside the caller's try
                        // block, which catches that exception.
                        currentPath.AddLine(new TransferPoint
                            {
                                Line = matchingLines.First(),
                                    Station = previousStation,
                                    Direction = FindDirection(previousStation, currentStation, matchingLines.First())
                                    ,
                            });
                    }
                    // Completes the path: the goal is appended and the last hop's time added. For
                    // Farragut North to McPherson Square this gives StationList Farragut North,
                    // Metro Center, McPherson Square, TotalTime 126 + 360 + 54 = 540 and one
                    // transfer.
                    currentPath.StationList.Add(currentStation);
                    currentPath.TotalTime += stationLookupDictionary [ previousStation ] [ currentStation ];
                    return currentPath;
                }
                return null;
            }
            // Copies before appending, so currentPath, which the visited check below reads, still
            // ends at previousStation. Each branch below gets a further copy, so siblings never
            // share lists.
            var path = StationPath.CopyPath(currentPath);
            path.StationList.Add(currentStation);
            // The origin call has no previous hop to charge.
            if (previousStation != null)
                path.TotalTime += stationLookupDictionary [ previousStation ] [ currentStation ];
            StationPath retVal = null;

            // An exception anywhere in this loop, including from deeper recursive calls, makes
            // this call return null and drops whatever retVal already held from other neighbours.
            try
            {
                // Neighbours come in the inner dictionary's enumeration order. Since a later path
                // must be strictly cheaper to replace retVal, that order decides which of two
                // equally cheap paths is kept.
                foreach (var s in stationLookupDictionary [ currentStation ])
                {
                    // Skips stations already on the path, so every branch is a simple path and the
                    // recursion ends. currentPath's list holds every station up to
                    // previousStation, which also stops an immediate step back.
                    if (currentPath.StationList.Contains(s.Key))
                        continue;
                    // Still on currentLine: the neighbour is tried on the same line, and the next
                    // call decides whether that hop keeps it.
                    if (isSameLine)
                    {
                        var tryPath = FindPath(stationGoal, s.Key, currentStation, currentLine, StationPath.CopyPath(path));
                        if (tryPath != null)
                            if (retVal == null)
                                retVal = tryPath;
                            else if (tryPath.TotalTime < retVal.TotalTime)
                                retVal = tryPath;
                    }
                    else
                    {
                        // After a transfer, the new line is taken to be one on which
                        // previousStation and currentStation are consecutive. previousStation is
                        // never null here, because the origin call always counts as on its line.
                        // If nothing matches, this neighbour gets no branch at all. The query does
                        // not depend on the neighbour s, yet it is rebuilt and evaluated again for
                        // each one.
                        var matchingLines =
                            previousStation.StationLines.SelectMany(
                                p => currentStation.StationLines, (prevLine, currLine) => new { prevLine, currLine })
                                           .Where(
                                                  a =>
                                                  a.prevLine.StationLine.LineEnum == a.currLine.StationLine.LineEnum
                                                  &&
                                                  Math.Abs(
                                                           previousStation.StationLineOrder(
                                                                                            a.prevLine.StationLine.
                                                                                              LineEnum) -
                                                           currentStation.StationLineOrder(
                                                                                           a.prevLine.StationLine.
                                                                                             LineEnum)) == 1)
                                           .Select(a => a.prevLine.StationLine.LineEnum);
                        // Each candidate line becomes its own branch, so the later hops are scored
                        // against each line separately. At Metro Center heading to McPherson
                        // Square that means three branches: Orange, Blue and Silver.
                        foreach (var ml in matchingLines)
                        {
                            // A separate copy per candidate line keeps each branch's TransferPoint
                            // and later stations apart.
                            StationPath newPath = StationPath.CopyPath(path);
                            newPath.AddLine(new TransferPoint
                                {
                                    Line = ml,
                                        Station = previousStation,
                                        Direction = FindDirection(previousStation, currentStation, ml)
                                        ,
                                });
                            // The next hop is judged against ml. After the change at Metro Center
                            // onto Orange, continuing from McPherson Square to Farragut West
                            // (Orange 11 to 10) adds no further transfer.
                            var tryPath = FindPath(stationGoal, s.Key, currentStation, ml, newPath);
                            if (tryPath != null)
                                if (retVal == null)
                                    retVal = tryPath;
                                else if (tryPath.TotalTime < retVal.TotalTime)
                                    retVal = tryPath;
                        }
                    }
                }
            }
            catch
            {
                // The caller treats null like a dead end and goes on to its remaining neighbours.
                return null;
            }
            // Null when no neighbour led to the goal, for example on arriving at Glenmont from
            // Wheaton when the goal lies elsewhere, since Wheaton, its only neighbour, is already
            // on the path.
            return retVal;
        }

        /// <summary>
        /// One boarding on a route: the Line ridden from Station onward, and Direction, the
        /// terminal of that line the rider is heading toward, as chosen by FindDirection. FindPath
        /// sets Station to the stop before the hop that showed the change. As a struct it is copied
        /// by value when CopyPath adds it to a new list; the station references inside still point
        /// to the shared station objects.
        /// </summary>
        public struct TransferPoint
        {
            public WmataMetroLineEnum Line { get; set; }

            public WmataMetroStation Station { get; set; }

            public WmataMetroStation Direction { get; set; }
        }

        /// <summary>
        /// A route under construction. FindPath adds link times and TransferTime penalties to
        /// TotalTime, appends visited stations to StationList in travel order, counts line changes
        /// and records boardings in LineList. Branches must never share an instance, which is why
        /// FindPath passes CopyPath results down each level.
        /// </summary>
        public class StationPath
        {
            public StationPath()
            {
                TotalTransfers = 0;
                TotalTime = 0;
                StationList = new List<WmataMetroStation>();
                LineList = new List<TransferPoint>();
            }

            /// <summary>
            /// Sum of link times plus TransferTime for each transfer. CalculateMetroPath and
            /// FindPath compare this value alone to choose a route.
            /// </summary>
            public int TotalTime { get; set; }

            /// <summary>
            /// Stations in travel order, from the origin to the goal once the path is complete.
            /// FindPath also uses this list to avoid revisiting stations.
            /// </summary>
            public List<WmataMetroStation> StationList { get; set; }

            public int TotalTransfers { get; set; }

            /// <summary>
            /// The seeded line at the origin, followed by one entry per transfer, in travel order.
            /// </summary>
            public List<TransferPoint> LineList { get; set; }

            public void AddLine(TransferPoint line)
            {
                LineList.Add(line);
            }

            /// <summary>
            /// Copies the totals and builds new lists holding the same station objects and
            /// TransferPoint values, so adding to the copy leaves oldPath unchanged. FindPath
            /// relies on this to branch from a shared prefix.
            /// </summary>
            public static StationPath CopyPath(StationPath oldPath)
            {
                var newPath = new StationPath { TotalTime = oldPath.TotalTime, TotalTransfers = oldPath.TotalTransfers };
                foreach (var s in oldPath.StationList)
                {
                    newPath.StationList.Add(s);
                }
                foreach (var t in oldPath.LineList)
                {
                    newPath.LineList.Add(t);
                }
                return newPath;
            }
        }

        /// <summary>
        /// Holder for the single instance. Its explicit static constructor runs the first time the
        /// class is used, which is the first read of Instance, so the station setup is put off
        /// until then. The runtime runs a static constructor only once, even under concurrent
        /// access. If the constructor throws, every read of Instance throws
        /// TypeInitializationException from then on.
        /// </summary>
        private class Nested
        {
            internal static readonly MetroDataGenerator instance;

            static Nested()
            {
                instance = new MetroDataGenerator();
            }
        }

        /// <summary>
        /// The only way to reach the generator. Every read returns the same object.
        /// </summary>
        public static MetroDataGenerator Instance
        {
            get
            {
                return Nested.instance;
            }
        }

        /// <summary>
        /// Every station, indexed by ID, assigned only in the constructor. GetStations with All
        /// returns this same list.
        /// </summary>
        private List<WmataMetroStation> Stations { get; set; }

        /// <summary>
        /// Forwards a station ID, as returned by CodeToStation or carried by a station, to
        /// MetroStationAttributeGenerator.
        /// </summary>
        public WmataRailStationAttributes GetAttributesForStation(int stationId)
        {
            return MetroStationAttributeGenerator.GetStationAttributes(stationId);
        }
        /// <summary>
        /// Returns every line whose two-letter abbreviation occurs anywhere in lineString, using a
        /// plain case-sensitive substring test, in GenerateLineList order rather than the order in
        /// the text. For example, "GR,RD" gives Red then Green. Full names match only when they
        /// contain the code: "RED" yields nothing, while "BLUE" yields Blue. A null lineString
        /// throws at Contains.
        /// </summary>
        public List<WmataMetroLineEnum> ExtractLines(string lineString)
        {
            var retVal = new List<WmataMetroLineEnum>();
            foreach (var line in GenerateLineList())
            {
                // Builds six new line objects on every call just to read their abbreviations.
                if (lineString.Contains(line.LineAbbrv))
                    retVal.Add(line.LineEnum);
            }
            return retVal;
        }
        /// <summary>
        /// Returns the station ID for a code in any case, or -1 when the code is unknown. For
        /// example, "a01" and "C01" both give 14.
        /// </summary>
        public int CodeToStation(string stationCode)
        {
            var stationId = -1;
            // The reset is needed: on a miss TryGetValue sets its out argument to 0, which is
            // Shady Grove's ID. A null code reaches TryGetValue as null, which throws
            // ArgumentNullException.
            if (!StationCodeToStationDict.TryGetValue(stationCode?.ToUpper(), out stationId))
                stationId = -1;
            return stationId;
        }
        /// <summary>
        /// Scores every station by PolylineUtils.Distance from location to the station's
        /// coordinates, sorts ascending and keeps the first numStations, 3 by default, as
        /// distance-and-station pairs. Asking for more than the 91 stations returns all of them;
        /// zero or a negative count returns an empty list. OrderBy is stable, so stations at equal
        /// distance keep list order.
        /// </summary>
        public List<KeyValuePair<double, WmataMetroStation>> GetNearestStations(CommonPoint location,
                                                                                int numStations = 3)
        {
            return Stations.Select(
                                   s =>
                                   new
                                       {
                                           Distance =
                                               PolylineUtils.Distance(location,
                                                                      new CommonPoint(s.Lat, s.Long)),
                                           Station = s,
                                       }).OrderBy(s => s.Distance).Take(numStations).Select(s
                                                                                  =>
                                                                                  new
                                                                                      KeyValuePair
                                                                      <double, WmataMetroStation
                                                                      >(s.Distance, s.Station)).ToList();
        }

        /// <summary>
        /// Labels a live prediction Out when its destination has a higher order on its line than
        /// its current location, otherwise In. For example, on Red, a train at Farragut North (A02,
        /// order 13) bound for Glenmont (B11, order 26) gives Out; bound for Shady Grove it gives
        /// In. A prediction with no destination gets None.
        /// </summary>
        public void SetDirection(WmataRailPrediction prediction)
        {
            // Any failure on the way ends in the catch and sets None. An unknown code gives -1, no
            // station has that ID, so First throws; a null LocationCode throws inside
            // CodeToStation.
            try
            {
                if (prediction.DestinationCode == null)
                {
                    prediction.Dir = WmataRailPredictDirection.None;
                    return;
                }
                var currentStationId = CodeToStation(prediction.LocationCode);
                var destinationStationId = CodeToStation(prediction.DestinationCode);
                // Accepts abbreviations or full names in any case; an unrecognised value becomes
                // None.
                var lineEnum = StringToLine(prediction.Line);
                var currentStation = Stations.First(s => s.ID == currentStationId);
                var destinationStation = Stations.First(s => s.ID == destinationStationId);
                int currentOrder = currentStation.StationLineOrder(lineEnum);
                int destOrder = destinationStation.StationLineOrder(lineEnum);
                // Equal orders, for example when location and destination are the same station,
                // give In.
                prediction.Dir = destOrder > currentOrder ? WmataRailPredictDirection.Out : WmataRailPredictDirection.In;
            }
            catch (Exception)
            {
                prediction.Dir = WmataRailPredictDirection.None;
            }
        }

        /// <summary>
        /// Builds six new line objects in a fixed order: Red, Blue, Orange, Yellow, Green, Silver.
        /// That order sets the order of FullLines and of ExtractLines results. Each call returns
        /// new objects, so changing them affects nothing else.
        /// </summary>
        public List<WmataMetroLine> GenerateLineList()
        {
            var linelist = new List<WmataMetroLine>();
            linelist.Add(GenerateLine(WmataMetroLineEnum.Red));
            linelist.Add(GenerateLine(WmataMetroLineEnum.Blue));
            linelist.Add(GenerateLine(WmataMetroLineEnum.Orange));
            linelist.Add(GenerateLine(WmataMetroLineEnum.Yellow));
            linelist.Add(GenerateLine(WmataMetroLineEnum.Green));
            linelist.Add(GenerateLine(WmataMetroLineEnum.Silver));
            return linelist;
        }

        /// <summary>
        /// Creates a new WmataMetroLine with a fixed ID, abbreviation and name for each of the six
        /// lines. IDs run Blue 0, Green 1, Orange 2, Red 3, Yellow 4, Silver 5, which is not the
        /// order of GenerateLineList. The abbreviations are the same ones StringToLine accepts and
        /// GetLineAbbreviation returns.
        /// </summary>
        public WmataMetroLine GenerateLine(WmataMetroLineEnum line)
        {
            switch (line)
            {
                case WmataMetroLineEnum.Blue:
                    return new WmataMetroLine { ID = 0, LineAbbrv = "BL", Name = "Blue", LineEnum = line };
                case WmataMetroLineEnum.Green:
                    return new WmataMetroLine { ID = 1, LineAbbrv = "GR", Name = "Green", LineEnum = line };
                case WmataMetroLineEnum.Orange:
                    return new WmataMetroLine { ID = 2, LineAbbrv = "OR", Name = "Orange", LineEnum = line };
                case WmataMetroLineEnum.Red:
                    return new WmataMetroLine { ID = 3, LineAbbrv = "RD", Name = "Red", LineEnum = line };
                case WmataMetroLineEnum.Yellow:
                    return new WmataMetroLine { ID = 4, LineAbbrv = "YL", Name = "Yellow", LineEnum = line };
                case WmataMetroLineEnum.Silver:
                    return new WmataMetroLine { ID = 5, LineAbbrv = "SV", Name = "Silver", LineEnum = line };
                // Any other value, such as All or None, gets null. The constructor and
                // GenerateLineList pass only the six colour lines.
                default:
                    return null;
            }
        }

        /// <summary>
        /// With All, the default, it returns the Stations list itself, so a caller who changes it
        /// changes the generator's data. Any other value returns a new list of the stations that
        /// have an entry for that line, in station-list order rather than by order on the line;
        /// FindDirection sorts the result itself.
        /// </summary>
        public List<WmataMetroStation> GetStations(WmataMetroLineEnum line = WmataMetroLineEnum.All)
        {
            if (line == WmataMetroLineEnum.All) return Stations;
            return Stations.Where(s => s.StationLines.Any(l => l.StationLine.LineEnum == line)).ToList();
        }

        /// <summary>
        /// Looks up by ID, which equals list index. Returns null for an ID with no station, such as
        /// the -1 that CodeToStation returns for unknown codes.
        /// </summary>
        public WmataMetroStation GetStation(int id)
        {
            return Stations.FirstOrDefault(s => s.ID == id);
        }

        /// <summary>
        /// Parses a decimal ID. int.Parse throws on null, non-numeric or out-of-range text rather
        /// than returning null.
        /// </summary>
        public WmataMetroStation GetStation(string id)
        {
            return GetStation(int.Parse(id));
        }

        /// <summary>
        /// Returns the same list on every call, built once in the constructor.
        /// </summary>
        public List<WmataMetroFullLine> GetFullLines()
        {
            return FullLines;
        }

        /// <summary>
        /// Returns station IDs as decimal strings, such as "14" for Metro Center, not the codes
        /// stored in StationCodeToStationDict. With a line given, only stations on that line are
        /// returned, in station-list order.
        /// </summary>
        public List<string> GetStationsCodes(WmataMetroLineEnum line = WmataMetroLineEnum.All)
        {
            if (line == WmataMetroLineEnum.All)
            {
                return Stations.Select(s => s.ID.ToString()).ToList();
            }
            return
                Stations.Where(s => s.StationLines.Any(l => l.StationLine.LineEnum == line))
                        .Select(s => s.ID.ToString())
                        .ToList();
        }

        /// <summary>
        /// Accepts either the two-letter abbreviation or the full colour name in any case, so "rd",
        /// "RD" and "Red" all give Red. Null, empty or any other text gives None. The abbreviations
        /// match those GenerateLine stores and GetLineAbbreviation returns, so an abbreviation
        /// round-trips through them.
        /// </summary>
        public WmataMetroLineEnum StringToLine(string line)
        {
            if (string.IsNullOrEmpty(line))
                return WmataMetroLineEnum.None;

            // Upper-casing first lets each case list only the upper-case forms.
            switch (line.ToUpper())
            {
                case "YL":
                case "YELLOW":
                    return WmataMetroLineEnum.Yellow;
                case "GR":
                case "GREEN":
                    return WmataMetroLineEnum.Green;
                case "BL":
                case "BLUE":
                    return WmataMetroLineEnum.Blue;
                case "OR":
                case "ORANGE":
                    return WmataMetroLineEnum.Orange;
                case "RD":
                case "RED":
                    return WmataMetroLineEnum.Red;
                case "SV":
                case "SILVER":
                    return WmataMetroLineEnum.Silver;
                default:
                    return WmataMetroLineEnum.None;
            }
        }

        /// <summary>
        /// Turns a line back into the two-letter code that StringToLine accepts, the same code
        /// GenerateLine stores as LineAbbrv. Any other value, such as All or None, gives an empty
        /// string.
        /// </summary>
        public string GetLineAbbreviation(WmataMetroLineEnum line)
        {
            switch (line)
            {
                case WmataMetroLineEnum.Orange:
                    return "OR";
                case WmataMetroLineEnum.Red:
                    return "RD";
                case WmataMetroLineEnum.Yellow:
                    return "YL";
                case WmataMetroLineEnum.Green:
                    return "GR";
                case WmataMetroLineEnum.Blue:
                    return "BL";
                case WmataMetroLineEnum.Silver:
                    return "SV";
                default:
                    return string.Empty;
            }
        }
    }
}
