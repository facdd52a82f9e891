namespace Broadcast.Class
{
    public static class Digit
    {
        /// <summary>
        /// The number with a separator every three digits, e.g. 1234567 becomes "1,234,567".
        /// </summary>
        public static string ThreeDigit(int value)
        {
            return value.ToString("#,0");
        }
    }
}
