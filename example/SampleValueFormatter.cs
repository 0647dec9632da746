namespace torneTec.HostCoreServer.Example
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    using torneTec.HostCoreServer.DataModelDisplay;

    /// <summary>
    /// Formats a number as four hexadecimal digits, e.g. 0x00FF, whatever the filter.
    /// </summary>
    public class SampleValueFormatter : ICustomValueFormatter
    {
        /// <summary>
        /// Gets the format item given to string.Format().
        /// </summary>
        public string Format
        {
            get
            {
                // X4 pads to at least four digits but never truncates, e.g. 255 gives 0x00FF and
                // 70000 gives 0x11170.
                return "0x{0:X4}";
            }
        }

        /// <summary>
        /// Gets the invariant culture as format provider.
        /// </summary>
        public IFormatProvider FormatProvider
        {
            get
            {
                // The output does not depend on the current thread's culture.
                return CultureInfo.InvariantCulture;
            }
        }

        /// <summary>
        /// Gets an empty filter map: no value is filtered.
        /// </summary>
        public IDictionary<string, object> FilterMap
        {
            get
            {
                // A new map is returned on each get, so entries added by a caller are not kept.
                return new Dictionary<string, object>();
            }
        }
    }
}
