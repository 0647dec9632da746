namespace torneTec.HostCoreServer.Example
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;

    using torneTec.HostCoreServer.DataModelDisplay;

    /// <summary>
    /// An example adapter with two layouts, one context for each and one method for each adapter attribute.
    /// </summary>
    [Export(typeof(IAdapterPlugin))]
    public class SampleAdapter : IAdapterPlugin
    {
        /// <summary>
        /// Stores the layouts provided by the adapter.
        /// </summary>
        private readonly LayoutStruct[] layouts =
        {
            new LayoutStruct("ECUParameterSet.dll", "ECUParameterSets"),
            new LayoutStruct("ECUSignal.dll", "ECUSignals")
        };

        /// <summary>
        /// Stores the elements the adapter can deal with, keyed by the layouts' tree names.
        /// </summary>
        private readonly Dictionary<string, IConsistentElement> contexts = new Dictionary<string, IConsistentElement>();

        /// <summary>
        /// Creates a new instance of the SampleAdapter with one context for each layout.
        /// </summary>
        public SampleAdapter()
        {
            foreach (LayoutStruct layout in this.layouts)
            {
                // Add throws ArgumentException on a duplicate key, so the tree names of the
                // layouts must be distinct.
                this.contexts.Add(layout.TreeName, new SampleElement());
            }
        }

        /// <summary>
        /// Raised when the configuration is committed or the custom action is done.
        /// </summary>
        public event EventHandler RefreshDisplay;

        /// <summary>
        /// Gets the layouts provided by the adapter.
        /// </summary>
        public IEnumerable<LayoutStruct> Layouts
        {
            get
            {
                return this.layouts;
            }
        }

        /// <summary>
        /// Gets the elements the adapter can deal with, keyed by context name.
        /// </summary>
        public IDictionary<string, IConsistentElement> Contexts
        {
            get
            {
                return this.contexts;
            }
        }

        /// <summary>
        /// Gets the context of the first layout as the element to preselect.
        /// </summary>
        public string PreSelectionId
        {
            get
            {
                // The first layout's tree name is always a key of contexts, because the
                // constructor added one context for each layout.
                return this.layouts[0].TreeName;
            }
        }

        /// <summary>
        /// Gets the display context which defines the virtual configuration.
        /// </summary>
        public string DisplayContext
        {
            get
            {
                return "ECUConfiguration";
            }
        }

        /// <summary>
        /// Gets the last configuration status sent by the host.
        /// </summary>
        public ConfigurationStatus Status { get; private set; }

        /// <summary>
        /// Accepts a selected item that names one of the adapter's contexts.
        /// </summary>
        public bool CanConfigure(object selectedItem)
        {
            string contextName = selectedItem as string;
            // Null and non-string items are refused. Keys are compared case-sensitively with the
            // default comparer, so "ecusignals" does not match "ECUSignals".
            return contextName != null && this.contexts.ContainsKey(contextName);
        }

        /// <summary>
        /// Gives the context named by the selected item as preselection id, if the adapter can configure it.
        /// </summary>
        public bool TryGetPreSelectionId(object selectedItem, out string preSelectionId)
        {
            // CanConfigure returns true only for a string, so the cast always succeeds.
            preSelectionId = this.CanConfigure(selectedItem) ? (string)selectedItem : null;
            return preSelectionId != null;
        }

        /// <summary>
        /// Keeps the status and refreshes the display when the configuration is committed.
        /// </summary>
        public void OnConfigurationStatusChanged(ConfigurationStatus status)
        {
            // Every status is kept, including started and ended, but only a commit refreshes the
            // display.
            this.Status = status;
            if (status == ConfigurationStatus.ConfigurationCommited)
            {
                // With no subscriber the event is null, and nothing is raised.
                this.RefreshDisplay?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Nothing to do when the working value's properties are displayed.
        /// </summary>
        public void OnPropertyShow(IWorkingValue workingValue)
        {
        }

        /// <summary>
        /// Nothing to do when the working value's properties are hidden.
        /// </summary>
        public void OnPropertyHide(IWorkingValue workingValue)
        {
        }

        /// <summary>
        /// Custom action: refreshes the display.
        /// </summary>
        /// <returns>true, as nothing else should be done</returns>
        [AdapterCustomAction("RefreshValue")]
        public bool RefreshValue(IWorkingValue workingValue)
        {
            this.RefreshDisplay?.Invoke(this, EventArgs.Empty);
            // True is returned whether or not any handler was subscribed.
            return true;
        }

        /// <summary>
        /// Value formatter: shows a number as four hexadecimal digits.
        /// </summary>
        [AdapterCustomValueFormatter("HexFormatter")]
        public ICustomValueFormatter GetHexFormatter(IWorkingValue workingValue)
        {
            return new SampleValueFormatter();
        }

        /// <summary>
        /// Value parser: reads a hexadecimal number, such as the hex formatter shows.
        /// </summary>
        [AdapterCustomValueParser("HexParser")]
        public Func<string, object> GetHexParser(IWorkingValue workingValue)
        {
            // With base 16, an optional 0x prefix is accepted, so the formatter's 0x00FF reads
            // back as 255. FFFFFFFF wraps to -1, and non-hexadecimal text throws FormatException.
            return text => Convert.ToInt32(text, 16);
        }

        /// <summary>
        /// String modifier: shows the names of categories and tree nodes in upper case.
        /// </summary>
        [AdapterStringModifier("UpperCase")]
        public Func<string, string> GetUpperCaseModifier()
        {
            // The invariant culture keeps the result independent of the current culture, e.g. for
            // the Turkish dotted i.
            return text => text.ToUpperInvariant();
        }
    }
}
