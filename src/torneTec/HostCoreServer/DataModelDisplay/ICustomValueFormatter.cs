namespace torneTec.HostCoreServer.DataModelDisplay
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// This interface represents a pair of format strings, which could be given to the
    /// string.Format() method. It also contains a dictionary of additional values to be filtered. The formatter is 
    /// determined by the filter setting.
    /// </summary>
    public interface ICustomValueFormatter
    {
        /// <summary>
        /// Gets a single Format item which can be given to the string.Format() method as format parameter.
        /// </summary>
        string Format { get; }

        /// <summary>
        /// Gets the format provider which should be used in elements.
        /// </summary>
        IFormatProvider FormatProvider { get; }

        /// <summary>
        /// Gets the dictionary of values to be filtered. The dictionary should contain the string values of the filter item
        /// as its keys and the values represeting the condition as its values. Using the key ALL means that the associated value will
        /// be used as default, when no other filter keys are matching...
        /// </summary>
        IDictionary<string, object> FilterMap { get; }
    }
}
