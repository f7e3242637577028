/*
 * Wraps the list of train predictions so that a response body deserializes into a single object.
 */
using System.Collections.Generic;

namespace SELRODEX.Wmata.Data.Responses
{
    public class WmataRailPredictionResponse
    {
        public List<WmataRailPrediction> Trains { get; set; }
    }
}
