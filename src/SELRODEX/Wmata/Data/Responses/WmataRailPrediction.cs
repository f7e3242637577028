/*
 * Models a single train prediction from a response and interprets its raw strings. Line replaces
 * placeholder values. Status and PredictionTime both classify the Min text and agree with each
 * other: ARR and BRD mean an immediate train, an integer is a normal wait, and anything else is
 * unknown. RailExtensions maps a line code string to a hex color string for display.
 */
using System;

namespace SELRODEX.Wmata.Data.Responses
{
    public class WmataRailPrediction
    {
        private string line;

        public Guid InternalId { get; set; }

        public string Car { get; set; }
        public string Destination { get; set; }
        public string DestinationCode { get; set; }
        public string DestinationName { get; set; }
        public string Group { get; set; }
        public string Line
        {
            get {
                // An empty value, "--" and "No" all become "NA". A null value is returned as null,
                // since it matches none of them.
                if (line == "" || line == "--" || line == "No")
                {
                    return "NA";
                }

                return line; 
            }
            set {
                line = value;
            }
        }
        public string LocationCode { get; set; }
        public string LocationName { get; set; }
        public string Min { get; set; }

        public WmataRailPredictDirection Dir { get; set; }

        public WmataRailPredictionStatus Status
        {
            get
            {
                if (Min == "ARR") 
                {
                    return WmataRailPredictionStatus.Arriving;
                }
                if (Min == "BRD")
                {
                    return WmataRailPredictionStatus.Boarding;
                }

                // Zero and negative numbers also parse, so a Min of "0" gives NormalWait, not
                // Boarding.
                int res;
                if (int.TryParse(Min, out res))
                {
                    return WmataRailPredictionStatus.NormalWait;
                }
                return WmataRailPredictionStatus.Unknown;
            }
        }

        public int PredictionTime
        {
            get
            {
                if (Min == "ARR" || Min == "BRD")
                {
                    return 0;
                }
                int res;
                if (int.TryParse(Min, out res))
                {
                    return res;
                }
                // A Min that is neither a code nor an integer, such as null or "---", gives 20
                // here, while Status reports Unknown.
                return 20;
            }
        }

    }

    public static class RailExtensions
    {

        /// <summary>
        /// Unrecognized codes, including the "NA" that Line returns for placeholders, fall through
        /// to the default color.
        /// </summary>
        public static string LineToColor(this string line)
        {
            switch (line)
            {
                case "BL":
                    return "#0c66b0";
                case "RD":
                    return "#ff0000";
                case "SV":
                    return "#bcbcbc";
                case "OR":
                    return "#ff6a00"; 
                case "GR":
                    return "#00cc00";
                case "YL":
                    return "#ffd800";
                default:
                    return "#ffffff";
            }
        }

    }

}
