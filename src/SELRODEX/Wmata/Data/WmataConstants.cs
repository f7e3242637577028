/*
 * Holds two string key constants and the list of six metro lines. MetroLines is a static, mutable
 * list, so any change to it is seen by every user of the class.
 */
using System.Collections.Generic;
using SELRODEX.Wmata.Data.DataGenerator;

namespace SELRODEX.Wmata.Data
{
    public static class WmataConstants
    {
        public const string PredictionDataDateKey = "RailPredictDate";
        public const string IncidentsKey = "RailIncidents";
        public static List<WmataMetroLineEnum> MetroLines = new List<WmataMetroLineEnum>() { WmataMetroLineEnum.Red, WmataMetroLineEnum.Green, WmataMetroLineEnum.Blue, WmataMetroLineEnum.Yellow, WmataMetroLineEnum.Orange, WmataMetroLineEnum.Silver };
    }
}
