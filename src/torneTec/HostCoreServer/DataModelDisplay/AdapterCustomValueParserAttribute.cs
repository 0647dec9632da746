namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;

    /// <summary>
    /// Specifies, that an adapter method represents a value parser that is changes a entered string into a wished value type.
    /// The method must be a non-static method of a class implementing the AdapterPlugin interface. It should only have one optional parameter and this must be 
    /// the type IWorkingValue. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class AdapterCustomValueParserAttribute : Attribute
    {
        /// <summary>
        /// Stores the id of the custom value parser. The parser id must be unique over all parser provided by an adapter.
        /// </summary>
        private readonly string parserId;

        /// <summary>
        /// Creates a new instance of the AdapterCustomValueParserAttribute.
        /// </summary>
        /// <param name="parserId">The id of the parser. The parser id must be unique over all parser provided by an adapter.</param>
        public AdapterCustomValueParserAttribute(string parserId)
        {
            // The id is stored unchecked. Null, empty or duplicate parser ids are not rejected by
            // the attribute itself.
            this.parserId = parserId;
        }

        /// <summary>
        /// Gets the id of the custom value parser.
        /// </summary>
        public string ParserId
        {
            get
            {
                // This returns the constructor argument unchanged. The readonly field fixes the id
                // for the lifetime of the attribute instance.
                return this.parserId;
            }
        }
    }
}
