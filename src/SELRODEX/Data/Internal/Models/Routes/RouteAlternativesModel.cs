/*
 * Bundles a route with an Uber alternative of time and price estimates, the current location it
 * was computed for, and further alternatives of the same shape nested beneath it.
 */
using SELRODEX.Common;
using SELRODEX.Data.Internal.Models.Uber;
using System.Collections.Generic;

namespace SELRODEX.Data.Internal.Models.Routes
{
    public enum RHAlternativeEnum
    {
        Uber, Metro, Bus, Driving, Biking
    }

    public class RouteAlternativesModel
    {
        public RouteAlternativesModel()
        {
            // Only the nested list is created here; the Uber alternative, route and location start
            // null.
            this.AlternativesGiven = new List<RouteAlternativesModel>();
        }

        public UberAlternativeModel UberAlternative { get; set; }
        public List<RouteAlternativesModel> AlternativesGiven { get; set; }
        public RHRouteModel Route { get; set; }
        public CommonPoint CurrentLocationGiven { get; set; }
    }

    public class UberAlternativeModel
    {
        public List<UberEstimate> Estimates { get; set; }
        public List<UberPriceEstimate> PriceEstimates { get; set; }
    }
}
