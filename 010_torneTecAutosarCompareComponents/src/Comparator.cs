/*
 * Registers the comparator as an IComparator service and prepares the AUTOSAR domain classes on a
 * background task, so component startup does not block on them. In interactive instances, the
 * metadata index is also built once that task ends. Every comparison entry point waits on the task
 * first. Minor-difference configuration comes from a file, a named option set, or the default set.
 * The options page edits the sets and raises MinorDifferencesSetsChanged through a callback.
 */
using torneTec.Common.FrameComponent;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;
using XmlSchema = torneTec.DomainClasses.Autosar.Foundation.Implementation.SchemaManager;

using torneTec.AutosarCompare.Components.Comparator.Comparisons;
using torneTec.AutosarCompare.Components.Comparator.Options;
using torneTec.AutosarCompare.Core.Components;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Settings;
using torneTec.AutosarCompare.UICore;
using torneTec.Common.OptionsPages;
using System.Threading.Tasks;
using System.Windows;

namespace torneTec.AutosarCompare.Components.Comparator
{
    // IComparator.cs must be opened for the IComparator interface documentation

    public class Comparator : Component, IComparator
    {
        // Services

        protected override void CreateServices(ComponentServices services)
        {
            // Order matters: the metadata start chains onto DomainClassesInitTask, which is null
            // until the domain class start has assigned it.
            StartAutosarDomainClassInitialization();
            StartAutosarMetaDataInitialization();
            services.Export<IComparator>(this);
        }

        /// <summary>
        /// Task that initializes the Autosar domain classes.
        /// </summary>
        private static Task DomainClassesInitTask { get; set; }

        /// <summary>
        /// Starts the initialization of the Autosar domain classes in a background task.
        /// </summary>
        internal static void StartAutosarDomainClassInitialization()
        {
            // The task sets process-wide switches, so comparisons must not begin before it
            // completes.
            DomainClassesInitTask = Task.Run(() =>
            {
                FoundationMain.StringComparisonMode = StringComparison.CurrentCulture;
                V4xxSwitches.CompareEcucParameterValuesByValue = false;
                V4xxSwitches.CompareEcucReferenceValuesByValue = false;
                // The option is read only once, when this task runs. A later change to the setting
                // does not affect this switch here.
                V4xxSwitches.CompareEcucContainerValuesByShortName = !ComparatorOptions.PreserveEcucContainerOrder.Value;
                // Creating a document with a root element from the first schema descriptor and
                // reading its type descriptor forces the domain classes to load up front.
                IAutosarXmlDocument doc = FoundationMain.Factory.CreateXmlDocument(null);
                doc.RootElement = XmlSchema.SchemaDescriptors[0].CreateRootElement();
                _ = ((IAutosarObject)doc.RootElement).GetTypeDescriptor();
            });
        }

        /// <summary>
        /// Blocks the caller until the background setup is done. If the task faulted, Task.Wait
        /// rethrows its exception wrapped in an AggregateException.
        /// </summary>
        internal static void WaitForAutosarDomainClassInitialization()
        {
            DomainClassesInitTask.Wait();
        }

        /// <summary>
        /// If this is the interactive application, start initialization of Autosar meta data in a background task.
        /// </summary>
        internal static void StartAutosarMetaDataInitialization()
        {
            // Non-interactive instances skip the background build; the metadata is then created
            // lazily on first use of AutosarMetaData.Instance.
            if (!AppEnvironment.IsInteractiveInstance)
                return;

            // We wait for initialization of Autosar containers, but independent of the main thread.
            DomainClassesInitTask.ContinueWith((o) =>
            {
                // Reading Instance triggers the one-time reflection build. The continuation uses
                // default options, so it runs even if the antecedent task faulted.
                _ = AutosarMetaData.Instance;
            });
        }

        protected override void GetServices(ComponentServices services)
        {
        }

        protected override void CreateCommands(CreateUserInterfaceEventArgs args)
        {
        }

        protected override void CreateUserInterface(CreateUserInterfaceEventArgs args)
        {
        }


        // Comparator stuff

        // File comparison

        public IAutosarRootComparison CompareFiles(FileInfo leftFile, FileInfo rightFile, FileInfo minorDiffSetFile, string minorDiffSetName)
        {
            WaitForAutosarDomainClassInitialization();
            // A given set file takes precedence; with no file, the set name is resolved against
            // the saved options.
            MinorDiffConfig minorDiffConfig = minorDiffSetFile != null ? MinorDiffConfig.FromFile(minorDiffSetFile, minorDiffSetName) : MinorDiffConfig.FromOptions(minorDiffSetName);
            return AutosarRootComparison.Create(leftFile, rightFile, minorDiffConfig);
        }

        public IAutosarRootComparison CompareFiles(FileInfo leftFile, FileInfo rightFile, bool interactive)
        {
            WaitForAutosarDomainClassInitialization();
            MinorDiffConfig minorDiffConfig = null;
            // Non-interactive callers always compare with a null minor-difference configuration.
            if (interactive)
            {
                var set = ComparatorOptions.GetDefaultMinorDifferencesSet();
                if (set != null)
                {
                    minorDiffConfig = MinorDiffConfig.FromSet(set);
                }
            }
            return AutosarRootComparison.Create(leftFile, rightFile, minorDiffConfig);
        }

        public IAutosarRootComparison CreateEmptyComparison(bool interactive)
        {
            // Null files on both sides produce a comparison with nothing loaded, using the same
            // configuration rules as CompareFiles.
            return CompareFiles(null, null, interactive);
        }

        protected override IEnumerable<(IOptionsPage page, UIElement content)> ProvideOptionsPages()
        {
            // The view model gets NotifyMinorDifferencesSetsChanged as its callback, so edits on
            // the page reach subscribers of MinorDifferencesSetsChanged.
            var vm = new MinorDifferencesSetsViewModel(ComparatorOptions.AutosarCompareSettings.Value, this.NotifyMinorDifferencesSetsChanged);
            var view = new MinorDiffsView()
            {
                DataContext = vm
            };
            yield return (vm, view);
        }

        public IComparison GetComparison(Guid linkId)
        {
            return LinkIDManager.GetComparison(linkId);
        }

        public IEnumerable<IMinorDifferencesSet> GetMinorDifferencesSets()
        {
            // The empty configuration always comes first, followed by one entry per saved set.
            // Enumeration is deferred, so the current settings are read each time the sequence is
            // iterated.
            yield return MinorDiffConfig.Empty();
            foreach (MinorDifferencesSet set in ComparatorOptions.AutosarCompareSettings.Value.MinorDifferencesSets)
            {
                yield return MinorDiffConfig.FromSet(set);
            }
        }

        public event EventHandler<EventArgs> MinorDifferencesSetsChanged;

        private void NotifyMinorDifferencesSetsChanged()
        {
            MinorDifferencesSetsChanged?.Invoke(this, EventArgs.Empty);
        }


        // Settings

        public BoolSetting PreserveEcucContainerOrder
        {
            get
            {
                return ComparatorOptions.PreserveEcucContainerOrder;
            }
        }
    }

    internal class HelpContexts
    {
        public static int MinorDifferencesOptions
        {
            get { return 20; }
        }
    }

}
