namespace BeltaNo
{
    public partial class PWConstants
    {
        /// <summary>
        /// Option used when listing the contents of a folder to specify which kinds of items are returned.
        /// </summary>
        public enum getPWDocsreturnOptions
        {
            /// <summary>
            /// Return both Files and Folders
            /// </summary>
            returnBoth = 0,
            /// <summary>
            /// Return Files only
            /// </summary>
            returnFilesOnly = 1,
            /// <summary>
            /// Return Folders only
            /// </summary>
            returnFoldersOnly = 2
        }
    }
}
