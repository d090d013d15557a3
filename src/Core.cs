namespace SelsaRen.Trigger.CoreLib
{
    /// <summary>
    /// Core settings
    /// </summary>
    public static class Core
    {
        /// <summary>
        /// Names in the file system
        /// </summary>
        public static class FileSystem
        {
            public const string LogFolderName = "Logs";
            public const string LogFileName = "Trigger.log";
        }
    }
}
