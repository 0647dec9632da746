namespace torneTec.HostCoreServer
{
    /// <summary>
    /// The value that the host displays in its properties and hands to the adapter, e.g. in
    /// OnPropertyShow(), OnPropertyHide() and the adapter's custom actions, formatters and parsers.
    /// </summary>
    public interface IWorkingValue
    {
    }
}
