namespace JaltaTia.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces the characters a Windows file name cannot hold with '_'; folder separators stay,
        /// so a relative path keeps its folders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            foreach (var c in "<>:\"|?*")
                fileName = fileName.Replace(c, '_');
            return fileName;
        }
    }
}
