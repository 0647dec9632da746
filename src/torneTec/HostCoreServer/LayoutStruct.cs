namespace torneTec.HostCoreServer
{
    using System;

    /// <summary>
    /// This struct is used in to determine the layout source files and the tree
    /// element corresponding to the layout.
    /// </summary>
    [Serializable]
    public struct LayoutStruct
    {
        /// <summary>
        /// The name of the layout file (e.g. "ECUParameterSet.dll")
        /// </summary>
        public readonly string FileName;
        /// <summary>
        /// The name of the tree element corresponding to the given layout (e.g. "ECUParameterSets")
        /// </summary>
        public readonly string TreeName;
        /// <summary>
        /// Creates a new instance of LayoutStruct.
        /// </summary>
        /// <param name="fileName">The name of the layout file (e.g. "ECUParameterSet.dll")</param>
        /// <param name="treeName">The name of the tree element corresponding to the given layout (e.g. "ECUParameterSets")</param>
        public LayoutStruct(string fileName, string treeName)
        {
            // Both fields are readonly, so they are fixed only here. A default(LayoutStruct) skips
            // this constructor and leaves both FileName and TreeName null.
            this.FileName = fileName;
            // Neither argument is checked, so null or empty names pass through unchanged.
            this.TreeName = treeName;
        }
    }
}
