// Stands in for the host (WinCondesk / Host Core Server), which is not part of this project:
// it does the host's part with the example's adapter, and no more.
namespace torneTec.HostCoreServer.Example
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using System.Reflection;

    using torneTec.HostCoreServer.DataModelDisplay;

    /// <summary>
    /// Composes the adapters of this assembly and drives them as the host does.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Drives each adapter, taking each command-line argument as a selected item.
        /// </summary>
        public static void Main(string[] args)
        {
            // The adapters come from MEF composition, so this loop only runs for classes in this
            // assembly exported as IAdapterPlugin.
            foreach (IAdapterPlugin adapter in ComposeAdapters())
            {
                Console.WriteLine("Adapter " + adapter.GetType().Name);
                foreach (LayoutStruct layout in adapter.Layouts)
                {
                    Console.WriteLine("  layout " + layout.FileName + " -> " + layout.TreeName);
                }

                Console.WriteLine("  contexts: " + string.Join(", ", adapter.Contexts.Keys));
                Console.WriteLine("  display context: " + adapter.DisplayContext);
                Console.WriteLine("  preselection id: " + adapter.PreSelectionId);
                // Each argument reaches CanConfigure and TryGetPreSelectionId as a string object.
                // For the sample adapter, "ECUSignals" is accepted and returns itself as
                // preselection id, while any other text gives false and "none".
                foreach (string selectedItem in args)
                {
                    string preSelectionId;
                    bool found = adapter.TryGetPreSelectionId(selectedItem, out preSelectionId);
                    Console.WriteLine("  selected '" + selectedItem + "': can configure " + adapter.CanConfigure(selectedItem)
                        + ", preselection " + (found ? preSelectionId : "none"));
                }

                // The handler is attached before the statuses are sent. This lets the refresh that
                // the sample adapter raises on ConfigurationCommited show up in the output between
                // the status lines.
                adapter.RefreshDisplay += (sender, e) => Console.WriteLine("  refresh display");
                var statuses = new[] { ConfigurationStatus.ConfigurationStarted, ConfigurationStatus.ConfigurationCommited, ConfigurationStatus.ConfigurationEnded };
                foreach (ConfigurationStatus status in statuses)
                {
                    Console.WriteLine("  status " + status);
                    adapter.OnConfigurationStatusChanged(status);
                }

                // The same working value goes to show, hide and the reflected methods below.
                IWorkingValue workingValue = new SampleWorkingValue();
                Console.WriteLine("  show working value");
                adapter.OnPropertyShow(workingValue);
                Console.WriteLine("  hide working value");
                adapter.OnPropertyHide(workingValue);

                var methods = FindAdapterMethods(adapter);
                foreach (var method in methods)
                {
                    Console.WriteLine("  " + method.Kind.Name + " '" + method.Id + "': " + method.Method.Name);
                }

                // Invoke needs an argument array that matches the method's parameter count. The
                // action and formatter methods take exactly one IWorkingValue each.
                object[] parameters = { workingValue };
                // First throws InvalidOperationException if the adapter has no method with this
                // attribute. So every composed adapter must provide a custom action and a value
                // formatter.
                MethodInfo action = methods.First(m => m.Kind == typeof(AdapterCustomActionAttribute)).Method;
                Console.WriteLine("  custom action returned " + action.Invoke(adapter, parameters));
                MethodInfo formatterMethod = methods.First(m => m.Kind == typeof(AdapterCustomValueFormatterAttribute)).Method;
                var formatter = (ICustomValueFormatter)formatterMethod.Invoke(adapter, parameters);
                // With the sample formatter's "0x{0:X4}" and the invariant culture, 255 prints as
                // 0x00FF.
                Console.WriteLine("  255 formatted: " + string.Format(formatter.FormatProvider, formatter.Format, 255));
            }
        }

        /// <summary>
        /// Composes the IAdapterPlugin exports of this assembly through MEF.
        /// </summary>
        public static List<IAdapterPlugin> ComposeAdapters()
        {
            // ToList enumerates the exports while the container is still alive. Both using blocks
            // dispose the container and catalog on return.
            using (var catalog = new AssemblyCatalog(typeof(Program).Assembly))
            using (var container = new CompositionContainer(catalog))
            {
                return container.GetExportedValues<IAdapterPlugin>().ToList();
            }
        }

        /// <summary>
        /// Finds the adapter's methods marked as custom action, value formatter, value parser or string modifier, with their ids.
        /// </summary>
        public static List<(Type Kind, string Id, MethodInfo Method)> FindAdapterMethods(IAdapterPlugin adapter)
        {
            var methods = new List<(Type Kind, string Id, MethodInfo Method)>();
            // GetMethods returns the public methods, including those inherited from object, which
            // carry none of these attributes and so add nothing.
            foreach (MethodInfo method in adapter.GetType().GetMethods())
            {
                foreach (Attribute attribute in method.GetCustomAttributes())
                {
                    // Each as-cast yields null for any other attribute type. The first matching
                    // kind supplies the id, and unrelated attributes fall through to null.
                    string id = (attribute as AdapterCustomActionAttribute)?.ActionId
                        ?? (attribute as AdapterCustomValueFormatterAttribute)?.FormatterId
                        ?? (attribute as AdapterCustomValueParserAttribute)?.ParserId
                        ?? (attribute as AdapterStringModifierAttribute)?.StringModifierId;
                    // An attribute whose id property is null is skipped as well. A method with
                    // several such attributes is added once per attribute.
                    if (id != null)
                    {
                        methods.Add((attribute.GetType(), id, method));
                    }
                }
            }

            return methods;
        }
    }
}
