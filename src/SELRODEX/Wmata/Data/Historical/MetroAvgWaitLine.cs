/*
 * Holds a time series of average waits for one named line. Each point pairs a date with an average
 * wait value and a title.
 */
using System;
using System.Collections.Generic;

namespace SELRODEX.Wmata.Data.Historical
{
    public class MetroAvgWaitLine
    {
        public string LineName { get; set; }
        public List<MetroAvgWaitLinePoint> Data { get; set; }
    }

    public class MetroAvgWaitLinePoint
    {
        public DateTime Date { get; set; }
        public float AvgWait { get; set; }
        
        public string Title { get; set; }
    }
}
