namespace torneTec.HostCoreServer
{
    using System;

    /// <summary>
    /// Configuration status sent to the adapter using the OnConfigurationStatusChanged() method.
    /// </summary>
    [Serializable]
    public enum ConfigurationStatus
    {
        /// <summary>
        /// Configuration start.
        /// </summary>
        ConfigurationStarted,
        /// <summary>
        /// Configuration successfully commited.
        /// </summary>
        ConfigurationCommited,
        /// <summary>
        /// Configuration canceled.
        /// </summary>
        ConfigurationCanceled,
        /// <summary>
        /// Configuration ended.
        /// </summary>
        ConfigurationEnded
    }
}
