namespace torneTec.HostCoreServer.Tests
{
    using System.Linq;

    using torneTec.HostCoreServer.DataModelDisplay;
    using torneTec.HostCoreServer.Example;
    using Xunit;

    /// <summary>
    /// Tests the example's adapter as the host joins it.
    /// </summary>
    public class AdapterTests
    {
        /// <summary>
        /// MEF composition yields the one adapter, with its layouts, and it refuses an empty selected item.
        /// </summary>
        [Fact]
        public void CompositionYieldsTheAdapterWithItsLayouts()
        {
            // Single fails if the example assembly exports no IAdapterPlugin or more than one, so
            // adding an adapter there breaks this test.
            IAdapterPlugin adapter = Assert.Single(Program.ComposeAdapters());

            Assert.Equal(
                new[] { "ECUParameterSet.dll/ECUParameterSets", "ECUSignal.dll/ECUSignals" },
                adapter.Layouts.Select(layout => layout.FileName + "/" + layout.TreeName));
            Assert.True(adapter.CanConfigure("ECUSignals"));
            // The empty string is not a tree name of any layout, so it is refused.
            Assert.False(adapter.CanConfigure(string.Empty));
            string preSelectionId;
            Assert.False(adapter.TryGetPreSelectionId(string.Empty, out preSelectionId));
        }

        /// <summary>
        /// Reflection over the adapter finds one method per attribute kind, each with its id.
        /// </summary>
        [Fact]
        public void ReflectionFindsOneMethodPerAttributeKind()
        {
            // Index 0 relies on composition yielding exactly one adapter, as the test above
            // checks.
            var methods = Program.FindAdapterMethods(Program.ComposeAdapters()[0]);

            // The results are sorted because GetMethods() returns methods in no particular order,
            // and the expected texts are listed in sorted order.
            Assert.Equal(
                new[]
                {
                    typeof(AdapterCustomActionAttribute).Name + " RefreshValue",
                    typeof(AdapterCustomValueFormatterAttribute).Name + " HexFormatter",
                    typeof(AdapterCustomValueParserAttribute).Name + " HexParser",
                    typeof(AdapterStringModifierAttribute).Name + " UpperCase"
                },
                methods.Select(method => method.Kind.Name + " " + method.Id).OrderBy(text => text));
        }
    }
}
