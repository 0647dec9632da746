namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;

    /// <summary>
    /// Specifies, that an adapter method treats this one as custom string modifier function to its IAdapterCategory and IAdapterTreeNode objects and if it does, 
    /// what is the name for the modifier to register in WinCondesk. The method must be a non-static method of a class implementing the AdapterPlugin interface. 
    /// It should not have any parameter. Do not use ICustomStringModifier anymore.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class AdapterStringModifierAttribute : Attribute
    {
        /// <summary>
        /// Stores the id of the custom string modifier. The modifier id must be unique over all modifiers provided by an adapter.
        /// </summary>
        private readonly string stringModifierId;

        /// <summary>
        /// Creates a new instance of the AdapterStringModifierAttribute.
        /// </summary>
        /// <param name="stringModifierId">The id of the customString modifier. The modifier id must be unique over all modifiers provided by an adapter.</param>
        public AdapterStringModifierAttribute(string stringModifierId)
        {
            // Unlike the other adapter attributes, this class is not sealed. The field is private
            // and readonly, so subclasses can only read the id through StringModifierId.
            this.stringModifierId = stringModifierId;
        }

        /// <summary>
        /// Getts the name of the customString modifier.
        /// </summary>
        public string StringModifierId
        {
            get
            {
                // This returns the constructor argument unchanged. Null, empty or duplicate ids
                // are not checked anywhere in this class.
                return this.stringModifierId;
            }
        }
    }
}
