namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;

    /// <summary>
    /// Interface if an adapter wants to modify the string shown for an IAdapterCategory or IAdapterTreeNode.
    /// </summary>
    [Obsolete("Custom Action Mechanism changed. Use the AdapterStringModifier attribute...")]
    public interface ICustomStringModifier
    {
        /// <summary>
        /// Gets the string to show while considering filter settings...
        /// </summary>
        /// <returns>The string to show</returns>
        string ModifyString(string inputStr);
    }
}
