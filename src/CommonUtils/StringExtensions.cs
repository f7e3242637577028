namespace CommonUtils
{
    public static class StringExtensions
    {
        /// <summary>
        /// Keeps at most length characters of value. A null value throws.
        /// </summary>
        public static string Truncate(this string value, int length)
        {
            return value.Length <= length ? value : value.Substring(0, length);
        }
    }
}
