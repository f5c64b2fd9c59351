/*
 * Holds one ribbon tab set: the default set or a contextual one, with its ordered, observable list
 * of tabs. Tabs are created here, either at configuration time by InsertTab or by user
 * customization through AddCustomTab, and each one shares the set's ribbon and command registry.
 * PostProcessConfiguration prunes tabs that report themselves empty and decides whether the set
 * survives. ResetToFactorySettings removes and detaches custom tabs and resets the others.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class RibbonTabSetViewModel : ViewModelBase
    {
        private readonly RibbonViewModel ribbon;
        private readonly IFrameCommandRegistry commandRegistry;

        private readonly ObservableCollection<RibbonTabViewModel> tabs = new ObservableCollection<RibbonTabViewModel>();
        private string caption;

        internal RibbonTabSetViewModel(RibbonViewModel ribbon, IFrameCommandRegistry commandRegistry, string tabSetId, string caption)
            : this(ribbon, commandRegistry, isDefault: false, tabSetId: tabSetId, caption:caption)
        {
        }

        /// <summary>
        /// The initial true is always overwritten in the constructor.
        /// </summary>
        private bool isVisible = true;

        private RibbonTabSetViewModel(RibbonViewModel ribbon, IFrameCommandRegistry commandRegistry, bool isDefault, string tabSetId, string caption)
        {
            Guard.NotNull(ribbon, nameof(ribbon));
            Guard.NotNull(commandRegistry, nameof(commandRegistry));
            Guard.NotEmpty(tabSetId, nameof(tabSetId));
            Guard.NotEmpty(caption, nameof(caption));

            this.ribbon = ribbon;
            this.commandRegistry = commandRegistry;
            IsDefault = isDefault;
            Id = tabSetId;
            this.caption = caption;
            // Only the default set starts visible; contextual sets start hidden until Visible is
            // set.
            Visible = isDefault;
        }

        public ObservableCollection<RibbonTabViewModel> Tabs => tabs;
        public bool IsDefault { get; }
        public string Id { get; }

        public string Caption
        {
            get => caption;
            internal set
            {
                Guard.NotEmpty(value, nameof(value));
                caption = value;
                OnPropertyChanged(nameof(Caption));
            }
        }


        public bool Visible
        {
            get => isVisible;
            internal set
            {
                isVisible = value;
                OnPropertyChanged(nameof(Visible));
            }
        }

        internal static RibbonTabSetViewModel CreateDefaultSet(RibbonViewModel ribbon, IFrameCommandRegistry commandRegistry)
        {
            return new RibbonTabSetViewModel(ribbon, commandRegistry, true, "Application.RibbonTabSet.Default", Resource.DefaultRibbonTabSetCaption);
        }

        internal bool PostProcessConfiguration()
        {
            // Tabs whose own post-processing returns false are removed before the count is
            // checked.
            tabs.RemoveAll(tab => !tab.PostProcessConfiguration());

            // The default set is kept even with no tabs; only an empty contextual set is dropped.
            if (!IsDefault && tabs.Count == 0)
            {
                 Log.Info($"Ignoring empty contextual ribbon tab set: {Id}");
                return false;
            }

            return true;
        }

        internal RibbonTabViewModel InsertTab(string tabId, string caption, bool isExtension, bool isCustom, RibbonTabViewModel insertBeforeTab)
        {
            Guard.NotEmpty(tabId, nameof(tabId));
            Guard.NotEmpty(caption, nameof(caption));

            var tab = new RibbonTabViewModel(ribbon, tabId, caption, isExtension, isCustom, commandRegistry);
            // A null or unknown insertBeforeTab gives -1, and the tab is then appended at the end.
            var insertBeforeTabIndex = insertBeforeTab == null ? -1 : tabs.IndexOf(insertBeforeTab);

            if (insertBeforeTabIndex >= 0)
            {
                tabs.Insert(insertBeforeTabIndex, tab);
            }
            else
            {
                tabs.Add(tab);
            }

            return tab;
        }
        #region Customization

        /// <summary>
        /// Position comes from a built-in tab (posId) and optionally from an extension tab
        /// (extPosId), each matched among non-custom tabs only. The extension index wins only when
        /// it lies before the built-in one: posIndex 4 and extPosIdx 2 give 2. If posId is not
        /// found, posIndex stays -1 and the tab is appended.
        /// </summary>
        internal RibbonTabViewModel AddCustomTab(string caption, string key, string posId, string extPosId)
        {
            Guard.NotEmpty(caption, nameof(caption));
            var posIndex = posId.IsNullOrEmpty() ? -1 : tabs.FindIndex(t => !t.IsCustom && !t.IsExtension && t.Id == posId);
            var extPosIdx = extPosId.IsNullOrEmpty() ? -1 : tabs.FindIndex(t => !t.IsCustom && t.IsExtension && t.Id == extPosId);
            if (extPosIdx >= 0 && extPosIdx < posIndex)
            {
                posIndex = extPosIdx;
            }
            return AddCustomTab(caption, key, ref posIndex);
        }

        internal RibbonTabViewModel AddCustomTab(string caption, string key, ref int pos)
        {
            Guard.NotEmpty(caption, nameof(caption));

            // Without a key the ID is made unique from a GUID in "N" format, 32 hex digits with no
            // hyphens.
            var keyStr = key.IsNullOrEmpty() ? $"Application.RibbonTab.Custom.{Guid.NewGuid():N}" : key;
            var viewModel = new RibbonTabViewModel(ribbon, keyStr, caption, isExtension: false, isCustom: true, commandRegistry: commandRegistry);

            // Out-of-range positions are clamped to the end, and because pos is passed by ref, the
            // caller gets the index actually used: pos 9 with 3 tabs becomes 3.
            if (pos < 0 || pos > tabs.Count)
            {
                pos = tabs.Count;
            }

            tabs.Insert(pos, viewModel);

            return viewModel;
        }

        internal void ResetToFactorySettings()
        {
            // Runs backwards so that RemoveAt does not shift the indices of tabs not yet visited.
            for (int tabIdx = tabs.Count - 1; tabIdx >= 0; tabIdx--)
            {
                var tab = tabs[tabIdx];
                if (tab.IsCustom)
                {
                    tabs.RemoveAt(tabIdx);
                    // The tab is taken out of the collection before its models are detached.
                    tab.DetachModels();
                }
                else
                {
                    // Built-in and extension tabs stay, but their custom groups are removed by
                    // ResetSettings.
                    tab.ResetSettings();
                }
            }
        }
        #endregion
    }
}
