/*
 * These tests check the metro helpers against the station, line and facility data loaded by the
 * shared MetroDataGenerator singleton, so each expected name, id, count and time follows from that
 * data. They cover routing between station codes, trip summaries in plain and bold form, lookup of
 * codes and ids, nearest-station search, per-station facilities, and the reading of live rail
 * predictions and line names. No test changes the generator, so every test reads the same shared
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELRODEX.Common;
using SELRODEX.Data.Internal;
using SELRODEX.Data.Internal.Models;
using SELRODEX.Data.Internal.Models.Routes;
using SELRODEX.Wmata.Data;
using SELRODEX.Wmata.Data.DataGenerator;
using SELRODEX.Wmata.Data.Responses;
using Xunit;

namespace SELRODEX.Tests
{
    public class MetroTests
    {
        /// <summary>
        /// One instance is shared by all tests; the station ids used below (0 for "A15", 1 for
        /// Rockville) depend on the order in which it loaded its stations.
        /// </summary>
        private static readonly MetroDataGenerator Metro = MetroDataGenerator.Instance;

        /// <summary>
        /// Turns a station code into the generator's numeric station id and then into the station
        /// object, the same two-step lookup the route code uses.
        /// </summary>
        private static WmataMetroStation Station(string code)
        {
            return Metro.GetStation(Metro.CodeToStation(code));
        }

        [Fact]
        public void TripWithATransferAtMetroCenter()
        {
            // Shady Grove to Stadium-Armory needs a change at Metro Center, so the path has one
            // riding step and one transfer step.
            var path = Metro.CalculateMetroPath(Station("A15"), Station("D08"));

            Assert.Equal("Shady Grove", path.FromStation.Name);
            Assert.Equal("Stadium-Armory", path.ToStation.Name);
            Assert.Equal(1, path.Transfers);
            Assert.Equal(2, path.Steps.Count);
            Assert.False(path.Steps[0].IsTransfer);
            Assert.Equal("Metro Center", path.Steps[0].ToStation.Name);
            var red = Assert.Single(path.Steps[0].LineDirections);
            Assert.Equal(WmataMetroLineEnum.Red, red.Line);
            Assert.Equal("Glenmont", red.Direction.Name);
            Assert.True(path.Steps[1].IsTransfer);
            Assert.Equal("Metro Center", path.Steps[1].FromStation.Name);
            Assert.Contains(path.Steps[1].LineDirections, d => d.Line == WmataMetroLineEnum.Blue && d.Direction.Name == "Largo Town Center");
            // 3216 seconds is 53.6 minutes, which the summary test below reports as "53 minutes",
            // so the summary drops the fraction rather than rounding up.
            Assert.Equal(3216, path.TotalTimeSecs);
        }

        [Fact]
        public void TripSummaryNamesLinesTransferAndMinutes()
        {
            var path = Metro.CalculateMetroPath(Station("A15"), Station("D08"));

            var plain = path.PathSummary(false);
            var html = path.PathSummary();

            // Only the start and end of each text are fixed, because the transfer step can list
            // more than one line toward the destination and that middle part is checked with
            // Contains.
            Assert.StartsWith("Take the Red line toward Glenmont from Shady Grove to Metro Center. Transfer: take the ", plain);
            Assert.Contains("Blue line toward Largo Town Center", plain);
            Assert.EndsWith(" from Metro Center to Stadium-Armory. Total time: 53 minutes, 1 transfer(s).", plain);
            // With no argument PathSummary wraps line, direction and station names in bold tags,
            // while false gives the same sentence as plain text.
            Assert.StartsWith("Take the <b>Red</b> line toward <b>Glenmont</b> from <b>Shady Grove</b> to <b>Metro Center</b>. Transfer: take the ", html);
            Assert.EndsWith(" from <b>Metro Center</b> to <b>Stadium-Armory</b>. Total time: 53 minutes, 1 transfer(s).", html);
        }

        [Fact]
        public void TripOnOneLineHasOneStepAndNoTransferTime()
        {
            var path = Metro.CalculateMetroPath(Station("A14"), Station("A15"));

            var step = Assert.Single(path.Steps);
            Assert.Equal(0, path.Transfers);
            // Rockville (A14) to Shady Grove (A15) is a single Red line step with no transfer, so
            // its 264 seconds contain no time for a change of trains.
            Assert.Equal(264, path.TotalTimeSecs);
            Assert.Equal("Shady Grove", step.LineDirections.Single().Direction.Name);
            Assert.Equal(258, Metro.CalculateMetroPath(Station("C07"), Station("F03")).TotalTimeSecs);
        }

        [Fact]
        public void TripToTheSameStationHasNoPath()
        {
            // A trip from a station to itself has no path and throws instead of returning an empty
            // one.
            Assert.Throws<InvalidOperationException>(() => Metro.CalculateMetroPath(Station("A15"), Station("A15")));
        }

        [Fact]
        public void StationCodesAreFoundInAnyCase()
        {
            // Lower-case codes are accepted, and "A15" is the first station loaded, so its id is
            // 0.
            Assert.Equal(0, Metro.CodeToStation("a15"));
            // Metro Center has a code on two lines, "A01" and "C01", and both map to one station
            // id.
            Assert.Equal(Metro.CodeToStation("A01"), Metro.CodeToStation("C01"));
            Assert.Equal(-1, Metro.CodeToStation("Z99"));
            // An unknown code gives -1, and asking for id -1 gives null instead of throwing.
            Assert.Null(Metro.GetStation(-1));
            // The string overload of GetStation takes the numeric id written as text, so "1" gives
            // Rockville.
            Assert.Equal("Rockville", Metro.GetStation("1").Name);
        }

        [Fact]
        public void MetroRouteGivesItsStationIdsAndSerializableSteps()
        {
            var route = new RHRouteModel
            {
                Type = RouteType.MetroOnly,
                Segments = new List<RHSegmentModel>
                {
                    new RHSegmentModel
                    {
                        StartWaypoint = new RHWaypointModel { WaypointTypeInfo = Metro.CodeToStation("A15").ToString() },
                        EndWaypoint = new RHWaypointModel { WaypointTypeInfo = Metro.CodeToStation("D08").ToString() }
                    }
                }
            };

            Assert.Equal(new List<int> { 0, Metro.CodeToStation("A01") }, route.GetMetroStationIds());
            Assert.Empty(new RHRouteModel { Type = RouteType.DrivingOnly }.GetMetroStationIds());

            var steps = Metro.CalculateMetroPath(Station("A15"), Station("D08")).Steps.ToSerializable();
            Assert.Equal(2, steps.Count);
            Assert.Equal("Metro Center", steps[0].ToStation.Name);
            // In the serializable form a step's direction is stored as the station id of its end
            // station (Glenmont, "B11") instead of a station object.
            Assert.Equal(Metro.CodeToStation("B11"), steps[0].LineDirections.Single().Direction);
            Assert.True(steps[1].IsTransfer);
        }

        [Fact]
        public void NearestStationsComeNearestFirst()
        {
            // The point lies in downtown Washington; with no count given, three stations come back
            // as pairs of distance and station, sorted nearest first.
            var nearest = Metro.GetNearestStations(new CommonPoint(38.8983, -77.0281));

            Assert.Equal(new[] { "Metro Center", "Gallery Place", "Federal Triangle" }, nearest.Select(n => n.Value.Name));
            Assert.InRange(nearest[1].Key, 0.3, 0.37);
            // A count of 0 gives an empty list whatever the point is.
            Assert.Empty(Metro.GetNearestStations(new CommonPoint(0, 0), 0));
        }

        /// <summary>
        /// Each row holds a station code, its short-term spaces, its daily spaces, and whether it
        /// has reserved parking and bike sharing; stations with no parking show zeros and false.
        /// </summary>
        [Theory]
        [InlineData("A15", 76, 5745, true, true)]
        [InlineData("A13", 38, 1097, true, false)]
        [InlineData("A01", 0, 0, false, true)]
        [InlineData("C06", 0, 0, false, false)]
        public void EachStationHasItsOwnFacilities(string code, int shortTerm, int daily, bool reserved, bool bikeShare)
        {
            var attributes = Metro.GetAttributesForStation(Metro.CodeToStation(code));

            Assert.Equal(shortTerm, attributes.ShortTermSpaces);
            Assert.Equal(daily, attributes.DailyParkingSpaces);
            Assert.Equal(reserved, attributes.HasReservedParking);
            Assert.Equal(bikeShare, attributes.HasBikeSharing);
            // HasDailyParking is not stored separately; it is true exactly when the daily space
            // count is above zero.
            Assert.Equal(daily > 0, attributes.HasDailyParking);
        }

        [Fact]
        public void AttributeNamesAreReadable()
        {
            Assert.Equal("Daily Parking", new WmataStationAttribute { AttributeType = WmataStationAttributeType.DailyParking }.Name);
            Assert.Equal("Bike Sharing", new WmataStationAttribute { AttributeType = WmataStationAttributeType.Bikesharing }.Name);
            // An enum value with no defined name gives an empty name instead of throwing.
            Assert.Equal("", new WmataStationAttribute { AttributeType = (WmataStationAttributeType)99 }.Name);
        }

        [Fact]
        public void PredictionsGetDirectionStatusAndLine()
        {
            var outbound = new WmataRailPrediction { Line = "RD", LocationCode = "A15", DestinationCode = "B11", Min = "5" };
            var inbound = new WmataRailPrediction { Line = "RD", LocationCode = "B11", DestinationCode = "A15", Min = "ARR" };
            var unknown = new WmataRailPrediction { Line = "--", LocationCode = "A15", DestinationCode = "Z99", Min = "---" };
            var noDestination = new WmataRailPrediction { Line = "RD", LocationCode = "A15", Min = "BRD" };

            foreach (var p in new[] { outbound, inbound, unknown, noDestination })
            {
                // SetDirection fills Dir, Status, PredictionTime and may rewrite Line, all from
                // the raw codes and the Min text.
                Metro.SetDirection(p);
            }

            // A15 to B11 counts as Out and the reverse as In; an unknown destination code or no
            // destination at all gives None.
            Assert.Equal(WmataRailPredictDirection.Out, outbound.Dir);
            Assert.Equal(WmataRailPredictDirection.In, inbound.Dir);
            Assert.Equal(WmataRailPredictDirection.None, unknown.Dir);
            Assert.Equal(WmataRailPredictDirection.None, noDestination.Dir);
            // A number in Min is the wait in minutes, "ARR" and "BRD" mean arriving and boarding
            // with 0 minutes, and "---" gives Unknown with 20 minutes.
            Assert.Equal((WmataRailPredictionStatus.NormalWait, 5), (outbound.Status, outbound.PredictionTime));
            Assert.Equal((WmataRailPredictionStatus.Arriving, 0), (inbound.Status, inbound.PredictionTime));
            Assert.Equal((WmataRailPredictionStatus.Boarding, 0), (noDestination.Status, noDestination.PredictionTime));
            Assert.Equal((WmataRailPredictionStatus.Unknown, 20), (unknown.Status, unknown.PredictionTime));
            // The placeholder line "--" is replaced by "NA", which maps to white, while "RD" maps
            // to red.
            Assert.Equal("NA", unknown.Line);
            Assert.Equal("#ff0000", outbound.Line.LineToColor());
            Assert.Equal("#ffffff", unknown.Line.LineToColor());
        }

        [Fact]
        public void LinesAreReadFromText()
        {
            // The lines come back in enum order, Red before Blue, not in the order of the text,
            // and unknown codes are dropped.
            Assert.Equal(new[] { WmataMetroLineEnum.Red, WmataMetroLineEnum.Blue }, Metro.ExtractLines("BL,RD"));
            Assert.Empty(Metro.ExtractLines("XX"));
            // StringToLine accepts both full names in any case and two-letter codes; empty or
            // unknown text gives None.
            Assert.Equal(WmataMetroLineEnum.Silver, Metro.StringToLine("silver"));
            Assert.Equal(WmataMetroLineEnum.Orange, Metro.StringToLine("OR"));
            Assert.Equal(WmataMetroLineEnum.None, Metro.StringToLine(""));
            Assert.Equal(WmataMetroLineEnum.None, Metro.StringToLine("purple"));
        }
    }
}
