using SELRODEX.Common;

namespace CommonUtils
{
    /// <summary>
    /// The area a map shows, given by two opposite corners.
    /// </summary>
    public class BoundingBox
    {
        public CommonPoint SouthEast { get; set; }
        public CommonPoint NorthWest { get; set; }
    }
}
