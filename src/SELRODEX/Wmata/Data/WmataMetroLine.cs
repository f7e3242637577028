/*
 * Describes a metro line, a line together with its stations, and the record that ties a station
 * code to a line at a position. The copy constructor copies the four scalar fields of a base line
 * and starts an empty station list.
 */
using System.Collections.Generic;

namespace SELRODEX.Wmata.Data
{
    public class WmataMetroLine
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string LineAbbrv { get; set; }
        public WmataMetroLineEnum LineEnum { get; set; }
    }

    public class WmataMetroFullLine : WmataMetroLine
    {
        public List<WmataMetroStation> Stations { get; set; }

        public WmataMetroFullLine()
        {
            Stations = new List<WmataMetroStation>();
        }

        public WmataMetroFullLine(WmataMetroLine line)
        {
            this.ID = line.ID;
            this.Name = line.Name;
            this.LineAbbrv = line.LineAbbrv;
            this.LineEnum = line.LineEnum;
            this.Stations = new List<WmataMetroStation>();
        }

    }

    public class WmataMetroStationLine
    {
        public int ID { get; set; }
        public string StationCode { get; set; }
        public WmataMetroLine StationLine { get; set; }

        /// <summary>
        /// The station's position along the line. MetroPathModel compares these values between two
        /// stations to decide whether to drop Blue when Yellow is also shared.
        /// </summary>
        public int Order { get; set; }
    }
}
