namespace torneTec.HostCoreServer.Example
{
    /// <summary>
    /// The example adapter's element of the data model, one for each of its contexts.
    /// </summary>
    public class SampleElement : IConsistentElement
    {
    }
}
