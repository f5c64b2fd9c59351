/*
 * Holds one ribbon tab and its ordered, observable list of groups. Groups are created here by
 * InsertGroup during configuration or by AddCustomGroup during customization, and found by ID with
 * TryGetGroup. Selecting the tab reports back to the owning ribbon. After configuration,
 * PostProcessConfiguration prunes empty groups, clears clashing key tips across all items of the
 * remaining groups, and reports whether the tab is kept. ResetSettings removes and detaches custom
 * groups only.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class RibbonTabViewModel : ViewModelBase
    {
        private readonly RibbonViewModel ribbon;
        private readonly IFrameCommandRegistry commandRegistry;

        private readonly ObservableCollection<RibbonGroupViewModel> groups = new ObservableCollection<RibbonGroupViewModel>();
        private bool isSelected;
        private string caption;
        private bool isVisible = true;

        internal RibbonTabViewModel(RibbonViewModel ribbon, string tabId, string caption, bool isExtension, bool isCustom, IFrameCommandRegistry commandRegistry)

        {
            Guard.NotNull(ribbon, nameof(ribbon));
            Guard.NotEmpty(tabId, nameof(tabId));
            Guard.NotEmpty(caption, nameof(caption));
            Guard.NotNull(commandRegistry, nameof(commandRegistry));

            this.ribbon = ribbon;
            this.commandRegistry = commandRegistry;
            Id = tabId;
            IsExtension = isExtension;
            IsCustom = isCustom;
            this.caption = caption;
        }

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

        public string KeyTip { get; internal set; }

        /// <summary>
        /// The setter notifies only on a real change, and the ribbon is told only when the tab
        /// becomes selected, never when it is deselected.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (IsSelected != value)
                {
                    isSelected = value;
                    OnPropertyChanged(nameof(IsSelected));

                    if (IsSelected)
                    {
                        ribbon.OnTabSelected(this);
                    }
                }
            }
        }

        public ObservableCollection<RibbonGroupViewModel> Groups => groups;

        internal bool IsCustom { get; }

        internal bool IsExtension { get; }

        internal bool HasCustomGroup => groups.Any(group => group.IsCustom);

        internal bool PostProcessConfiguration()
        {
            // Groups are pruned first, so items of dropped groups take no part in the key tip
            // check below.
            groups.RemoveAll(group => !group.PostProcessConfiguration());

            //remove KeyTip conflicts by setting them to empty
            groups
                .SelectMany(g => g.AllItems)
                .Select(c => new Tuple<string, MenuItemViewModel>(c.KeyTip, c))
                .RemoveConflicts(obj =>
                {
                    obj.KeyTip = string.Empty;
                });

            if (groups.Count == 0)
            {
                Log.Info($"Ignoring empty ribbon tab: {Id}");
                return false;
            }

            return true;
        }

        internal RibbonGroupViewModel InsertGroup(string groupId, string groupCaption, bool isExtension, bool isCustom, FrameCommand optionButtonCommand, RibbonGroupViewModel insertBeforeGroup)
        {
            Guard.NotEmpty(groupId, nameof(groupId));

            var group = new RibbonGroupViewModel(groupId, groupCaption, isExtension, isCustom, optionButtonCommand, commandRegistry);
            // A null or unknown insertBeforeGroup gives -1, and the group is then appended.
            var insertBeforeGroupIndex = insertBeforeGroup == null ? -1 : groups.IndexOf(insertBeforeGroup);

            if (insertBeforeGroupIndex >= 0)
            {
                groups.Insert(insertBeforeGroupIndex, group);
            }
            else
            {
                groups.Add(group);
            }

            return group;
        }

        internal void DetachModels()
        {
            foreach (var group in groups)
            {
                group.DetachModels();
            }
        }

        internal RibbonGroupViewModel TryGetGroup(string groupId)
        {
            // Returns the first group with a matching ID; a null or empty ID always gives null
            // without searching.
            if (!groupId.IsNullOrEmpty())
            {
                foreach (var group in groups)
                {
                    if (group.Id == groupId)
                    {
                        return group;
                    }
                }
            }

            return null;
        }

        internal bool IsUniqueGroupId(string groupId)
        {
            // An empty ID is never unique, so it cannot be used for a new group.
            return !groupId.IsNullOrEmpty() && TryGetGroup(groupId) == null;
        }

        internal void SetGroupsVisible(string[] groupIds, bool visible)
        {
            Guard.NotNull(groupIds, nameof(groupIds));

            foreach (var groupId in groupIds)
            {
                // Null entries and IDs that match no group are skipped silently.
                if (groupId != null)
                {
                    var group = TryGetGroup(groupId);
                    if (group != null)
                    {
                        group.Visible = visible;
                    }
                }
            }
        }

        internal bool IsGroupVisible(string groupId)
        {
            var group = TryGetGroup(groupId);

            // An unknown ID counts as not visible.
            return (group != null) && group.Visible;
        }
        /// <summary>
        /// Position rules match the custom tab case: built-in and extension groups are matched
        /// among non-custom groups, and the extension index is used only when it lies before the
        /// built-in one, so posIndex 3 and extPosIdx 1 give 1.
        /// </summary>
        internal RibbonGroupViewModel AddCustomGroup(string groupCaption, string posId, string extPosId)
        {
            var posIndex = posId.IsNullOrEmpty() ? -1 : groups.FindIndex(g => !g.IsCustom && !g.IsExtension && g.Id == posId);
            var extPosIdx = extPosId.IsNullOrEmpty() ? -1 : groups.FindIndex(g => !g.IsCustom && g.IsExtension && g.Id == extPosId);
            if (extPosIdx >= 0 && extPosIdx < posIndex)
            {
                posIndex = extPosIdx;
            }
            return AddCustomGroup(groupCaption, ref posIndex);
        
        }

        internal RibbonGroupViewModel AddCustomGroup(string groupCaption, ref int pos)
        {
            // Custom groups always get a fresh GUID-based ID and never an option button.
            var groupId = "Application.RibbonGroup.Custom." + Guid.NewGuid().ToString("N");
            var groupViewModel = new RibbonGroupViewModel(groupId, groupCaption, false, true, null, commandRegistry);

            // Out-of-range positions are clamped to the end and written back through the ref
            // parameter, so pos -1 with 5 groups becomes 5.
            if (pos < 0 || pos > groups.Count)
            {
                pos = groups.Count;
            }

            groups.Insert(pos, groupViewModel);

            return groupViewModel;
        }

        internal void ResetSettings()
        {
            // Runs backwards so removals do not shift unvisited indices; non-custom groups are
            // left unchanged.
            for (int pos = groups.Count - 1; pos >= 0; pos--)
            {
                var group = groups[pos];
                if (group.IsCustom)
                {
                    groups.RemoveAt(pos);
                    group.DetachModels();
                }
            }
        }
    }
}
