/*
 * Holds one place suggestion: its title, description, thumbnail, location and lookup id, plus the
 * offset and length of the matched text.
 */
using SELRODEX.Common;
using System;

namespace SELRODEX.Data.Internal.Models.Routes
{
    public enum PlaceSuggestionType
    {
        /// <summary>
        /// Google is the only suggestion source this enum defines.
        /// </summary>
        Google
    }

    public class PlaceSuggestion
    {
        public String Title { get; set; }
        public String Description { get; set; }
        public int MatchLength { get; set; }
        public int MatchOffset { get; set; }
        public string ThumbnailUrl { get; set; }
        public CommonPoint Location { get; set; }
        public String LookupId { get; set; }
        public PlaceSuggestionType Type { get; set; }
    }
}
