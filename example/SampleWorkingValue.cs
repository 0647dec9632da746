namespace torneTec.HostCoreServer.Example
{
    /// <summary>
    /// Stands in for the working value that the host displays in its properties.
    /// </summary>
    public class SampleWorkingValue : IWorkingValue
    {
    }
}
