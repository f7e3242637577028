/*
 * Client shapes for the segments of a route: each segment has an integer id, a road name, a
 * description, and points stored as lists of decimals.
 */
using System.Collections.Generic;

namespace SELRODEX.Inrix.Data.ClientData
{
    public class GetSegmentsInRouteClientData
    {
        public List<SegmentClientData> Segments { get; set; }
    }

    public class SegmentClientData
    {
        public int SegmentId { get; set; }
        public string RoadName { get; set; }
        public string RoadDesc { get; set; }
        public List<List<decimal>> Points { get; set; }
    }
}
