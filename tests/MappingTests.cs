/*
 * Tests the Google-side CongestionUtil, which builds alert text for each format and picks
 * congestion bands, and checks that Place Autocomplete JSON becomes place suggestions. One shared
 * RouteTrafficData feeds every summary: 35 current minutes, 28 uncongested minutes and 23.5 miles.
 * The expected text therefore shows 7 minutes longer than usual and an average speed of about 40
 * mph, since 23.5 miles in 35 minutes is about 40.3 mph.
 */
using System;
using System.IO;
using System.Text.Json;
using SELRODEX.Data.Mapping;
using SELRODEX.Data.Mapping.ClientData;
using SELRODEX.Google.Data.Models;
using SELRODEX.Google.Data.Utils;
using Xunit;

namespace SELRODEX.Tests
{
    public class MappingTests
    {
        /// <summary>
        /// Shared and read-only. Every test reads it and none changes it, so the rows can rely on
        /// the same figures.
        /// </summary>
        private static readonly RouteTrafficData Route = new RouteTrafficData
        {
            CurrentTravelTimeMin = 35,
            UncongestedTravelTimeMin = 28,
            DistanceMiles = 23.5,
            SegmentSummary = "I-270 S"
        };

        /// <summary>
        /// Unlike the Inrix TextGen, this version has a Widget format and keeps ten characters of
        /// the name for AppSubject with no ellipsis ("Morning Co"). A count of zero reads as "0
        /// incidents".
        /// </summary>
        [Theory]
        [InlineData(FormattingType.EmailBody, 0, "<b>The best current route is I-270 S, traffic is currently very congested</b>. Your trip should take around <b>35 minute(s), about 7 minute(s) longer than usual</b>. The average speed on the route is about 40mph.")]
        [InlineData(FormattingType.SMS, 0, "RouteHero Alert for Route Morning Commute: Best route is I-270 S Traffic is very congested. Currently, your trip should take 35m, about 7m longer than usual.")]
        [InlineData(FormattingType.EmailSubject, 0, "Traffic report on Morning Commute route - very congested")]
        [InlineData(FormattingType.Widget, 0, "Traffic is currently <b>very congested</b>.")]
        [InlineData(FormattingType.AppShort, 0, "Best rt: I-270 S, 0 incidents, 35 min")]
        [InlineData(FormattingType.AppMessage, 1, "Best route is I-270 S, traffic is very congested. 1 incident on route, trip should take 35 min, 7 more than normal.")]
        [InlineData(FormattingType.AppSubject, 0, "Morning Co Alert")]
        [InlineData((FormattingType)42, 0, "")]
        public void AlertTextForEachFormat(FormattingType format, int incidents, string expected)
        {
            Assert.Equal(expected, CongestionUtil.GenerateSummary(Route, "Morning Commute", format, DrivingSegmentCongestion.VeryCongested, -1, incidents));
        }

        [Fact]
        public void ShortRouteNameIsKeptAndNullNameFails()
        {
            // A name shorter than the cut is kept whole. A null name throws
            // NullReferenceException. A congestion value outside the enum leaves the level word
            // empty in the Widget text.
            Assert.Equal("Home Alert", CongestionUtil.GenerateSummary(Route, "Home", FormattingType.AppSubject, DrivingSegmentCongestion.NotCongested));
            Assert.Throws<NullReferenceException>(() => CongestionUtil.GenerateSummary(Route, null, FormattingType.AppSubject, DrivingSegmentCongestion.NotCongested));
            Assert.Equal("Traffic is currently <b></b>.", CongestionUtil.GenerateSummary(Route, "Home", FormattingType.Widget, (DrivingSegmentCongestion)9));
        }

        /// <summary>
        /// For a current of 30, this CongestionUtil gives NotCongested at 28, SlightlyCongested at
        /// 26, Congested at 22, VeryCongested at 18 and ExtremelyCongested at 17. A positive ideal
        /// with a zero current is NotCongested, while zero for both is ExtremelyCongested.
        /// </summary>
        [Theory]
        [InlineData(28, 30, DrivingSegmentCongestion.NotCongested)]
        [InlineData(26, 30, DrivingSegmentCongestion.SlightlyCongested)]
        [InlineData(22, 30, DrivingSegmentCongestion.Congested)]
        [InlineData(18, 30, DrivingSegmentCongestion.VeryCongested)]
        [InlineData(17, 30, DrivingSegmentCongestion.ExtremelyCongested)]
        [InlineData(5, 0, DrivingSegmentCongestion.NotCongested)]
        [InlineData(0, 0, DrivingSegmentCongestion.ExtremelyCongested)]
        public void CongestionBands(int ideal, int current, DrivingSegmentCongestion expected)
        {
            Assert.Equal(expected, CongestionUtil.CalculateCongestion(ideal, current));
        }

        [Fact]
        public void AutocompleteRepliesBecomePlaceSuggestions()
        {
            // The JSON sample is read from the Data folder beside the test assembly and
            // deserialized with System.Text.Json before it is converted.
            var json = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "PlaceAutocomplete.json"));
            var model = JsonSerializer.Deserialize<PlaceAutocompleteModel>(json);

            var suggestions = model.ToPlaceSuggestion();

            Assert.Equal(2, suggestions.Count);
            Assert.Equal("Union Station, Washington, DC, USA", suggestions[0].Title);
            Assert.Equal("place-union", suggestions[0].LookupId);
            // The first suggestion records a five-character match at offset 0, while the second
            // has zero for both.
            Assert.Equal((5, 0), (suggestions[0].MatchLength, suggestions[0].MatchOffset));
            Assert.Equal("place-market", suggestions[1].LookupId);
            Assert.Equal((0, 0), (suggestions[1].MatchLength, suggestions[1].MatchOffset));
        }
    }
}
