namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;

    /// <summary>
    /// Specifies, that an adapter method treats this one as method with the <see cref="torneTec.HostCoreServer.DataModelDisplay.ICustomAction.OnPropertyButtonClicked"/> 
    /// that has its signature changed. Do not use this attribute, instead use <see cref="AdapterCustomActionAttribute"/>
    /// </summary>
    [Obsolete("Custom Action Mechanism changed. Use the AdapterCustomAction attribute...")]
    public interface ICustomAction
    {
        /// <summary>
        /// Will be executed when the user clicks on an adapter custom action defined for diplaying properties...
        /// </summary>
        /// <param name="workingElement">Working value when clicking in WinCOndesk</param>
        /// <returns>true, if nothing else should be done after calling this method</returns>
        bool OnPropertyButtonClicked(IWorkingElement workingElement);
    }
}
