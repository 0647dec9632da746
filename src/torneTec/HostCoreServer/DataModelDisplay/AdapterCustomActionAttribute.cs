namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;

    /// <summary>
    /// Specifies, that an adapter method represents an adapter custom value action and if it does, what is the name for the action to register in WinCondesk.
    /// The method must be a non-static method of a class implementing the AdapterPlugin interface. It should only have one optional parameter and this must be 
    /// the type IWorkingValue. Do not use ICustomValueAction anymore.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class AdapterCustomActionAttribute : Attribute
    {
        /// <summary>
        /// Stores the id of the custom action. The custom action id must be unique over all actions provided by an adapter.
        /// </summary>
        private readonly string actionId;

        /// <summary>
        /// Creates a new instance of the AdapterCustomActionAttribute.
        /// </summary>
        /// <param name="actionId">The id of the action. The custom action id must be unique over all actions provided by an adapter.</param>
        public AdapterCustomActionAttribute(string actionId)
        {
            // The id is stored as given. Null, empty or duplicate ids are not checked here, so
            // uniqueness across the adapter's actions depends only on how the attribute is
            // applied.
            this.actionId = actionId;
        }

        /// <summary>
        /// Getts the name of the custom action.
        /// </summary>
        public string ActionId
        {
            get
            {
                // This returns the constructor argument. The field is readonly, so the value
                // cannot change after the attribute instance is created.
                return this.actionId;
            }
        }
    }
}
