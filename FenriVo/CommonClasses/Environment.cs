namespace FenriVo.CommonClasses
{
    internal static class Environment
    {
        /// <summary>
        /// The library's own name, used as the title of its messages.
        /// </summary>
        public static string GetFenriVo()
        {
            return "FenriVo";
        }
    }
}
