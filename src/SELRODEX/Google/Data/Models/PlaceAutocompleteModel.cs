/*
 * Mirrors a Places Autocomplete JSON response: a status string and predictions, each carrying
 * display text, a place_id, matched substrings and terms.
 */
using System.Collections.Generic;

namespace SELRODEX.Google.Data.Models
{
    public class MatchedSubstring
    {
        /// <summary>
        /// Together with offset, this marks a span of the prediction's description; for example,
        /// offset 0 and length 3 cover its first three characters.
        /// </summary>
        public int length { get; set; }
        public int offset { get; set; }
    }

    public class Term
    {
        /// <summary>
        /// Character position where this term begins within the description.
        /// </summary>
        public int offset { get; set; }
        public string value { get; set; }
    }

    public class Prediction
    {
        public string description { get; set; }
        public string id { get; set; }
        public List<MatchedSubstring> matched_substrings { get; set; }
        public string place_id { get; set; }
        public string reference { get; set; }
        public List<Term> terms { get; set; }
        public List<string> types { get; set; }
    }   

    public class PlaceAutocompleteModel
    {
        public List<Prediction> predictions { get; set; }
        public string status { get; set; }
    }
}
