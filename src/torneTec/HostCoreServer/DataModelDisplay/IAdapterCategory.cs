namespace torneTec.HostCoreServer.DataModelDisplay
{
    /// <summary>
    /// Represents a single category in the Host Core Server tree.
    /// </summary>
    public interface IAdapterCategory
    {
        /// <summary>
        /// Gets the layout id.
        /// </summary>
        string LayoutId { get; }

        /// <summary>
        /// Gets the label.
        /// </summary>
        string Label { get; }

        /// <summary>
        /// Gets the label resource.
        /// </summary>
        string LabelResource { get; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the description resource.
        /// </summary>
        string DescriptionResource { get; }

        /// <summary>
        /// Gets the (default) icon name.
        /// </summary>
        string IconName { get; }

        /// <summary>
        /// Gets the icon resource.
        /// </summary>
        string IconResource { get; }
    }
}
