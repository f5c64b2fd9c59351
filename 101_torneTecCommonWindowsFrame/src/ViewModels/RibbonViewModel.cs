/*
 * Keeps the state of an application ribbon and its persisted customization. The state is a list of
 * tab sets (the default set first, then any contextual sets), a quick access bar, a backstage and
 * page header items. Two automation interfaces are exposed: IRibbon ignores unknown ids, while
 * IUiRibbon throws ArgumentException for them. Customization is written as XML, either
 * Base64-stored in user settings under "RibCust" or exported to a file, and
 * RibbonCustomizationReader reads it back. PostProcessConfiguration must run after the ribbon is
 * built: it finishes child configuration, reads the customization, resolves key tip clashes and
 * then picks the first selected tab.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.Common.Automation.UserInterface;
using torneTec.Common.FrameComponent;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.AutomationModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class RibbonViewModel : ViewModelBase, IRibbon, IUiRibbon, IAutomationFacadeSite
    {
        /// <summary>
        /// Holds the facade assigned through IAutomationFacadeSite until ShutdownAutomation shuts
        /// it down.
        /// </summary>
        private readonly AutomationFacadeSite automationSite = new AutomationFacadeSite();
        private readonly IFrameCommandRegistry commandRegistry;
        private readonly ObservableCollection<PageHeaderItemViewModel> pageHeaderItems = new ObservableCollection<PageHeaderItemViewModel>();
        private readonly RibbonControls ribbonControls;
        /// <summary>
        /// Index 0 always holds the default set added by the constructor, which DefaultTabSet
        /// depends on. InsertContextualTabSet appends contextual sets after it, so a count above
        /// one means contextual sets exist.
        /// </summary>
        private readonly ObservableCollection<RibbonTabSetViewModel> tabSets = new ObservableCollection<RibbonTabSetViewModel>();
        /// <summary>
        /// Changed only by OnTabSelected; read by SelectedTabID and SaveUserSettings.
        /// </summary>
        private RibbonTabViewModel selectedTab;

        internal RibbonViewModel(WindowManager windowManager, IFrameCommandRegistry commandRegistry, string ribbonStyle)
        {
            Guard.NotNull(windowManager, "windowManager");
            Guard.NotNull(commandRegistry, "commandRegistry");
            this.commandRegistry = commandRegistry;
            Backstage = new BackstageViewModel();
            QuickAccessBar = new QuickAccessBarViewModel(commandRegistry);
            CustomizationControls = new RibbonCustomizationControls(commandRegistry);
            // The default set is added before anything else so that tabSets[0] is valid from
            // construction onward.
            tabSets.Add(RibbonTabSetViewModel.CreateDefaultSet(this, this.commandRegistry));
            ribbonControls = new RibbonControls(commandRegistry, windowManager);
            // A null or empty style falls back to "Office2010".
            Style = ribbonStyle.IsNullOrEmpty() ? "Office2010" : ribbonStyle;
        }

        public event EventHandler<RibbonTabEventArgs> TabSelected;

        public string Style { get; }

        public BackstageViewModel Backstage { get; }

        public QuickAccessBarViewModel QuickAccessBar { get; }

        public ObservableCollection<RibbonTabSetViewModel> TabSets
        {
            get { return tabSets; }
        }

        public ObservableCollection<PageHeaderItemViewModel> PageHeaderItems
        {
            get { return pageHeaderItems; }
        }

        public RibbonTabSetViewModel DefaultTabSet =>
            tabSets[0];

        /// <summary>
        /// Always true for this implementation.
        /// </summary>
        bool IRibbon.Exists => true;

        string IRibbon.SelectedTabID
        {
            // Returns an empty string rather than null when no tab is selected.
            get { return selectedTab?.Id ?? string.Empty; }
            set
            {
                // An empty or unknown id is silently ignored. A found tab is selected through its
                // IsSelected flag, and the selectedTab field changes only when OnTabSelected is
                // called.
                RibbonTabViewModel tab = TryGetTab(value);
                if (tab != null)
                    tab.IsSelected = true;
            }
        }

        IAutomationFacade IAutomationFacadeSite.Facade
        {
            get { return automationSite.Facade; }
            set { automationSite.Facade = value; }
        }

        /// <summary>
        /// Holds either a real tab id or one of the "Application.RibbonTab.Default"/"LastUsed"
        /// markers. SelectInitialTab overwrites it and SaveUserCustomization persists it as
        /// "InitialTab".
        /// </summary>
        internal string InitialTabId { get; set; } = "Application.RibbonTab.Default";

        internal bool HasContextualRibbonTabSets => tabSets.Count > 1;

        internal RibbonCustomizationControls CustomizationControls { get; }

        internal RibbonControls Controls
        {
            get { return ribbonControls; }
        }

        /// <summary>
        /// A lazily evaluated flattening of every tab in tab set order, so each enumeration sees
        /// the current collections.
        /// </summary>
        private IEnumerable<RibbonTabViewModel> AllTabs
        {
            get { return tabSets.SelectMany(tabSet => tabSet.Tabs); }
        }

        void IRibbon.ShowTabs(string[] tabIds)
        {
            SetTabsVisible(tabIds, true);
        }

        void IRibbon.HideTabs(string[] tabIds)
        {
            SetTabsVisible(tabIds, false);
        }

        bool IRibbon.IsTabVisible(string tabId)
        {
            return TryGetTab(tabId)?.Visible ?? false;
        }

        void IRibbon.ShowGroups(string[] groupIds)
        {
            SetGroupsVisible(groupIds, true);
        }

        void IRibbon.HideGroups(string[] groupIds)
        {
            SetGroupsVisible(groupIds, false);
        }

        bool IRibbon.IsGroupVisible(string groupId)
        {
            // Reports true as soon as any tab, in any set, says the group is visible.
            return AllTabs.FirstOrDefault(tab => tab.IsGroupVisible(groupId)) != null;
        }

        void IRibbon.ShowContextualTabSet(string tabSetId)
        {
            // Only contextual sets match, so the default set can never be shown or hidden through
            // these calls.
            RibbonTabSetViewModel tabSet = TryGetContextualTabSet(tabSetId);
            if (tabSet != null)
                tabSet.Visible = true;
        }

        void IRibbon.HideContextualTabSet(string tabSetId)
        {
            RibbonTabSetViewModel tabSet = TryGetContextualTabSet(tabSetId);
            if (tabSet != null)
                tabSet.Visible = false;
        }

        bool IRibbon.IsContextualTabSetVisible(string tabSetId)
        {
            return TryGetContextualTabSet(tabSetId)?.Visible ?? false;
        }

        void IRibbon.ActivateBackstageTab(string tabId)
        {
            Backstage.ActivateTab(tabId);
        }

        /// <summary>
        /// Unlike the IRibbon members, these IUiRibbon members throw ArgumentException when the key
        /// names no tab or group.
        /// </summary>
        bool IUiRibbon.IsTabVisible(string key)
        {
            return EnsureGetTab(key).Visible;
        }

        void IUiRibbon.SetTabVisibility(string key, bool isVisible)
        {
            EnsureGetTab(key).Visible = isVisible;
        }

        bool IUiRibbon.IsGroupVisible(string key)
        {
            return EnsureGetGroup(key).Visible;
        }

        void IUiRibbon.SetGroupVisibility(string key, bool isVisible)
        {
            EnsureGetGroup(key).Visible = isVisible;
        }

        void IUiRibbon.ActivateTab(string key)
        {
            EnsureGetTab(key).IsSelected = true;
        }

        bool IUiRibbon.TabExists(string key)
        {
            return TryGetTab(key) != null;
        }

        bool IUiRibbon.GroupExists(string key)
        {
            return AllTabs.Any(tab => tab.TryGetGroup(key) != null);
        }

        internal void ShutdownAutomation()
        {
            automationSite.Shutdown();
        }

        internal void Shutdown()
        {
            Backstage.Shutdown();
            ribbonControls.Shutdown();
        }

        /// <summary>
        /// Order matters here. Child configuration runs before the saved customization is read. Key
        /// tip clashes across all tabs are resolved afterwards by clearing the KeyTip of the tabs
        /// that RemoveConflicts passes to the callback. The initial tab is chosen last, against the
        /// tabs present at that point.
        /// </summary>
        internal void PostProcessConfiguration(IUserSettings settings, IProductVersion applicationVersion)
        {
            Guard.NotNull(settings, "settings");
            Guard.NotNull(applicationVersion, "applicationVersion");
            QuickAccessBar.PostProcessConfiguration(settings);
            Backstage.PostProcessConfiguration();
            foreach (RibbonTabSetViewModel tabSet in tabSets)
                tabSet.PostProcessConfiguration();
            ReadUserCustomization(settings, applicationVersion);
            RemoveKeyTipConflicts.RemoveConflicts<RibbonTabViewModel>(
                from item in AllTabs select new Tuple<string, RibbonTabViewModel>(item.KeyTip, item),
                obj => obj.KeyTip = null);
            SelectInitialTab(settings);
        }

        /// <summary>
        /// SelectedTab is written only when a tab is selected; otherwise any earlier stored value
        /// stays as it was.
        /// </summary>
        internal void SaveUserSettings(IUserSettings settings)
        {
            Guard.NotNull(settings, "settings");
            QuickAccessBar.SaveUserSettings(settings);
            if (selectedTab != null)
                settings.WriteString("SelectedTab", selectedTab.Id);
        }

        /// <summary>
        /// Writes the initial tab marker and the customization XML to settings. The XML goes
        /// through a MemoryStream and UserSettingsMethods.WriteStream, and ReadUserCustomization
        /// later decodes it with FromBase64String.
        /// </summary>
        internal void SaveUserCustomization(IUserSettings settings, IProductVersion applicationVersion)
        {
            Guard.NotNull(settings, "settings");
            Guard.NotNull(applicationVersion, "applicationVersion");
            settings.WriteString("InitialTab", InitialTabId);
            // The private writer leaves this stream open (CloseOutput is false), so WriteStream
            // can still use it after the XML is written.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                SaveUserCustomization(memoryStream, applicationVersion, true);
                UserSettingsMethods.WriteStream(settings, "RibCust", memoryStream);
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file. Any exception while writing becomes a
        /// failed Result carrying the file name and message instead of propagating.
        /// </summary>
        internal Result ExportUserCustomization(string fileName, IProductVersion applicationVersion)
        {
            Guard.NotEmpty(fileName, "fileName");
            Guard.NotNull(applicationVersion, "applicationVersion");
            Log.Info("Exporting ribbon customization to: " + fileName);
            Result result = Result.Ok;
            try
            {
                using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                    SaveUserCustomization(fileStream, applicationVersion, true);
                }
            }
            catch (Exception ex)
            {
                Log.Exception("Cannot export ribbon customization", ex);
                result = new Result(FrameMessages.CannotExportRibbonCustomization(fileName),
                    FrameMessages.GenericError(ex.Message));
            }

            return result;
        }

        /// <summary>
        /// The import replaces the current state rather than merging with it: tabs are reset to
        /// factory settings and the quick access bar is emptied before reading. A non-Ok reader
        /// result is only logged, whereas an exception also restores the factory quick access bar.
        /// </summary>
        internal Result ImportUserCustomization(string fileName, IProductVersion applicationVersion,
            Func<IMessageInfo, bool> confirmImport)
        {
            Guard.NotEmpty(fileName, "fileName");
            Guard.NotNull(applicationVersion, "applicationVersion");
            Guard.NotNull(confirmImport, "confirmImport");
            Log.Info("Importing ribbon customization from: " + fileName);
            ResetToFactorySettings();
            QuickAccessBar.Items.Clear();
            Result result;
            try
            {
                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    result = RibbonCustomizationReader.Read(this, commandRegistry, applicationVersion, confirmImport,
                        fileStream);
                    if (result != Result.Ok)
                        Log.Error($"Cannot import ribbon customization: {result}");
                }
            }
            catch (Exception ex)
            {
                Log.Exception("Cannot import ribbon customization", ex);
                result = new Result(FrameMessages.CannotImportRibbonCustomization(fileName),
                    FrameMessages.GenericError(ex.Message));
                QuickAccessBar.ResetToFactorySettings();
            }

            return result;
        }

        internal RibbonTabViewModel TryGetTab(string tabId)
        {
            // Returns the first tab with this id across all sets in order, or null for a null or
            // empty id.
            return !tabId.IsNullOrEmpty() ? AllTabs.FirstOrDefault(tab => tab.Id == tabId) : null;
        }

        internal bool IsUniqueTabId(string tabId)
        {
            // A null or empty id counts as not unique.
            return !tabId.IsNullOrEmpty() && TryGetTab(tabId) == null;
        }

        internal bool IsUniqueTabSetId(string tabSetId)
        {
            // Checks every set, including the default one.
            return !tabSetId.IsNullOrEmpty() && TabSets.FirstOrDefault(tabSet => tabSet.Id == tabSetId) == null;
        }

        internal void RefreshCommandStates()
        {
            ribbonControls.RefreshCommandStates();
            Backstage.RefreshCommandStates();
        }

        /// <summary>
        /// The event fires only when the selection actually changes to a non-null tab. Passing null
        /// clears the selection without raising the event.
        /// </summary>
        internal void OnTabSelected(RibbonTabViewModel tab)
        {
            if (selectedTab != tab)
            {
                selectedTab = tab;
                if (tab != null)
                    TabSelected?.Invoke(this, new RibbonTabEventArgs(tab.Id));
            }
        }

        /// <summary>
        /// The new set is appended after existing ones. No uniqueness check happens here;
        /// IsUniqueTabSetId is available for that.
        /// </summary>
        internal RibbonTabSetViewModel InsertContextualTabSet(string tabSetId, string caption)
        {
            Guard.NotEmpty(tabSetId, "tabSetId");
            Guard.NotEmpty(caption, "caption");
            RibbonTabSetViewModel ribbonTabSetViewModel =
                new RibbonTabSetViewModel(this, commandRegistry, tabSetId, caption);
            tabSets.Add(ribbonTabSetViewModel);
            return ribbonTabSetViewModel;
        }

        internal void AddPageHeaderItemControl(System.Windows.FrameworkElement control, int width, string helpId,
            int height)
        {
            PageHeaderItemViewModel pageHeaderItemViewModel =
                new PageHeaderItemViewModel(control, width, helpId, height);
            PageHeaderItems.Add(pageHeaderItemViewModel);
        }

        /// <summary>
        /// An empty set id, or one that matches no set, puts the tab in the default set. For
        /// example, set "X" with no set named "X" falls back to DefaultTabSet.
        /// </summary>
        internal RibbonTabViewModel AddCustomTab(string caption, string key, string set, string posId,
            string extPosId)
        {
            Guard.NotEmpty(caption, "caption");
            RibbonTabSetViewModel tabSet = DefaultTabSet;
            if (!set.IsNullOrEmpty())
                tabSet = tabSets.FirstOrDefault(tabSet => tabSet.Id == set) ?? DefaultTabSet;
            return tabSet.AddCustomTab(caption, key, posId, extPosId);
        }

        internal void ResetToFactorySettings()
        {
            foreach (RibbonTabSetViewModel tabSet in tabSets)
                tabSet.ResetToFactorySettings();
        }

        /// <summary>
        /// The search runs in three stages and returns the first match: items in non-custom groups
        /// of non-custom tabs, then the quick access bar's original items, then backstage menu
        /// controls.
        /// </summary>
        internal MenuItemViewModel TryGetOriginalItem(string commandId)
        {
            Guard.NotNull(commandId, "commandId");
            MenuItemViewModel item;
            foreach (RibbonTabViewModel tab in AllTabs.Where(t => !t.IsCustom))
            {
                foreach (RibbonGroupViewModel group in tab.Groups.Where(g => !g.IsCustom))
                {
                    if ((item = TryGetItem(group.AllItems, commandId)) != null)
                        return item;
                }
            }

            if ((item = TryGetItem(QuickAccessBar.OriginalItems, commandId)) != null)
                return item;
            return TryGetItem(Backstage.Items.OfType<MenuControlViewModel>(), commandId);
        }

        /// <summary>
        /// Writes only custom groups, each with its caption and items. In a standard tab, a group's
        /// position is anchored to the next non-custom group after it, skipping custom ones. For
        /// example, groups [A custom, E1 extension, E2 extension, B standard] give A extPos="E1"
        /// and pos="B". Custom tabs get no position attributes for their groups.
        /// </summary>
        private static void SaveTabCustomization(RibbonTabViewModel ribbonTab, XmlWriter writer)
        {
            for (int index = 0; index < ribbonTab.Groups.Count; ++index)
            {
                RibbonGroupViewModel group = ribbonTab.Groups[index];
                if (group.IsCustom)
                {
                    writer.WriteStartElement("group");
                    writer.WriteAttribute("caption", group.Caption);
                    if (!ribbonTab.IsCustom)
                    {
                        bool foundExtension = false;
                        for (int nextIndex = index + 1; nextIndex < ribbonTab.Groups.Count; ++nextIndex)
                        {
                            RibbonGroupViewModel nextGroup = ribbonTab.Groups[nextIndex];
                            if (!nextGroup.IsCustom)
                            {
                                if (!nextGroup.IsExtension)
                                {
                                    writer.WriteAttribute("pos", nextGroup.Id);
                                    break;
                                }

                                // Only the first extension group after the custom group is
                                // recorded as extPos.
                                if (!foundExtension)
                                {
                                    writer.WriteAttribute("extPos", nextGroup.Id);
                                    foundExtension = true;
                                }
                            }
                        }
                    }

                    SaveControlsCustomization(group.AllItems, writer);
                    writer.WriteEndElement();
                }
            }
        }

        private static void SaveControlsCustomization(IEnumerable<MenuItemViewModel> items, XmlWriter writer)
        {
            foreach (MenuItemViewModel item in items)
                item.SaveCustomization(writer);
        }

        private static MenuItemViewModel TryGetItem(IEnumerable<MenuItemViewModel> items,
            string commandId)
        {
            // Select is lazy, so the search stops at the first item whose TryGetItem returns
            // non-null.
            return items.Select(item => item.TryGetItem(commandId)).FirstOrDefault(ctl => ctl != null);
        }

        private RibbonTabSetViewModel TryGetContextualTabSet(string tabSetId)
        {
            return !tabSetId.IsNullOrEmpty()
                ? tabSets.FirstOrDefault(tabSet => !tabSet.IsDefault && tabSet.Id == tabSetId)
                : null;
        }

        /// <summary>
        /// A null array does nothing, and ids that match no tab are skipped.
        /// </summary>
        private void SetTabsVisible(string[] tabIds, bool visible)
        {
            if (tabIds != null)
            {
                foreach (string tabId in tabIds)
                {
                    RibbonTabViewModel tab = TryGetTab(tabId);
                    if (tab != null)
                        tab.Visible = visible;
                }
            }
        }

        private void SetGroupsVisible(string[] groupIds, bool visible)
        {
            if (groupIds != null)
            {
                // Each tab receives the full id list and handles the ids it contains.
                foreach (RibbonTabViewModel allTab in AllTabs)
                    allTab.SetGroupsVisible(groupIds, visible);
            }
        }

        /// <summary>
        /// Missing or empty stored data leaves the ribbon as built and restores the factory quick
        /// access bar. The confirmation callback always answers true, so stored data is applied
        /// without prompting. Reader failures are only logged; an exception also resets the quick
        /// access bar.
        /// </summary>
        private void ReadUserCustomization(IUserSettings settings, IProductVersion applicationVersion)
        {
            string base64StringData = settings.ReadString("RibCust", null);
            if (base64StringData.IsNullOrEmpty())
            {
                QuickAccessBar.ResetToFactorySettings();
            }
            else
            {
                Log.Info("Reading ribbon customization...");
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    try
                    {
                        UserSettingsMethods.FromBase64String(memoryStream, base64StringData);
                        // Rewinds to the start, because FromBase64String writes into the stream
                        // and the reader must begin at offset zero.
                        memoryStream.Seek(0L, SeekOrigin.Begin);
                        Result result = RibbonCustomizationReader.Read(this, commandRegistry, applicationVersion,
                            messageInfo => true, memoryStream);
                        if (result != Result.Ok)
                            Log.Error($"Error in ribbon customization: {result}");
                    }
                    catch (Exception ex)
                    {
                        Log.Exception("Error in ribbon customization", ex);
                        QuickAccessBar.ResetToFactorySettings();
                    }
                }
            }
        }

        /// <summary>
        /// Writes a "customization" root with a format version and product attributes, an optional
        /// "qat/controls" section and an optional "tabs" section. Indent follows forExport, and
        /// both callers pass true. CheckCharacters is false, so the writer does not reject
        /// characters that are invalid in XML.
        /// </summary>
        private void SaveUserCustomization(Stream stream, IProductVersion applicationVersion, bool forExport)
        {
            XmlWriterSettings settings = new XmlWriterSettings
            {
                CloseOutput = false,
                CheckCharacters = false,
                Indent = forExport
            };
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("customization");
                writer.WriteAttribute("vers", "1");
                writer.WriteAttribute("product", applicationVersion.UniqueName);
                writer.WriteAttribute("productVers", applicationVersion.GetVersionNumberString());
                // The qat element is omitted when the quick access bar is empty.
                if (QuickAccessBar.Items.Count > 0)
                {
                    writer.WriteStartElement("qat");
                    writer.WriteStartElement("controls");
                    SaveControlsCustomization(QuickAccessBar.Items, writer);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                // The tabs element is written only if some tab is custom or contains a custom
                // group.
                if (AllTabs.Any(tab => tab.IsCustom || tab.HasCustomGroup))
                {
                    writer.WriteStartElement("tabs");
                    foreach (RibbonTabSetViewModel tabSet in tabSets)
                    {
                        for (int index = 0; index < tabSet.Tabs.Count; ++index)
                        {
                            RibbonTabViewModel ribbonTab = tabSet.Tabs[index];
                            if (ribbonTab.IsCustom)
                            {
                                writer.WriteStartElement("tab");
                                writer.WriteAttribute("key", ribbonTab.Id);
                                writer.WriteAttribute("caption", ribbonTab.Caption);
                                // The set attribute is written only for contextual sets; a missing
                                // attribute implies the default set.
                                if (!tabSet.IsDefault)
                                    writer.WriteAttribute("set", tabSet.Id);
                                bool foundExtension = false;
                                // Uses the same anchoring as for groups: pos names the next
                                // non-custom, non-extension tab, and extPos names the first
                                // extension tab seen before it. With tabs [C custom, X extension,
                                // T standard], C gets extPos="X" and pos="T".
                                for (int nextIndex = index + 1; nextIndex < tabSet.Tabs.Count; ++nextIndex)
                                {
                                    RibbonTabViewModel nextTab = tabSet.Tabs[nextIndex];
                                    if (!nextTab.IsCustom)
                                    {
                                        if (!nextTab.IsExtension)
                                        {
                                            writer.WriteAttribute("pos", nextTab.Id);
                                            break;
                                        }

                                        if (!foundExtension)
                                        {
                                            writer.WriteAttribute("extPos", nextTab.Id);
                                            foundExtension = true;
                                        }
                                    }
                                }

                                SaveTabCustomization(ribbonTab, writer);
                                writer.WriteEndElement();
                            }
                            else if (ribbonTab.HasCustomGroup)
                            {
                                // A standard tab that holds custom groups is written with only its
                                // key, so its custom groups can be attached to it by id.
                                writer.WriteStartElement("tab");
                                writer.WriteAttribute("key", ribbonTab.Id);
                                SaveTabCustomization(ribbonTab, writer);
                                writer.WriteEndElement();
                            }
                        }
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
            }

            // Flushes the stream after the writer is disposed, because the writer does not close
            // the stream itself.
            stream.Flush();
        }

        /// <summary>
        /// If the stored InitialTab is "Application.RibbonTab.LastUsed", the stored SelectedTab id
        /// is tried instead. If that id is missing or names no tab, for example a LastUsed marker
        /// with no SelectedTab stored (a null id), InitialTabId reverts to the Default marker and
        /// nothing is selected. With the Default marker, selection is left as is.
        /// </summary>
        private void SelectInitialTab(IUserSettings settings)
        {
            string str = settings.ReadString("InitialTab", "Application.RibbonTab.Default");
            InitialTabId = str;
            if (str == "Application.RibbonTab.LastUsed")
                str = settings.ReadString("SelectedTab", null);
            if (str != "Application.RibbonTab.Default")
            {
                RibbonTabViewModel ribbonTabViewModel = TryGetTab(str);
                if (ribbonTabViewModel == null)
                    InitialTabId = "Application.RibbonTab.Default";
                else
                    ribbonTabViewModel.IsSelected = true;
            }
        }

        /// <summary>
        /// Throws ArgumentException when no tab matches, which includes a null or empty key.
        /// </summary>
        private RibbonTabViewModel EnsureGetTab(string key)
        {
            RibbonTabViewModel ribbonTabViewModel = TryGetTab(key);
            if (ribbonTabViewModel == null)
                throw new ArgumentException(Resource.NoSuchRibbonTabAutomationError);
            return ribbonTabViewModel;
        }

        /// <summary>
        /// Returns the group from the first tab, in AllTabs order, that contains it; it throws
        /// ArgumentException if none does.
        /// </summary>
        private RibbonGroupViewModel EnsureGetGroup(string key)
        {
            RibbonGroupViewModel ribbonGroupViewModel = null;
            foreach (RibbonTabViewModel allTab in AllTabs)
            {
                if ((ribbonGroupViewModel = allTab.TryGetGroup(key)) != null)
                    break;
            }

            if (ribbonGroupViewModel == null)
                throw new ArgumentException(Resource.NoSuchRibbonGroupAutomationError);
            return ribbonGroupViewModel;
        }
    }
}
