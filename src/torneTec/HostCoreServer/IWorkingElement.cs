namespace torneTec.HostCoreServer
{
    /// <summary>
    /// The element that the host hands to the adapter when the user clicks on a custom action
    /// of the obsolete ICustomAction interface.
    /// </summary>
    public interface IWorkingElement
    {
    }
}
