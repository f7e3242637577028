/*
 * Reads two station codes from the command line, turns each into a station through
 * MetroDataGenerator.Instance, and prints the planned path step by step, then its total time,
 * transfer count and summary. Both codes are resolved before any path is computed. A wrong
 * argument count or an unknown code ends the run with exit code 1 and no path.
 */
using System;
using System.Linq;
using SELRODEX.Wmata.Data;

namespace MetroTrip
{
    /// <summary>
    /// Plans a metro trip between two station codes, e.g. "A15 D08", and prints its steps.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: MetroTrip FROM_CODE TO_CODE, e.g. MetroTrip A15 D08");
                return 1;
            }

            var metro = MetroDataGenerator.Instance;
            var from = metro.GetStation(metro.CodeToStation(args[0]));
            var to = metro.GetStation(metro.CodeToStation(args[1]));
            if (from == null || to == null)
            {
                // When both codes are unknown, only the first one is reported.
                Console.WriteLine("Unknown station code: " + (from == null ? args[0] : args[1]));
                return 1;
            }

            var path = metro.CalculateMetroPath(from, to);
            foreach (var step in path.Steps)
            {
                var lines = string.Join(" or ", step.LineDirections.Select(l => l.Line + " toward " + l.Direction.Name));
                Console.WriteLine("{0}{1} to {2}: {3}", step.IsTransfer ? "Transfer, " : "", step.FromStation.Name, step.ToStation.Name, lines);
            }
            Console.WriteLine("Total: {0} minutes, {1} transfer(s)", path.TotalTimeSecs / 60, path.Transfers);
            Console.WriteLine(path.PathSummary(false));
            return 0;
        }
    }
}
