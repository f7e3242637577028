/*
 * Converts an autocomplete response into PlaceSuggestion objects, one per prediction and in the
 * same order, copying the description as the title and place_id as the lookup id.
 */
using SELRODEX.Data.Internal.Models.Routes;
using SELRODEX.Google.Data.Models;
using System.Collections.Generic;

namespace SELRODEX.Google.Data.Utils
{
    public static class Extensions
    {
        public static List<PlaceSuggestion> ToPlaceSuggestion(this PlaceAutocompleteModel model)
        {
            var outList = new List<PlaceSuggestion>();
            foreach(var p in model.predictions)
            {
                var ps = new PlaceSuggestion {
                    Title = p.description,
                    LookupId = p.place_id,                    
                };
                // Only the first matched span is kept; with none, MatchLength and MatchOffset stay
                // at their defaults.
                if(p.matched_substrings.Count > 0)
                {
                    ps.MatchLength = p.matched_substrings[0].length;
                    ps.MatchOffset = p.matched_substrings[0].offset;
                }
                outList.Add(ps);
            }
            return outList;
        }
    }
}
