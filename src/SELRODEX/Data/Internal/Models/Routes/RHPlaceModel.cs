/*
 * Holds a named place with its address and a CommonPoint location.
 */
using SELRODEX.Common;
using System;

namespace SELRODEX.Data.Internal.Models.Routes
{
    public class RHPlaceModel
    {
        public String Name { get; set; }
        public String Address { get; set; }
        public SELRODEX.Common.CommonPoint Location { get; set; }
    }
}
