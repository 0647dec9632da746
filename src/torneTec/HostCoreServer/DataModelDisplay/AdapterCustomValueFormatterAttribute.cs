namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;

    /// <summary>
    /// Specifies, that an adapter method represents a value formatter that is filter dependent.
    /// The method must be a non-static method of a class implementing the AdapterPlugin interface. It should only have one optional parameter and this must be 
    /// the type IWorkingValue. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class AdapterCustomValueFormatterAttribute : Attribute
    {
        /// <summary>
        /// Stores the id of the custom value formatter. The formatter id must be unique over all formatters provided by an adapter.
        /// </summary>
        private readonly string formatterId;

        /// <summary>
        /// Creates a new instance of the AdapterCustomValueFormatterAttribute.
        /// </summary>
        /// <param name="formatterId">The id of the formatter. The formatter id must be unique over all formatters provided by an adapter.</param>
        public AdapterCustomValueFormatterAttribute(string formatterId)
        {
            // The id is stored unchecked. Null, empty or duplicate formatter ids are not rejected
            // by the attribute itself.
            this.formatterId = formatterId;
        }

        /// <summary>
        /// Gets the id of the custom value formatter.
        /// </summary>
        public string FormatterId
        {
            get
            {
                // This returns the constructor argument unchanged. The readonly field fixes the id
                // for the lifetime of the attribute instance.
                return this.formatterId;
            }
        }
    }
}
