/*
 * Turns a route found by MetroDataGenerator into ride legs and renders them as one readable
 * string. UpdateWithPath sets the endpoints, Transfers and TotalTimeSecs, and builds Steps,
 * calling GetLineDirections for each leg to choose which shared lines and directions to show.
 * PathSummary then reads Steps, TotalTimeSecs and Transfers, so it should run after
 * UpdateWithPath. The serializable types store station IDs and look the stations up through the
 * MetroDataGenerator singleton on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELRODEX.Wmata.Data.DataGenerator
{
    public class MetroPathModel
    {
        public WmataMetroStation FromStation { get; set; }
        public WmataMetroStation ToStation { get; set; }

        public List<MetroPathStep> Steps { get; set; }
        /// <summary>
        /// Builds one sentence per step. For example, a non-transfer step from A to B on Red toward
        /// C gives "Take the &lt;b&gt;Red&lt;/b&gt; line toward &lt;b&gt;C&lt;/b&gt; from
        /// &lt;b&gt;A&lt;/b&gt; to &lt;b&gt;B&lt;/b&gt;. ". When a step has several line directions
        /// they are joined with " or ". Minutes use integer division, so 150 seconds is reported as
        /// 2.
        /// </summary>
        public String PathSummary(bool useHtml = true)
        {
            string summary = "";
            Func<string, string> mark = text => useHtml ? "<b>" + text + "</b>" : text;
            foreach (var step in Steps)
            {
                var lines = string.Join(" or ", step.LineDirections.Select(l => mark(l.Line.ToString()) + " line toward " + mark(l.Direction.Name)));
                summary += string.Format("{0} the {1} from {2} to {3}. ", step.IsTransfer ? "Transfer: take" : "Take", lines,
                    mark(step.FromStation.Name), mark(step.ToStation.Name));
            }
            summary += string.Format("Total time: {0} minutes, {1} transfer(s).", TotalTimeSecs / 60, Transfers);
            return summary;
        }

        public int Transfers { get; set; }
        public int TotalTimeSecs { get; set; }
        public MetroPathModel()
        {
            Steps = new List<MetroPathStep>();
        }

        /// <summary>
        /// Returns the lines both stations share, each paired with its direction. When two or more
        /// lines are shared and their order gaps differ (for example Yellow 3 and Blue 6), Blue is
        /// dropped, but only if Yellow is also shared. With no common line the result is an empty
        /// list.
        /// </summary>
        private List<PathLineDirection> GetLineDirections(WmataMetroStation fromStation, WmataMetroStation toStation)
        {

            List<WmataMetroLineEnum> commonLines = fromStation.StationLines.Select( l => l.StationLine.LineEnum).Intersect(toStation.StationLines.Select( l2 => l2.StationLine.LineEnum)).ToList();

            if(commonLines.Count > 1)
            {
                bool useMultipleLines = false;
                // StationLineOrder cannot return -1 here, because every line in commonLines is on
                // both stations.
                int movement = Math.Abs(fromStation.StationLineOrder(commonLines[0]) - toStation.StationLineOrder(commonLines[0]));
                for(int i = 1; i < commonLines.Count; i++)
                {
                    if (movement != Math.Abs(fromStation.StationLineOrder(commonLines[i]) - toStation.StationLineOrder(commonLines[i])))
                    {
                        useMultipleLines = true;
                        break;
                    }
                }
                if (useMultipleLines && commonLines.Contains(WmataMetroLineEnum.Yellow) &&  commonLines.Contains(WmataMetroLineEnum.Blue))
                { 
                    commonLines.Remove(WmataMetroLineEnum.Blue);
                }
            }


            List<PathLineDirection> lineDirections = new List<PathLineDirection>();
            foreach (WmataMetroLineEnum line in commonLines)
            {
                PathLineDirection directionLine = new PathLineDirection();
                directionLine.Line = line;
                directionLine.Direction = MetroDataGenerator.Instance.FindDirection(fromStation, toStation, line);
                lineDirections.Add(directionLine);
            }

            return lineDirections;
        }

        /// <summary>
        /// Creates a nice set of steps to move data into from MetroDataGenerator.
        /// </summary>
        /// <param name="path"></param>
        public void UpdateWithPath(MetroDataGenerator.StationPath path)
        {
            // First and Last throw on an empty StationList.
            this.FromStation = path.StationList.First();
            this.ToStation = path.StationList.Last();

            this.Transfers = path.TotalTransfers;

            this.TotalTimeSecs = path.TotalTime;

            // With no transfers, the whole trip is one leg from origin to destination.
            if (this.Transfers == 0)
            {
                MetroPathStep step = new MetroPathStep();
                step.FromStation = FromStation;
                step.ToStation = ToStation;
                step.IsTransfer = false;


                step.LineDirections = GetLineDirections(FromStation, ToStation);
                this.Steps.Add(step);
                return;
            }

            // Each LineList entry starts a leg that ends at the next entry's station, or at
            // ToStation for the last entry. Entries at A, B and C with destination D give the legs
            // A-B, B-C and C-D, and every leg after the first is marked as a transfer. Steps are
            // appended to the existing list.
            for (int x = 0; x < path.LineList.Count; x++)
            {
                var lineStep = path.LineList[x];
                MetroPathStep step = new MetroPathStep();

                step.FromStation = lineStep.Station;
                if (x == path.LineList.Count - 1)
                {
                    step.ToStation = this.ToStation;
                }
                else
                {
                    step.ToStation = path.LineList[x + 1].Station;
                } 
                if(x == 0)
                {
                    step.IsTransfer = false;
                }
                else
                {
                    step.IsTransfer = true;
                }

                step.LineDirections = GetLineDirections(step.FromStation, step.ToStation);
                this.Steps.Add(step);
            }
        }
    }
    
    public class MetroPathStep
    {
        public WmataMetroStation FromStation { get; set; }
        public WmataMetroStation ToStation { get; set; }

        public List<PathLineDirection> LineDirections { get; set; }

        public bool IsTransfer { get; set; }

        public MetroPathStep()
        {
            LineDirections = new List<PathLineDirection>();
        }

    }

    public class SerializableMetroPathStep
    {
        public int FromStationId { get; set; }
        /// <summary>
        /// Looked up from FromStationId through MetroDataGenerator on every read, so only the ID is
        /// stored.
        /// </summary>
        public WmataMetroStation FromStation
        {
            get {
                return MetroDataGenerator.Instance.GetStation(FromStationId);
            }
        }

        public int ToStationId { get; set; }
        public WmataMetroStation ToStation
        {
            get
            {
                return MetroDataGenerator.Instance.GetStation(ToStationId);
            }
        }

        public List<SerializablePathLineDirection> LineDirections { get; set; }

        public bool IsTransfer { get; set; }

        public SerializableMetroPathStep()
        {
            LineDirections = new List<SerializablePathLineDirection>();
        }

    }

    public class SerializablePathLineDirection
    {
        public WmataMetroLineEnum Line { get; set; }
        public int Direction { get; set; }
    }

    public class PathLineDirection
    {
        public WmataMetroLineEnum Line { get; set; }
        public WmataMetroStation Direction { get; set; }
    }
}
