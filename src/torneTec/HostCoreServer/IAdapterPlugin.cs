namespace torneTec.HostCoreServer
{
    using System;
    using System.Collections.Generic;

    using torneTec.HostCoreServer.DataModelDisplay;

    /// <summary>
    /// This is the interface of an adapter.
    /// Must be exporte by the export attribute. E.g.:
    /// <code>
    /// [Export(typeof(IAdapterPlugin))]
    /// </code>
    /// </summary>
    public interface IAdapterPlugin
    {
        /// <summary>
        /// The method should indicate if a given configuration element could be
        /// configured. Maybe some plausibility or correctness checks should be done
        /// before configuration.
        /// </summary>
        bool CanConfigure(object selectedItem);

        /// <summary>
        /// The layouts provided by the plugin
        /// </summary>
        IEnumerable<LayoutStruct> Layouts { get; }

        /// <summary>
        /// The elements this plugin can deal with. 
        /// </summary>
        IDictionary<string, IConsistentElement> Contexts { get; }

        #region DataModel

        /// <summary>
        /// The element a plugin could be preselected. Must fit to context name (CurLayout).
        /// </summary>
        string PreSelectionId { get; }

        /// <summary>
        /// This is the per-selection form of PreSelectionId. C# requires the out parameter to be
        /// assigned on every return path, including when false is returned. Callers should read
        /// preSelectionId only after a true result, and a returned id must fit the context name
        /// just like PreSelectionId.
        /// </summary>
        bool TryGetPreSelectionId(object selectedItem, out string preSelectionId);
        #endregion

        /// <summary>
        /// The display Context which defines the virtual configuration.
        /// </summary>
        string DisplayContext { get; }

        /// <summary>
        /// Called whenever the configuration beginns (status = ConfigurationStarted), is commited (status = ConfigurationCommited)
        /// or is cancled (status = CoonfigurationCanceled).
        /// </summary>
        /// <param name="status"></param>
        void OnConfigurationStatusChanged(ConfigurationStatus status);

        /// <summary>
        /// Called when properies are displayed. E.g. if the selection changes.
        /// </summary>
        /// <param name="workingValue"></param>
        void OnPropertyShow(IWorkingValue workingValue);
        /// <summary>
        /// Called when properties are hidden. E.g. if the selection changes.
        /// </summary>
        /// <param name="workingValue"></param>
        void OnPropertyHide(IWorkingValue workingValue);

        /// <summary>
        /// Raised when the display should be refreshed.
        /// </summary>
        event EventHandler RefreshDisplay;
    }
}
