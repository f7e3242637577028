/*
 * Exception with a distance-too-long flag and a settable Message that hides the base
 * Exception.Message.
 */
using System;

namespace SELRODEX.Data.Internal
{
    public class InvalidLocationException : Exception
    {
        public bool DistanceTooLong { get; set; }
        public new string Message { get; set; }

        public InvalidLocationException()
        {
        }
    }
}
