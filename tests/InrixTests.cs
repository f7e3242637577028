/*
 * Tests the Inrix data layer against sample XML files in the Data folder beside the test assembly.
 * The replies are deserialized and turned into DetailedRouteTrafficData, TextGen builds summaries
 * from them, and KeyGen builds cache keys. Most tests call FindRoute, which reads FindRoute.xml
 * again on each call, so a test can change the object it gets without affecting any other test.
 * The constructor forces the invariant culture because many expected strings and numbers depend on
 * decimal formatting. BoundingBoxCornersBecomeCommonPoints then switches culture on purpose to
 * show that corner parsing does not follow it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SELRODEX.Common;
using SELRODEX.Inrix.Data.ClientData;
using SELRODEX.Inrix.Data.Responses;
using SELRODEX.Inrix.Data.Responses.ForwardGeocode;
using SELRODEX.Inrix.Data.Responses.GetSegmentsInRoute;
using SELRODEX.Inrix.Data.Responses.GetTrafficCamsInGeo;
using SELRODEX.Inrix.Data.Utils;
using Xunit;

namespace SELRODEX.Tests
{
    public class InrixTests
    {
        public InrixTests()
        {
            // xUnit creates a new instance for every test, so this runs before each one. It also
            // undoes the German culture that the bounding-box test sets for the rest of its own
            // run.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Opens a sample file in the Data folder of the test output. A caller passes its own
        /// serializer when the reply's XML root differs from the type's default root; otherwise a
        /// serializer for T is built.
        /// </summary>
        private static T Read<T>(string file, XmlSerializer serializer = null)
        {
            using (var stream = File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Data", file)))
            {
                return (T)(serializer ?? new XmlSerializer(typeof(T))).Deserialize(stream);
            }
        }

        private static FindRouteResponse FindRoute()
        {
            return Read<FindRouteResponse>("FindRoute.xml");
        }

        [Fact]
        public void RouteReplyBecomesDetailedTrafficData()
        {
            var response = FindRoute();
            var route = response.Trip.Route;
            var segmentId = Guid.NewGuid();

            // The same route and response serve as both ideal and alternate, and the flag is true,
            // so the data treats the alternate as the one to recommend.
            var data = new DetailedRouteTrafficData(route, route, response, response, segmentId, "Morning Commute", true);

            Assert.Equal(segmentId, data.SegmentId);
            Assert.True(data.AlternateRouteSuggested);
            Assert.Same(data.AltRouteTraffic, data.RecommendedRoute());
            var traffic = data.IdealRouteTraffic;
            Assert.Equal("I-270 S; I-495", traffic.SegmentSummary);
            // Both values come from the sample file. The 7-minute gap between 35 and 28 is also
            // what TextGen reports as 'about 7 minute(s) longer than usual'.
            Assert.Equal((35, 28), (traffic.CurrentTravelTime, traffic.UncongestedTravelTime));
            Assert.Equal(DrivingSegmentCongestion.Congested, traffic.CongestionLevel);
            Assert.Equal("Traffic is currently <b>congested</b>.", traffic.TrafficDescription);
            // RoadClosures is a string: "true" here and an empty string when the route has no
            // closures, as the next test shows.
            Assert.Equal("true", traffic.RoadClosures);
            Assert.Equal(new[] { "Crash on I-270 S", "Roadwork on I-495" }, traffic.TrafficIncidents.Select(i => i.Description));
            Assert.Equal(new[] { IncidentType.Incident, IncidentType.Construction }, traffic.TrafficIncidents.Select(i => i.Type));
            Assert.Equal(38.95, traffic.TrafficIncidents[1].Location.Lat);
            Assert.Equal(new[] { "Head south on Frederick Rd", "Merge onto I-270 S" }, data.Maneuvers.Select(m => m.Text));
            Assert.Equal(new[] { 39.12, 38.89 }, data.RoutePoints.Select(p => p.Lat));
            // Speed buckets become traffic sections in the same order as the file, and the first
            // section holds two points.
            Assert.Equal(new[] { RouteTrafficSectionEnum.MajorTraffic, RouteTrafficSectionEnum.MildTraffic, RouteTrafficSectionEnum.NoTraffic },
                data.TrafficSections.Select(s => s.TrafficType));
            Assert.Equal(2, data.TrafficSections[0].Points.Count);
        }

        [Fact]
        public void RouteWithoutIncidentsManeuversOrBucketsKeepsEmptyLists()
        {
            var response = FindRoute();
            var route = response.Trip.Route;
            // The optional parts of a freshly read reply are cleared to show that missing lists
            // become empty collections rather than nulls.
            response.InrixIncidents = null;
            route.Maneuvers = null;
            route.RouteSpeedBuckets = null;
            route.hasClosures = false;

            var data = new DetailedRouteTrafficData(route, route, response, response, Guid.Empty, "Commute", false);

            Assert.False(data.AlternateRouteSuggested);
            // With the flag false, no alternate traffic is built even though an alternate route is
            // passed, and RecommendedRoute falls back to the ideal route.
            Assert.Null(data.AltRouteTraffic);
            Assert.Same(data.IdealRouteTraffic, data.RecommendedRoute());
            Assert.Empty(data.IdealRouteTraffic.TrafficIncidents);
            Assert.Equal("", data.IdealRouteTraffic.RoadClosures);
            Assert.Empty(data.Maneuvers);
            Assert.Empty(data.TrafficSections);
        }

        [Fact]
        public void ManeuverAttributesReadTheirOptionalValues()
        {
            var maneuvers = FindRoute().Trip.Route.Maneuvers.Maneuver;

            // collapsedSegmentCount is nullable: the first maneuver carries the attribute, while
            // the second leaves it out and reads as null.
            Assert.Equal(2, maneuvers[0].collapsedSegmentCount);
            Assert.Null(maneuvers[1].collapsedSegmentCount);
            Assert.True(maneuvers[1].Signage.SignageDestination.inferred);
            Assert.Equal("Washington", maneuvers[1].Signage.SignageDestination.Value);
        }

        /// <summary>
        /// Every row uses the sample route with Congested forced and -1 as the argument before the
        /// incident count. The count picks singular or plural, as in '1 incident' and '2
        /// incidents'. AppSubject cuts the name to nine characters and adds an ellipsis ("Morning
        /// C…"). A format value outside the enum gives an empty string.
        /// </summary>
        [Theory]
        [InlineData(TextGen.FormattingType.EmailBody, 0, "<b>The best current route is I-270 S; I-495, traffic is currently congested</b>. Your trip should take around <b>35 minute(s), about 7 minute(s) longer than usual</b>. The average speed on the route is about 40mph.")]
        [InlineData(TextGen.FormattingType.SMS, 0, "RouteHero Alert for Route Morning Commute: Best route is I-270 S; I-495 Traffic is congested. Currently, your trip should take 35m, about 7m longer than usual.")]
        [InlineData(TextGen.FormattingType.EmailSubject, 0, "Traffic report on Morning Commute route - congested")]
        [InlineData(TextGen.FormattingType.AppShort, 1, "Best rt: I-270 S; I-495, 1 incident, 35 min")]
        [InlineData(TextGen.FormattingType.AppMessage, 2, "Best route is I-270 S; I-495, traffic is congested. 2 incidents on route, trip should take 35 min, 7 more than normal.")]
        [InlineData(TextGen.FormattingType.AppSubject, 0, "Morning C\u2026 Alert")]
        [InlineData((TextGen.FormattingType)42, 0, "")]
        public void EachTextFormat(TextGen.FormattingType format, int incidents, string expected)
        {
            var route = FindRoute().Trip.Route;

            Assert.Equal(expected, TextGen.GenerateSummary(route, "Morning Commute", format, DrivingSegmentCongestion.Congested, -1, incidents));
        }

        /// <summary>
        /// For a current time of 30, an ideal of 28 is NotCongested, 27 SlightlyCongested, 24
        /// Congested, 20 VeryCongested and 19 ExtremelyCongested. Zero for both values also lands
        /// on ExtremelyCongested. The Google-side CongestionUtil in MappingTests uses different
        /// bands.
        /// </summary>
        [Theory]
        [InlineData(28, 30, DrivingSegmentCongestion.NotCongested)]
        [InlineData(27, 30, DrivingSegmentCongestion.SlightlyCongested)]
        [InlineData(24, 30, DrivingSegmentCongestion.Congested)]
        [InlineData(20, 30, DrivingSegmentCongestion.VeryCongested)]
        [InlineData(19, 30, DrivingSegmentCongestion.ExtremelyCongested)]
        [InlineData(0, 0, DrivingSegmentCongestion.ExtremelyCongested)]
        public void CongestionBands(int ideal, int current, DrivingSegmentCongestion expected)
        {
            Assert.Equal(expected, SELRODEX.Inrix.Data.Utils.CongestionUtil.CalculateCongestion(ideal, current));
        }

        [Fact]
        public void RoutesMatchBySummaryIgnoringCaseAndSpaces()
        {
            // The first route is bare and carries only a summary. The index result points into the
            // list: 1 for the sample route, and -1 when no summary matches. Case and surrounding
            // spaces are ignored. The string overload returns a bool.
            var routes = new List<Route> { new Route { Summary = new Summary { Text = new text { Value = "US-50" } } }, FindRoute().Trip.Route };

            Assert.Equal(1, RouteUtils.FindRouteMatch(routes, "  i-270 s; I-495 "));
            Assert.Equal(-1, RouteUtils.FindRouteMatch(routes, "I-66"));
            Assert.True(RouteUtils.FindRouteMatch("Beltway ", "beltway"));
        }

        [Fact]
        public void CacheKeysCarryEveryPart()
        {
            // A fixed Guid keeps the expected keys stable. Each key is a prefix followed by its
            // parts.
            var id = Guid.Parse("6f1c2d3e-0000-4000-8000-000000000001");
            var here = new CommonPoint(38.9, -77.03);

            Assert.Equal("InrixTrafficCamImg4021", KeyGen.TrafficCamKey(4021));
            // The location, written as "lat,lon", is added only when the flag is true.
            Assert.Equal("InrixWidgetRouteData" + id + "38.9,-77.03", KeyGen.DrivingRouteWidgetKey(id, true, here));
            Assert.Equal("InrixWidgetRouteData" + id, KeyGen.DrivingRouteWidgetKey(id, false, here));
            Assert.Equal("InrixDetailedDrivingRouteTrafficData" + id, KeyGen.DetailedDrivingRouteTrafficKey(id, true, null));
            // Tile parts are joined with '-', so the negative longitude shows as "--77.03". When
            // the last two parts are left out they come out as 50 and 1, and a false flag shows as
            // 0.
            Assert.Equal("TrafficTile-38.9--77.03-250-500-12-50-1", KeyGen.TrafficTileKey(here, 250, 500, 12));
            Assert.Equal("TrafficTile-38.9--77.03-250-500-12-80-0", KeyGen.TrafficTileKey(here, 250, 500, 12, 80, false));
        }

        [Fact]
        public void CameraReplyIsRead()
        {
            var cameras = Read<GetTrafficCamsInGeoResponse>("TrafficCams.xml").Cameras.Camera;

            Assert.Equal(2, cameras.Count);
            Assert.Equal(4021, cameras[0].id);
            Assert.Equal("14th St Bridge", cameras[0].Name.Value);
            // Latitude is read as a decimal, hence the 38.9m literal.
            Assert.Equal(38.9m, cameras[0].Point.latitude);
            Assert.True(cameras[0].Status.outOfService);
            Assert.False(cameras[1].Status.outOfService);
            Assert.True(cameras[0].License.feeToEndUserProhibited);
            Assert.False(cameras[0].License.sublicenseProhibited);
            Assert.Equal("Test cameras", cameras[0].License.CopyrightNotice.Value);
        }

        [Fact]
        public void GeocodeAndSegmentRepliesAreReadUnderTheGivenRoot()
        {
            // These replies use Inrix as their root element, so each serializer is built with that
            // root override. A default serializer would expect the type's own root name.
            var geocode = Read<ForwardGeocodeResponse>("ForwardGeocode.xml", new XmlSerializer(typeof(ForwardGeocodeResponse), new XmlRootAttribute("Inrix")));
            var segments = Read<GetSegmentsInRouteResponse>("SegmentsInRoute.xml", new XmlSerializer(typeof(GetSegmentsInRouteResponse), new XmlRootAttribute("Inrix"))).SegmentResultSet;

            Assert.Equal("1600 Pennsylvania Ave NW, Washington, DC", geocode.Matches.LocationMatch.FormattedAddress.Value);
            // The point stays as the "lat,lon" text from the reply and is not split into numbers.
            Assert.Equal("38.8977,-77.0365", geocode.Matches.LocationMatch.Point.Value);
            Assert.Equal(new[] { 1001, 1002 }, segments.Select(s => s.code));
            Assert.Equal("I-270", segments[0].RoadInfo.Name.Value);
            Assert.Equal(new[] { 1, 2 }, segments[0].Points.Select(p => p.sequence));
            Assert.True(segments[0].LocationInfo.observesDST);
            Assert.False(segments[1].LocationInfo.observesDST);
            Assert.Equal(-5, segments[1].LocationInfo.utcOffsetHours);
        }

        [Fact]
        public void BoundingBoxCornersBecomeCommonPoints()
        {
            var box = FindRoute().Trip.Route.BoundingBox.ToCommon();

            // The sample corners give SouthEast 38.89, -76.97 and NorthWest 39.12, -77.16.
            Assert.Equal((38.89, -76.97), (box.SouthEast.Lat, box.SouthEast.Lon));
            Assert.Equal((39.12, -77.16), (box.NorthWest.Lat, box.NorthWest.Lon));
            // German culture uses the comma as its decimal separator, yet the same latitude still
            // parses as 38.89, so the conversion does not use the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            Assert.Equal(38.89, FindRoute().Trip.Route.BoundingBox.ToCommon().SouthEast.Lat);
            // Corner1 here is one value with no comma, and the conversion throws
            // IndexOutOfRangeException instead of returning a box.
            Assert.Throws<IndexOutOfRangeException>(() => new BoundingBox { Corner1 = "38.9", Corner2 = "39,-77" }.ToCommon());
        }
    }
}
