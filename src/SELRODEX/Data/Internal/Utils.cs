/*
 * Converts recurrence rules both ways. SimpleRecurrancePatternGen writes a semicolon-separated
 * rule with FREQ, DTSTART, an optional UNTIL, WKST taken from the start's UTC weekday, and BYDAY
 * codes from AddDay. RRuleToReadableString reads those same keys back by substring search into a
 * RecurringDataModel and renders a phrase such as "Every weekday at 8:00 AM " in a given time
 * zone. ToSerializable flattens metro path steps into station ids and direction ids for storage.
 */
using SELRODEX.Data.Internal.Models;
using SELRODEX.Wmata.Data.DataGenerator;
using CommonUtils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SELRODEX.Data.Internal
{
    public static class Utils
    {
        /// <summary>
        /// Returns null for a null or empty rule and an empty string if any step throws. Keys are
        /// found with Contains and IndexOf, so their order in the rule does not matter.
        /// </summary>
        public static string RRuleToReadableString(string rruleString, string timezone)
        {
            try
            {
                if (string.IsNullOrEmpty(rruleString))
                {
                    return null;
                }

                DateTime? startDate = null;
                var model = new RecurringDataModel();
                DateTime? untilDate = null;

                if (rruleString.Contains("FREQ=DAILY"))
                {
                    model.Length = RecurranceLength.Daily;
                }
                else if (rruleString.Contains("FREQ=WEEKLY"))
                {
                    model.Length = RecurranceLength.Weekly;
                }
                else if (rruleString.Contains("FREQ=MONTHLY"))
                {
                    model.Length = RecurranceLength.Monthly;
                }
                else
                {
                    // Any FREQ other than DAILY, WEEKLY or MONTHLY, including a missing FREQ, is
                    // treated as yearly.
                    model.Length = RecurranceLength.Yearly;
                }

                if (rruleString.Contains("DTSTART="))
                {
                    // The date runs from just after "DTSTART=" up to the next "Z;". If no "Z;"
                    // follows, IndexOf gives -1, Substring gets a negative length and throws, and
                    // the method returns an empty string. SimpleRecurrancePatternGen always writes
                    // WKST after DTSTART and UNTIL, so its rules keep that "Z;".
                    var startIndex = rruleString.IndexOf("DTSTART=") + 8;
                    var endIndex = rruleString.IndexOf("Z;", startIndex);
                    DateTime parsedStart;
                    // A value that fails to parse just leaves startDate null and drops the time
                    // from the text. The parsed value has Kind Unspecified and is passed to
                    // UtcToLocal below as a UTC time.
                    if (DateTime.TryParseExact(rruleString.Substring(startIndex, endIndex - startIndex), "yyyyMMddTHHmmss",
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedStart))
                    {
                        startDate = parsedStart;
                    }
                }

                if (rruleString.Contains("UNTIL="))
                {
                    // Same scan as DTSTART, starting six characters past "UNTIL=".
                    var startIndex = rruleString.IndexOf("UNTIL=") + 6;
                    var endIndex = rruleString.IndexOf("Z;", startIndex);
                    DateTime parsedUntil;
                    if (DateTime.TryParseExact(rruleString.Substring(startIndex, endIndex - startIndex), "yyyyMMddTHHmmss",
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedUntil))
                    {
                        untilDate = parsedUntil;
                    }
                }

                if (model.Length == RecurranceLength.Daily)
                {
                    // With no BYDAY, IndexOf gives -1 and the scan starts at index 5. For
                    // "FREQ=DAILY;DTSTART=…" that reads "DAILY" up to the first ";", which matches
                    // no day list, so Days stays empty and the later First sends the method to an
                    // empty result.
                    var startIndex = rruleString.IndexOf("BYDAY=") + 6;
                    var endIndex = rruleString.IndexOf(";", startIndex);
                    // When BYDAY is the last key there is no closing ";", so the value runs to the
                    // end of the rule.
                    if (endIndex == -1)
                    {
                        endIndex = rruleString.Length;
                    }
                    var byDay = rruleString.Substring(startIndex, endIndex - startIndex);
                    // Tested longest first because the full week also contains "MO,TU,WE,TH,FR"
                    // and "SA,SU"; testing weekdays first would read every day as weekdays. A list
                    // such as "MO,WE" matches none and leaves Days empty.
                    if (byDay.Contains("MO,TU,WE,TH,FR,SA,SU"))
                    {
                        model.Days.Add(Days.Everyday);
                    }
                    else if (byDay.Contains("MO,TU,WE,TH,FR"))
                    {
                        model.Days.Add(Days.Weekdays);
                    }
                    else if (byDay.Contains("SA,SU"))
                    {
                        model.Days.Add(Days.Weekends);
                    }
                }
                else if (model.Length == RecurranceLength.Weekly)
                {
                    // A weekly rule takes its day from WKST, which SimpleRecurrancePatternGen sets
                    // from the start's UTC weekday; BYDAY is not consulted here. Only the first
                    // WKST matched is used.
                    if (rruleString.Contains("WKST=MO"))
                    {
                        model.Days.Add(Days.Monday);
                    }
                    else if (rruleString.Contains("WKST=TU"))
                    {
                        model.Days.Add(Days.Tuesday);
                    }
                    else if (rruleString.Contains("WKST=WE"))
                    {
                        model.Days.Add(Days.Wednesday);
                    }
                    else if (rruleString.Contains("WKST=TH"))
                    {
                        model.Days.Add(Days.Thursday);
                    }
                    else if (rruleString.Contains("WKST=FR"))
                    {
                        model.Days.Add(Days.Friday);
                    }
                    else if (rruleString.Contains("WKST=SA"))
                    {
                        model.Days.Add(Days.Saturday);
                    }
                    else if (rruleString.Contains("WKST=SU"))
                    {
                        model.Days.Add(Days.Sunday);
                    }
                }

                var frequencyText = "";
                switch (model.Length)
                {
                    case RecurranceLength.Weekly:
                        // Prints the enum name, for example "Every Monday". A weekly rule with no
                        // WKST leaves Days empty, First throws, and the result is an empty string.
                        // WKST names the UTC weekday, so it moves by as many days as the local start
                        // lies from the UTC start, to match the local time shown.
                        var weekDay = model.Days.First() - Days.Monday;
                        if (startDate.HasValue)
                        {
                            // Adding 7 keeps the sum non-negative before % 7. Example: WKST=TU
                            // gives 4 - 3 = 1; a start at 02:00 UTC that is still the previous
                            // evening locally gives a -1 day difference, so 1 - 1 + 7 = 7, 7 % 7 =
                            // 0, and the text reads "Every Monday". Without a start the offset is
                            // kept, so TU gives "Every Tuesday".
                            weekDay += (TimeZoneUtils.UtcToLocal(startDate.Value, timezone).Date - startDate.Value.Date).Days + 7;
                        }
                        frequencyText = "Every " + (Days.Monday + weekDay % 7);
                        break;
                    // Monthly and yearly text ignores Days and the start weekday.
                    case RecurranceLength.Monthly:
                        frequencyText = "Every month";
                        break;
                    case RecurranceLength.Yearly:
                        frequencyText = "Every year";
                        break;
                    case RecurranceLength.Daily:
                        // Throws when BYDAY matched none of the three day lists, giving an empty
                        // result.
                        var day = model.Days.First();
                        if (day == Days.Everyday)
                        {
                            frequencyText = "Every day";
                        }
                        else if (day == Days.Weekdays)
                        {
                            frequencyText = "Every weekday";
                        }
                        else if (day == Days.Weekends)
                        {
                            frequencyText = "Every weekend";
                        }
                        else
                        {
                            frequencyText = "Every" + day;
                        }
                        break;
                }

                // Defaults to one space, so a rule with no UNTIL yields text ending in a space.
                var untilText = " ";
                if (untilDate.HasValue)
                {
                    // UNTIL is converted to the given zone before formatting, so the shown date
                    // can differ by a day from the UTC date. The month name follows the current
                    // culture, as no provider is given.
                    untilText = " until " + TimeZoneUtils.UtcToLocal(untilDate.Value, timezone).ToString("MMMM d, yyyy", null);
                }

                var timeText = " ";
                if (startDate.HasValue)
                {
                    // No provider is passed, so the current culture formats the time; 18:05 local
                    // shows as 6:05 PM in an English culture.
                    timeText = " at " + TimeZoneUtils.UtcToLocal(startDate.Value, timezone).ToString("h:mm tt");
                }

                // Placeholders put the time before the end date: "Every weekday" + " at 8:00 AM" +
                // " " gives "Every weekday at 8:00 AM ".
                return String.Format("{0}{2}{1}", frequencyText, untilText, timeText);
            }
            catch (Exception)
            {
                // Any failure, such as a missing "Z;" or an empty Days list, becomes an empty
                // string instead of an exception, unlike the null returned for an empty rule.
                return String.Empty;
            }
        }

        /// <summary>
        /// Writes keys in a fixed order, FREQ, DTSTART, optional UNTIL, WKST, optional BYDAY, each
        /// followed by ";", then drops the last ";". Example: Daily, [Weekdays], a Monday 13:00 UTC
        /// start and no end give
        /// "FREQ=DAILY;DTSTART=&lt;day&gt;T130000Z;WKST=MO;BYDAY=MO,TU,WE,TH,FR".
        /// </summary>
        public static string SimpleRecurrancePatternGen(RecurranceLength length, List<Days> days, DateTime startUtc, DateTime? endUtc)
        {
            var pattern = "FREQ=";
            switch (length)
            {
                case RecurranceLength.Daily:
                    pattern += "DAILY;";
                    break;
                case RecurranceLength.Monthly:
                    pattern += "MONTHLY;";
                    break;
                case RecurranceLength.Weekly:
                    pattern += "WEEKLY;";
                    break;
                case RecurranceLength.Yearly:
                    pattern += "YEARLY;";
                    break;
            }

            // The DateTime is formatted as given with a literal Z appended and is not converted,
            // so startUtc and endUtc must already be UTC. The "Z;" suffix is what
            // RRuleToReadableString scans for to find where each date ends.
            pattern = pattern + "DTSTART=" + startUtc.ToString("yyyyMMddTHHmmss") + "Z;";
            if (endUtc.HasValue)
            {
                pattern = pattern + "UNTIL=" + endUtc.Value.ToString("yyyyMMddTHHmmss") + "Z;";
            }

            // WKST is written for every frequency, from the start's own weekday;
            // RRuleToReadableString reads it back as the day of a weekly rule.
            switch (startUtc.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    pattern += "WKST=MO;";
                    break;
                case DayOfWeek.Tuesday:
                    pattern += "WKST=TU;";
                    break;
                case DayOfWeek.Wednesday:
                    pattern += "WKST=WE;";
                    break;
                case DayOfWeek.Thursday:
                    pattern += "WKST=TH;";
                    break;
                case DayOfWeek.Friday:
                    pattern += "WKST=FR;";
                    break;
                case DayOfWeek.Saturday:
                    pattern += "WKST=SA;";
                    break;
                case DayOfWeek.Sunday:
                    pattern += "WKST=SU;";
                    break;
            }

            // An empty list adds no BYDAY, and a daily rule without BYDAY then reads back as an
            // empty string.
            if (days.Count == 1)
            {
                pattern += "BYDAY=";
                pattern = AddDay(pattern, days.First()) + ";";
            }
            else if (days.Count > 1)
            {
                // Each day's codes are joined with commas and the list closes with ";": [Monday,
                // Friday] gives "BYDAY=MO,FR;" and [Weekdays, Saturday] gives "MO,TU,WE,TH,FR,SA".
                // Duplicates are kept, so [Monday, Monday] gives "MO,MO".
                pattern += "BYDAY=";
                var added = 0;
                foreach (var day in days)
                {
                    pattern = AddDay(pattern, day);
                    added++;
                    if (added != days.Count)
                    {
                        pattern += ",";
                    }
                    else
                    {
                        pattern += ";";
                    }
                }
            }

            // Leaves the rule ending with its final value, which is the BYDAY list or, with no
            // days, the WKST code.
            if (pattern.EndsWith(";"))
            {
                pattern = pattern.Substring(0, pattern.Length - 1);
            }
            return pattern;
        }

        /// <summary>
        /// Appends the BYDAY codes for one Days value: a single two-letter code, or the
        /// comma-joined list for Everyday, Weekdays or Weekends.
        /// </summary>
        private static string AddDay(string pattern, Days day)
        {
            switch (day)
            {
                case Days.Everyday:
                    return pattern + "MO,TU,WE,TH,FR,SA,SU";
                case Days.Weekdays:
                    return pattern + "MO,TU,WE,TH,FR";
                case Days.Weekends:
                    return pattern + "SA,SU";
                case Days.Monday:
                    return pattern + "MO";
                case Days.Tuesday:
                    return pattern + "TU";
                case Days.Wednesday:
                    return pattern + "WE";
                case Days.Thursday:
                    return pattern + "TH";
                case Days.Friday:
                    return pattern + "FR";
                case Days.Saturday:
                    return pattern + "SA";
                case Days.Sunday:
                    return pattern + "SU";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Copies each step into a SerializableMetroPathStep that keeps station ids instead of
        /// station objects and, for each line direction, the line and the direction's ID. Step and
        /// direction order is kept, and an empty list gives an empty list.
        /// </summary>
        public static List<SerializableMetroPathStep> ToSerializable(this List<MetroPathStep> steps)
        {
            var result = new List<SerializableMetroPathStep>();
            foreach (var step in steps)
            {
                var serializableStep = new SerializableMetroPathStep
                {
                    FromStationId = step.FromStation.ID,
                    ToStationId = step.ToStation.ID,
                    IsTransfer = step.IsTransfer
                };
                foreach (var lineDirection in step.LineDirections)
                {
                    serializableStep.LineDirections.Add(new SerializablePathLineDirection
                    {
                        Line = lineDirection.Line,
                        Direction = lineDirection.Direction.ID
                    });
                }
                result.Add(serializableStep);
            }
            return result;
        }
    }
}
