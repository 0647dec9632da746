namespace torneTec.HostCoreServer
{
    /// <summary>
    /// An element of the data model that the adapter can deal with. The adapter provides its
    /// consistent elements keyed by context name (see IAdapterPlugin.Contexts).
    /// </summary>
    public interface IConsistentElement
    {
    }
}
