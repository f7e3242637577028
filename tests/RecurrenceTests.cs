/*
 * These tests check how simple recurrence choices become RRULE text and how that text is read back
 * as an English sentence in a given time zone. Start and Until carry no time zone and are read as
 * UTC, so 13:30 becomes 8:30 AM in New York in January. They also check that a serialized alert
 * brings back its dates marked as UTC and leaves out its recurring model.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using SELRODEX.Data.Internal;
using SELRODEX.Data.Internal.Models;
using Xunit;

namespace SELRODEX.Tests
{
    public class RecurrenceTests
    {
        private const string Zone = "America/New_York";
        /// <summary>
        /// January 1, 2025 is a Wednesday, which is why the weekly row below names Wednesday.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2025, 1, 1, 13, 30, 0);
        private static readonly DateTime Until = new DateTime(2025, 6, 1, 16, 0, 0);

        public RecurrenceTests()
        {
            // Fixing the culture keeps the month names and AM/PM text the same on any test
            // machine.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void DailyWeekdayRuleReadsInTheUsersZone()
        {
            var rule = Utils.SimpleRecurrancePatternGen(RecurranceLength.Daily, new List<Days> { Days.Weekdays }, Start, Until);

            // With an until date the sentence ends with "until" and the date; without one it ends
            // with a trailing space, as in the rows below.
            Assert.Equal("Every weekday at 8:30 AM until June 1, 2025", Utils.RRuleToReadableString(rule, Zone));
        }

        /// <summary>
        /// For a weekly rule the day named comes from the local start date, not from the Days entry
        /// passed in.
        /// </summary>
        [Theory]
        [InlineData(RecurranceLength.Weekly, Days.Monday, "Every Wednesday at 8:30 AM ")]
        [InlineData(RecurranceLength.Monthly, Days.Monday, "Every month at 8:30 AM ")]
        [InlineData(RecurranceLength.Yearly, Days.Monday, "Every year at 8:30 AM ")]
        [InlineData(RecurranceLength.Daily, Days.Everyday, "Every day at 8:30 AM ")]
        [InlineData(RecurranceLength.Daily, Days.Weekends, "Every weekend at 8:30 AM ")]
        public void EachFrequencyHasItsText(RecurranceLength length, Days day, string expected)
        {
            var rule = Utils.SimpleRecurrancePatternGen(length, new List<Days> { day }, Start, null);

            Assert.Equal(expected, Utils.RRuleToReadableString(rule, Zone));
        }

        [Fact]
        public void WeeklyEveningNamesTheLocalDay()
        {
            // 01:00 UTC on Tuesday, January 7 is 8:00 PM on Monday, January 6 in New York, so the
            // sentence names Monday.
            var rule = Utils.SimpleRecurrancePatternGen(RecurranceLength.Weekly, new List<Days> { Days.Monday }, new DateTime(2025, 1, 7, 1, 0, 0), null);

            Assert.Equal("Every Monday at 8:00 PM ", Utils.RRuleToReadableString(rule, Zone));
        }

        [Fact]
        public void SeveralDaysAreJoinedIntoOneByDayList()
        {
            var rule = Utils.SimpleRecurrancePatternGen(RecurranceLength.Weekly, new List<Days> { Days.Monday, Days.Friday }, Start, null);

            // Several days become one BYDAY list, in the order they were given.
            Assert.EndsWith(";BYDAY=MO,FR", rule);
        }

        [Theory]
        [InlineData("", null)]
        [InlineData(null, null)]
        [InlineData("FREQ=WEEKLY;DTSTART=20250101T133000Z;", "")]
        [InlineData("FREQ=DAILY;DTSTART=20250101T133000", "")]
        public void EmptyOrBrokenRules(string rule, string expected)
        {
            // Empty or null input gives null, while a rule that cannot be read gives an empty
            // string.
            Assert.Equal(expected, Utils.RRuleToReadableString(rule, Zone));
        }

        [Fact]
        public void UnknownZoneGivesEmptyText()
        {
            // A monthly rule is still built when the day list is empty.
            var rule = Utils.SimpleRecurrancePatternGen(RecurranceLength.Monthly, new List<Days>(), Start, null);

            Assert.Equal("", Utils.RRuleToReadableString(rule, "Nowhere/Unknown"));
        }

        [Fact]
        public void AlertRoundTripKeepsDatesAsUtcAndDropsTheRecurringModel()
        {
            var alert = new SimpleAlertModel("Commute", new DateTime(2025, 3, 4, 12, 0, 0, DateTimeKind.Local), RouteType.MetroOnly, "A15",
                7, "FREQ=MONTHLY", AlertConditions.Disruptions, true, false)
            {
                EndDate = new DateTime(2025, 9, 1, 8, 0, 0, DateTimeKind.Unspecified),
                RecurringModel = new RecurringDataModel { Length = RecurranceLength.Monthly }
            };
            var serializer = new DataContractSerializer(typeof(SimpleAlertModel));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, alert);
            // The stream must be rewound after writing, or ReadObject would start reading at its
            // end.
            stream.Position = 0;

            var copy = (SimpleAlertModel)serializer.ReadObject(stream);

            Assert.Equal(DateTimeKind.Utc, copy.Date.Kind);
            // The clock time is kept and only the kind is changed to UTC, for both a Local and an
            // Unspecified input, so no hours are shifted.
            Assert.Equal(new DateTime(2025, 3, 4, 12, 0, 0), copy.Date);
            Assert.Equal(DateTimeKind.Utc, copy.EndDate.Value.Kind);
            Assert.Equal(new DateTime(2025, 9, 1, 8, 0, 0), copy.EndDate.Value);
            Assert.True(copy.IsRecurring);
            Assert.Equal("FREQ=MONTHLY", copy.RecurrencePattern);
            // The recurrence survives as the pattern string and the flag, but RecurringModel is
            // not serialized and comes back null.
            Assert.Null(copy.RecurringModel);
        }
    }
}
