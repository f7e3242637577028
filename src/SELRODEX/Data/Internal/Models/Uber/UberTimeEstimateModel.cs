/*
 * Hold Uber time estimates and price estimates, each list wrapped in a model with one lowercase
 * property, times or prices.
 */
using System;
using System.Collections.Generic;
using SELRODEX.Wmata.Data;

namespace SELRODEX.Data.Internal.Models.Uber
{
    public class UberTimeEstimateModel
    {
        public List<UberEstimate> times { get; set; }
    }

    public class UberEstimate
    {
        public String product_id { get; set; }
        public String display_name { get; set; }
        /// <summary>
        /// An integer; the price estimate below keeps its own estimate as text instead.
        /// </summary>
        public int estimate { get; set; }
    }

    public class UberPriceEstimate
    {
        public String product_id { get; set; }
        public String currency_code { get; set; }
        public String display_name { get; set; }
        public String estimate { get; set; }
        /// <summary>
        /// Nullable, unlike duration and distance, so a price estimate may lack a low or high
        /// figure.
        /// </summary>
        public int? low_estimate { get; set; }
        public int? high_estimate { get; set; }
        public double surge_multiplier { get; set; }
        public int duration { get; set; }
        public double distance { get; set; }
    }

    public class UberPriceEstimateModel
    {
        public List<UberPriceEstimate> prices { get; set; }
    }
}
