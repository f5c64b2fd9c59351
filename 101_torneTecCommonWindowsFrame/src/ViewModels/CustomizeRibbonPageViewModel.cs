/*
 * Backs a ribbon-customization page by mirroring the ribbon model as a tree of nested wrapper view
 * models: tab sets, then tabs, then groups, then group items, then nested menu items. Each wrapper
 * forwards selection changes up its parent chain to the page, which records the one selected node
 * that every command acts on. Adds, moves and deletes change the ribbon model collection and then
 * the wrapper Items collection at the same index, so the two stay parallel. Reset and import
 * rebuild the whole tree from the ribbon and drop the selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// Holds the wrapper tree in customizedTabSets and the current selection in selectedRibbonItem.
    /// Each command delegates to whichever node is selected.
    /// </summary>
    internal class CustomizeRibbonPageViewModel: CustomizePageViewModel
    {
        /// <summary>
        /// All commands are created before InitializeCustomizedRibbonItems runs. Commands built
        /// without a CanExecute predicate (reset, new tab, new group, import, export) are always
        /// enabled.
        /// </summary>
        internal CustomizeRibbonPageViewModel(RibbonViewModel ribbon, IProductVersion applicationVersion, ICustomizeRibbonPageServices pageServices)
        {
            Guard.NotNull(ribbon, nameof(ribbon));
            Guard.NotNull(applicationVersion, nameof(applicationVersion));
            Guard.NotNull(pageServices, nameof(pageServices));

            this.ribbon = ribbon;
            this.applicationVersion = applicationVersion;
            this.pageServices = pageServices;
            Commands = new CustomCommandTemplatesViewModel(ribbon, false);
            addItemCommand = new RelayCommand(ExecuteAddItemCommand, CanExecuteAddItemCommand);
            removeItemCommand = new RelayCommand(ExecuteRemoveItemCommand, CanExecuteRemoveItemCommand);
            moveItemDownCommand = new RelayCommand(ExecuteMoveItemDownCommand, CanExecuteMoveItemDownCommand);
            moveItemUpCommand = new RelayCommand(ExecuteMoveItemUpCommand, CanExecuteMoveItemUpCommand);
            resetSettingsCommand = new RelayCommand(ExecuteResetSettingsCommand);
            newTabCommand = new RelayCommand(ExecuteNewTabCommand);
            newGroupCommand = new RelayCommand(ExecuteNewGroupCommand);
            renameItemCommand = new RelayCommand(ExecuteRenameItemCommand, CanExecuteRenameItemCommand);
            importSettingsCommand = new RelayCommand(ExecuteImportSettingsCommand);
            exportSettingsCommand = new RelayCommand(ExecuteExportSettingsCommand);
            
            // Runs last because it reads the ribbon field and writes CustomizedRibbonItems,
            // InitialTabs and SelectedInitialTabIndex, all of which raise change notifications.
            InitializeCustomizedRibbonItems();
        }

        /// <summary>
        /// One entry in the initial-tab chooser. Caption is what the list shows, and Id is what
        /// gets written to ribbon.InitialTabId when the entry is picked.
        /// </summary>
        internal class InitialTabViewModel
        {
            internal InitialTabViewModel(string caption, string tabId)
            {
                Caption = caption;
                Id = tabId;
            }

            public string Caption { get; }

            internal string Id { get; }
        }
        /// <summary>
        /// Root node of the tree, wrapping one ribbon tab set. Its index in the page's
        /// customizedTabSets decides which sets count as before or after it. It starts expanded.
        /// </summary>
        internal class CustomizedRibbonTabSetViewModel: CustomizedRibbonItemViewModel
        {
            private readonly CustomizeRibbonPageViewModel customizePage;
            
            internal CustomizedRibbonTabSetViewModel(CustomizeRibbonPageViewModel customizePage, RibbonTabSetViewModel tabSet)
            {
                Guard.NotNull(customizePage, nameof(customizePage));
                Guard.NotNull(tabSet, nameof(tabSet));
                
                this.customizePage = customizePage;
                TabSet = tabSet;
                IsExpanded = true;
            }

            /// <summary>
            /// Assignments are ignored, so a tab set keeps the caption of its model.
            /// </summary>
            public override string Caption
            {
                get => TabSet.Caption;
                internal set
                {
                }
            }

            /// <summary>
            /// Yields the preceding tab sets, nearest first. For sets [A, B, C], asking from C
            /// yields B and then A. If this set is not in the list, IndexOf gives -1 and the loop
            /// yields nothing.
            /// </summary>
            internal IEnumerable<CustomizedRibbonTabSetViewModel> TabSetsBefore
            {
                get
                {
                    var pos = customizePage.customizedTabSets.IndexOf(this);
                    while (--pos >= 0)
                    {
                        yield return (CustomizedRibbonTabSetViewModel)customizePage.customizedTabSets[pos];
                    }
                }
            }

            /// <summary>
            /// Yields the following tab sets, nearest first. The pos &gt;= 0 guard matters: without
            /// it, an absent set would start at -1 and the loop would yield every set from index 0.
            /// </summary>
            internal IEnumerable<CustomizedRibbonTabSetViewModel> TabSetsAfter
            {
                get
                {
                    var pos = customizePage.customizedTabSets.IndexOf(this);
                    if (pos >= 0)
                    {
                        while (++pos < customizePage.customizedTabSets.Count)
                        {
                            yield return (CustomizedRibbonTabSetViewModel)customizePage.customizedTabSets[pos];
                        }
                    }
                }
            }

            internal override CustomizedRibbonTabSetViewModel TabSetContext
            {
                get => this;
            }

            internal RibbonTabSetViewModel TabSet { get; }

            /// <summary>
            /// Picks which node to select after this one is removed. It prefers the next set and
            /// falls back to the previous one. For [A, B, C], B gives C and C gives B; a lone set
            /// gives null.
            /// </summary>
            internal override CustomizedRibbonItemViewModel NearestSiblingItem
            {
                get
                {
                    var items = customizePage.customizedTabSets;
                    var pos = items.IndexOf(this);
                    if ((pos >= 0) && (pos < items.Count - 1))
                    {
                        return items[pos + 1];
                    }
                    if (pos > 0)
                    {
                        return items[pos - 1];
                    }
                    return null;
                }
            }

            /// <summary>
            /// A tab set is the root and has no parent node, so reading this throws.
            /// </summary>
            private protected override CustomizedRibbonItemViewModel ParentItem
            {
                get => throw new InvalidOperationException();
            }

            /// <summary>
            /// End of the selection chain. Every node's notification arrives here and is handed to
            /// the page.
            /// </summary>
            internal override void OnSelectionChanged(
                CustomizedRibbonItemViewModel selectedItem)
            {
                customizePage.OnCustomizedRibbonSelectionChanged(selectedItem);
            }
        }
        /// <summary>
        /// Wraps one ribbon tab. parentTabSet is mutable because MoveUp and MoveDown can shift a
        /// custom tab into a neighbouring tab set.
        /// </summary>
        internal class CustomizedRibbonTabViewModel : CustomizedRibbonItemViewModel
        {
            private CustomizedRibbonTabSetViewModel parentTabSet;
            
            internal CustomizedRibbonTabViewModel(
                CustomizedRibbonTabSetViewModel parentTabSet,
                RibbonTabViewModel tab)
            {
                Guard.NotNull(parentTabSet, nameof(parentTabSet));
                Guard.NotNull(tab, nameof(tab));
                
                this.parentTabSet = parentTabSet;
                Tab = tab;
            }

            public override string Caption
            {
                get => Tab.Caption;
                internal set
                {
                    // Tab captions must be non-empty. The group and group-item setters do not make
                    // this check.
                    Guard.NotEmpty(value, nameof(value));
                    Tab.Caption = value;
                    // CustomCaption is computed from Caption, so bindings to it are notified too.
                    OnPropertyChanged(nameof(Caption));
                    OnPropertyChanged(nameof(CustomCaption));
                }
            }

            public override string CustomCaption
            {
                get => GetCustomCaption(Caption, Tab.IsCustom);
            }

            internal override CustomizedRibbonTabSetViewModel TabSetContext
            {
                get => parentTabSet;
            }

            internal override CustomizedRibbonTabViewModel TabContext
            {
                get => this;
            }

            /// <summary>
            /// Only custom tabs may be renamed, and the same test controls deletion below.
            /// </summary>
            internal override bool CanRename
            {
                get => Tab.IsCustom;
            }

            internal override bool CanDelete
            {
                get => Tab.IsCustom;
            }

            /// <summary>
            /// True when the tab is custom and either is not first in its own set or some tab set
            /// precedes this one. In the second case MoveUp carries the tab to the end of that
            /// earlier set.
            /// </summary>
            internal override bool CanMoveUp
            {
                get =>
                    Tab.IsCustom &&
                    ((TabSet.Tabs.IndexOf(Tab) > 0) || TabSetContext.TabSetsBefore.Any());
            }

            /// <summary>
            /// Mirrors CanMoveUp. A custom tab can move down when it is not last in its set, or
            /// when a later tab set exists to receive it at its front.
            /// </summary>
            internal override bool CanMoveDown
            {
                get
                {
                    if (Tab.IsCustom)
                    {
                        var tabs = TabSet.Tabs;
                        var pos = tabs.IndexOf(Tab);
                        if ((pos >= 0) && (pos < tabs.Count - 1))
                        {
                            return true;
                        }
                        return TabSetContext.TabSetsAfter.Any();
                    }
                    return false;
                }
            }

            /// <summary>
            /// Yields every tab before this one across tab-set boundaries, nearest first. Earlier
            /// siblings come first in reverse, then each earlier set's tabs from last to first.
            /// With sets A=[a1, a2] and B=[b1, b2], asking from b2 yields b1, a2, a1.
            /// </summary>
            internal IEnumerable<CustomizedRibbonTabViewModel> TabsBefore
            {
                get
                {
                    var pos = parentTabSet.Items.IndexOf(this);
                    while (--pos >= 0)
                    {
                        yield return (CustomizedRibbonTabViewModel)parentTabSet.Items[pos];
                    }
                    foreach (var tabSet in TabSetContext.TabSetsBefore)
                    {
                        pos = tabSet.Items.Count;
                        while (--pos >= 0)
                        {
                            yield return (CustomizedRibbonTabViewModel)tabSet.Items[pos];
                        }
                    }
                }
            }

            /// <summary>
            /// Yields every tab after this one, nearest first, crossing into later sets from their
            /// first tab. With A=[a1, a2] and B=[b1, b2], asking from a1 yields a2, b1, b2.
            /// </summary>
            internal IEnumerable<CustomizedRibbonTabViewModel> TabsAfter
            {
                get
                {
                    var pos = parentTabSet.Items.IndexOf(this);
                    if (pos >= 0)
                    {
                        while (++pos < parentTabSet.Items.Count)
                        {
                            yield return (CustomizedRibbonTabViewModel)parentTabSet.Items[pos];
                        }
                    }
                    foreach (var tabSet in TabSetContext.TabSetsAfter)
                    {
                        pos = -1;
                        while (++pos < tabSet.Items.Count )
                        {
                            yield return (CustomizedRibbonTabViewModel)tabSet.Items[pos];
                        }
                    }
               }
            }

            internal RibbonTabViewModel Tab { get; }

            private protected override CustomizedRibbonItemViewModel ParentItem
            {
                get => parentTabSet;
            }

            /// <summary>
            /// Read through parentTabSet, so after a cross-set move it refers to the new set's
            /// model.
            /// </summary>
            private RibbonTabSetViewModel TabSet
            {
                get => parentTabSet.TabSet;
            }

            /// <summary>
            /// Disposing a node leaves its parent and siblings alone.
            /// </summary>
            public override void Dispose()
            {
                base.Dispose();
            }

            internal override void OnSelectionChanged(
                CustomizedRibbonItemViewModel selectedItem)
            {
                parentTabSet.OnSelectionChanged(selectedItem);
            }

            /// <summary>
            /// Moves a custom tab one step toward the start. Inside a set it shifts by one place;
            /// from the first position it joins the end of the nearest earlier tab set. Built-in
            /// tabs are never moved.
            /// </summary>
            internal override void MoveUp()
            {
                if (Tab.IsCustom)
                {
                    var tabs = TabSet.Tabs;
                    var pos = tabs.IndexOf(Tab);
                    if (pos > 0)
                    {
                        // The same indexes are applied to the model Tabs and the wrapper Items.
                        // This depends on the two collections being parallel.
                        tabs.Move(pos, pos - 1);
                        parentTabSet.Items.Move(pos, pos - 1);
                    }
                    else
                    {
                        var prevTabSet = TabSetContext.TabSetsBefore.FirstOrDefault();
                        if (prevTabSet != null)
                        {
                            // Selection is cleared before the node leaves its old parent and set
                            // again after it joins the new one. That way both notifications travel
                            // through a valid parent chain.
                            IsSelected = false;
                            tabs.Remove(Tab);
                            prevTabSet.TabSet.Tabs.Add(Tab);
                            TabSetContext.Items.Remove(this);
                            prevTabSet.Items.Add(this);
                            // Must come after the removal above, because that removal still reads
                            // the old set through TabSetContext. Reassigning first would remove
                            // the node from the wrong set.
                            parentTabSet = prevTabSet;
                            prevTabSet.IsExpanded = true;
                            IsSelected = true;
                        }
                    }
                }
            }

            /// <summary>
            /// Same as MoveUp in the other direction. From the last position the tab is inserted at
            /// index 0 of the nearest later tab set, so it lands right after the boundary.
            /// </summary>
            internal override void MoveDown()
            {
                if (Tab.IsCustom)
                {
                    var tabs = TabSet.Tabs;
                    var pos = tabs.IndexOf(Tab);
                    if ((pos >= 0) && (pos < tabs.Count - 1))
                    {
                        tabs.Move(pos, pos + 1);
                        parentTabSet.Items.Move(pos, pos + 1);
                    }
                    else
                    {
                        // The nearest later set is taken even if it is empty. Insert(0) still
                        // works there.
                        var nextTabSet = TabSetContext.TabSetsAfter.FirstOrDefault();
                        if (nextTabSet != null)
                        {
                            IsSelected = false;
                            tabs.Remove(Tab);
                            nextTabSet.TabSet.Tabs.Insert(0, Tab);
                            TabSetContext.Items.Remove(this);
                            nextTabSet.Items.Insert(0, this);
                            parentTabSet = nextTabSet;
                            nextTabSet.IsExpanded = true;
                            IsSelected = true;
                        }
                    }
                }
            }

            /// <summary>
            /// Removes a custom tab from both the model and the wrapper tree, then detaches its
            /// models. The wrapper itself is only unlinked from Items.
            /// </summary>
            internal override void Delete()
            {
                if (CanDelete)
                {
                    TabSet.Tabs.Remove(Tab);
                    parentTabSet.Items.Remove(this);
                    // Runs after both removals, once the tab is no longer reachable from the
                    // ribbon.
                    Tab.DetachModels();
                }
            }
        }
        /// <summary>
        /// Wraps one ribbon group. parentTab is mutable because custom groups can move into
        /// neighbouring tabs, including tabs in other tab sets.
        /// </summary>
        internal class CustomizedRibbonGroupViewModel: CustomizedRibbonItemViewModel
        {
            private CustomizedRibbonTabViewModel parentTab;
            
            internal CustomizedRibbonGroupViewModel(
                CustomizedRibbonTabViewModel parentTab,
                RibbonGroupViewModel group)
            {
                Guard.NotNull(parentTab, nameof(parentTab));
                Guard.NotNull(group, nameof(group));
                
                this.parentTab = parentTab;
                Group = group;
            }

            public override string Caption
            {
                get => Group.Caption;
                internal set
                {
                    Group.Caption = value;
                    OnPropertyChanged(nameof(Caption));
                    OnPropertyChanged(nameof(CustomCaption));
                }
            }

            public override string CustomCaption
            {
                get => GetCustomCaption(Caption, Group.IsCustom);
            }

            internal override CustomizedRibbonTabSetViewModel TabSetContext
            {
                get => parentTab.TabSetContext;
            }

            internal override CustomizedRibbonTabViewModel TabContext
            {
                get => parentTab;
            }

            internal override CustomizedRibbonGroupViewModel GroupContext
            {
                get => this;
            }

            internal override bool CanRename
            {
                get => Group.IsCustom;
            }

            internal override bool CanDelete
            {
                get => Group.IsCustom;
            }

            /// <summary>
            /// Only custom groups accept new commands. Group items and menu items delegate to this
            /// value.
            /// </summary>
            internal override bool CanAddGroupItem
            {
                get => Group.IsCustom;
            }

            /// <summary>
            /// True when the group is custom and either is not first in its tab or any tab precedes
            /// its tab anywhere in the ribbon. The destination tab is not filtered by IsCustom, so
            /// a custom group can move into a built-in tab.
            /// </summary>
            internal override bool CanMoveUp
            {
                get =>
                    Group.IsCustom &&
                    ((TabContext.Tab.Groups.IndexOf(Group) > 0) || TabContext.TabsBefore.Any());
            }

            internal override bool CanMoveDown
            {
                get
                {
                    if (Group.IsCustom)
                    {
                        var groups = TabContext.Tab.Groups;
                        var pos = groups.IndexOf(Group);
                        if ((pos >= 0) && (pos < groups.Count - 1))
                        {
                            return true;
                        }
                        return TabContext.TabsAfter.Any();
                    }
                    return false;
                }
            }

            /// <summary>
            /// Yields the groups before this one, nearest first: earlier siblings in reverse, then
            /// each earlier tab's groups from last to first, crossing tab sets through TabsBefore.
            /// With tabs t1=[g1, g2] and t2=[g3], asking from g3 yields g2, g1.
            /// </summary>
            internal IEnumerable<CustomizedRibbonGroupViewModel> GroupsBefore
            {
                get
                {
                    var pos = TabContext.Items.IndexOf(this);
                    while (--pos >= 0)
                    {
                        yield return (CustomizedRibbonGroupViewModel)TabContext.Items[pos];
                    }
                    foreach (var tab in TabContext.TabsBefore)
                    {
                        pos = tab.Items.Count;
                        while (--pos >= 0)
                        {
                            yield return (CustomizedRibbonGroupViewModel)tab.Items[pos];
                        }
                    }
                }
            }

            /// <summary>
            /// Yields the groups after this one, nearest first. Later siblings come first, then
            /// each later tab's groups in order. With t1=[g1] and t2=[g2, g3], asking from g1
            /// yields g2, g3.
            /// </summary>
            internal IEnumerable<CustomizedRibbonGroupViewModel> GroupsAfter
            {
                get
                {
                    var pos = TabContext.Items.IndexOf(this);
                    if (pos >= 0)
                    {
                        while (++pos < TabContext.Items.Count)
                        {
                            yield return (CustomizedRibbonGroupViewModel)TabContext.Items[pos];
                        }
                    }
                    foreach (var tab in TabContext.TabsAfter)
                    {
                        pos = -1;
                        while (++pos < tab.Items.Count)
                        {
                            yield return (CustomizedRibbonGroupViewModel)tab.Items[pos];
                        }
                    }
                }
            }

            internal RibbonGroupViewModel Group { get; }

            private protected override CustomizedRibbonItemViewModel ParentItem
            {
                get => parentTab;
            }

            public override void Dispose()
            {
                base.Dispose();
            }

            /// <summary>
            /// Moves a custom group one step toward the start. Inside its tab it shifts by one
            /// place; from the first position it is appended to the nearest earlier tab, which may
            /// sit in an earlier tab set.
            /// </summary>
            internal override void MoveUp()
            {
                if (!Group.IsCustom)
                {
                    return;
                }
                var groups = TabContext.Tab.Groups;
                var pos = groups.IndexOf(Group);
                if (pos > 0)
                {
                    groups.Move(pos, pos - 1);
                    TabContext.Items.Move(pos, pos - 1);
                }
                else
                {
                    // No IsCustom filter is applied here. The first earlier tab is the
                    // destination, whichever it is.
                    var prevTab = TabContext.TabsBefore.FirstOrDefault();
                    if (prevTab != null)
                    {
                        IsSelected = false;
                        groups.Remove(Group);
                        prevTab.Tab.Groups.Add(Group);
                        TabContext.Items.Remove(this);
                        prevTab.Items.Add(this);
                        parentTab = prevTab;
                        // This chained assignment expands both the destination tab and its tab
                        // set, so the moved group stays visible.
                        prevTab.TabSetContext.IsExpanded =
                            prevTab.IsExpanded = true;
                        IsSelected = true;
                    }
                }
            }

            internal override void OnSelectionChanged(CustomizedRibbonItemViewModel selectedItem)
            {
                parentTab.OnSelectionChanged(selectedItem);
            }

            /// <summary>
            /// Mirrors MoveUp. From the last position the group is inserted at the front of the
            /// nearest later tab.
            /// </summary>
            internal override void MoveDown()
            {
                if (!Group.IsCustom)
                {
                    return;
                }
                var groups = TabContext.Tab.Groups;
                var pos = groups.IndexOf(Group);
                if ((pos >= 0) && (pos < groups.Count - 1))
                {
                    groups.Move(pos, pos + 1);
                    TabContext.Items.Move(pos, pos + 1);
                }
                else
                {
                    var nextTab = TabContext.TabsAfter.FirstOrDefault();
                    if (nextTab != null)
                    {
                        IsSelected = false;
                        groups.Remove(Group);
                        nextTab.Tab.Groups.Insert(0, Group);
                        TabContext.Items.Remove(this);
                        nextTab.Items.Insert(0, this);
                        parentTab = nextTab;
                        nextTab.TabSetContext.IsExpanded =
                            nextTab.IsExpanded = true;
                        IsSelected = true;
                    }
                }
            }

            internal override void Delete()
            {
                if (CanDelete)
                {
                    TabContext.Tab.Groups.Remove(Group);
                    TabContext.Items.Remove(this);
                    Group.DetachModels();
                }
            }

            /// <summary>
            /// Inserts a copy made by command.CustomCopy(true) into this group. It goes right after
            /// the group item that holds the selection, or at the end. With items [x, y, z],
            /// selecting y or any nested entry of y gives index 2. Selecting the group itself gives
            /// index 3.
            /// </summary>
            internal void AddGroupItem(MenuItemViewModel command, CustomizedRibbonItemViewModel selection)
            {
                Guard.NotNull(command, nameof(command));
                Guard.NotNull(selection, nameof(selection));

                var pos = -1;
                // When the selection is the group itself, this lookup is skipped and the item is
                // appended. An item that cannot be found also falls through to the append.
                if ((selection != this) && (selection.GroupItem != null))
                {
                    pos = Group.Items.IndexOf(selection.GroupItem.Item);
                    if (pos >= 0)
                    {
                        ++pos;
                    }
                }
                if (pos < 0)
                {
                    pos = Group.Items.Count;
                }
                // The tab and the group are expanded so the inserted item is visible once it is
                // selected.
                TabContext.IsExpanded = true;
                IsExpanded = true;
                var customizedItem = new CustomizedGroupItemViewModel(
                    this,
                    command.CustomCopy(true));
                // The model insert and the wrapper insert use the same index to keep Group.Items
                // and Items parallel.
                Group.Items.Insert(pos, customizedItem.Item);
                Items.Insert(pos, customizedItem);
                // Nested wrappers are built only after the new group item is in the tree.
                // Selecting it then routes the notification through its parent chain.
                customizedItem.InitializeItems();
                customizedItem.IsSelected = true;
            }
        }
        /// <summary>
        /// Wraps one command in a group. Its nested menu entries become CustomizedMenuItemViewModel
        /// children through InitializeItems. Editing is allowed only when the containing group is
        /// custom.
        /// </summary>
        internal class CustomizedGroupItemViewModel : CustomizedRibbonItemViewModel
        {
            private CustomizedRibbonGroupViewModel parentGroup;
            
            internal CustomizedGroupItemViewModel(
                CustomizedRibbonGroupViewModel parentGroup,
                MenuItemViewModel item)
            {
                Guard.NotNull(parentGroup, nameof(parentGroup));
                Guard.NotNull(item, nameof(item));
                
                this.parentGroup = parentGroup;
                Item = item;
            }

            public override string Caption
            {
                get => Item.Caption;
                internal set
                {
                    Item.Caption = value;
                    OnPropertyChanged(nameof(Caption));
                    OnPropertyChanged(nameof(CustomCaption));
                }
            }

            public override ImageSource Icon
            {
                get => Item.Icon;
            }

            /// <summary>
            /// Items of built-in groups are shown as disabled, matching CanRename and CanDelete
            /// below.
            /// </summary>
            public override bool IsDisabled
            {
                get => !parentGroup.Group.IsCustom;
            }

            internal override CustomizedRibbonTabSetViewModel TabSetContext
            {
                get => parentGroup.TabSetContext;
            }

            internal override CustomizedRibbonTabViewModel TabContext
            {
                get => parentGroup.TabContext;
            }

            internal override CustomizedRibbonGroupViewModel GroupContext
            {
                get => parentGroup;
            }

            internal override CustomizedGroupItemViewModel GroupItem
            {
                get => this;
            }

            internal override bool CanRename
            {
                get => parentGroup.Group.IsCustom;
            }

            internal override bool CanDelete
            {
                get => parentGroup.Group.IsCustom;
            }

            internal override bool CanAddGroupItem
            {
                get => GroupContext.CanAddGroupItem;
            }

            /// <summary>
            /// True when the group is custom and either the item is not first in it or some earlier
            /// group, in any earlier tab or tab set, is custom. Items never move into built-in
            /// groups.
            /// </summary>
            internal override bool CanMoveUp
            {
                get
                {
                    if (GroupContext.Group.IsCustom)
                    {
                        if (GroupContext.Group.Items.IndexOf(Item) > 0)
                        {
                            return true;
                        }
                        // The same IsCustom filter is used by MoveUp to pick the destination. This
                        // keeps the test and the action in agreement.
                        return GroupContext.GroupsBefore.Any(g => g.Group.IsCustom);
                    }
                    return false;
                }
            }

            internal override bool CanMoveDown
            {
                get
                {
                    if (GroupContext.Group.IsCustom)
                    {
                        var pos = GroupContext.Group.Items.IndexOf(Item);
                        if ((pos >= 0) && (pos < GroupContext.Group.Items.Count - 1))
                        {
                            return true;
                        }
                        return GroupContext.GroupsAfter.Any(g => g.Group.IsCustom);
                    }
                    return false;
                }
            }

            internal MenuItemViewModel Item { get; }

            private protected override CustomizedRibbonItemViewModel ParentItem
            {
                get => parentGroup;
            }

            public override void Dispose()
            {
                base.Dispose();
            }

            internal override void OnSelectionChanged(
                CustomizedRibbonItemViewModel selectedItem)
            {
                parentGroup.OnSelectionChanged(selectedItem);
            }
            
            internal override void MoveUp()
            {
                if (!GroupContext.Group.IsCustom)
                {
                    return;
                }
                var items = GroupContext.Group.Items;
                var pos = items.IndexOf(Item);
                if (pos > 0)
                {
                    items.Move(pos, pos - 1);
                    GroupContext.Items.Move(pos, pos - 1);
                }
                else
                {
                    // Skips built-in groups and takes the nearest earlier custom group. The item
                    // is appended to the end of that group.
                    var prevGroup = GroupContext.GroupsBefore.FirstOrDefault(g => g.Group.IsCustom);
                    if (prevGroup != null)
                    {
                        IsSelected = false;
                        items.Remove(Item);
                        prevGroup.Group.Items.Add(Item);
                        GroupContext.Items.Remove(this);
                        prevGroup.Items.Add(this);
                        parentGroup = prevGroup;
                        // Expands both the destination tab and the destination group.
                        prevGroup.TabContext.IsExpanded = 
                            prevGroup.IsExpanded = true;
                        IsSelected = true;
                    }
                }
            }

            /// <summary>
            /// Mirrors MoveUp. From the last position the item is inserted at index 0 of the
            /// nearest later custom group.
            /// </summary>
            internal override void MoveDown()
            {
                if (!GroupContext.Group.IsCustom)
                {
                    return;
                }
                var items = GroupContext.Group.Items;
                var pos = items.IndexOf(Item);
                if ((pos >= 0) && (pos < items.Count - 1))
                {
                    items.Move(pos, pos + 1);
                    GroupContext.Items.Move(pos, pos + 1);
                }
                else
                {
                    // Built-in groups are skipped here as well, so the destination can lie several
                    // groups or tabs away.
                    var nextGroup = GroupContext.GroupsAfter.FirstOrDefault(g => g.Group.IsCustom);
                    if (nextGroup != null)
                    {
                        IsSelected = false;
                        items.Remove(Item);
                        nextGroup.Group.Items.Insert(0, Item);
                        GroupContext.Items.Remove(this);
                        nextGroup.Items.Insert(0, this);
                        parentGroup = nextGroup;
                        nextGroup.TabContext.IsExpanded =
                            nextGroup.IsExpanded = true;    
                        IsSelected = true;
                    }
                }
            }

            /// <summary>
            /// Builds the nested menu entries beneath this item. This item serves both as the
            /// group-item anchor and as the first parent.
            /// </summary>
            internal void InitializeItems()
            {
                 CustomizedMenuItemViewModel.InitializeItems(this, this, Item);
            }

            /// <summary>
            /// Removes the item from the model through RemoveItem and from the wrapper list, then
            /// detaches its model. Only items of custom groups are removed.
            /// </summary>
            internal override void Delete()
            {
               if (CanDelete)
               {
                   GroupContext.Group.RemoveItem(Item);
                   GroupContext.Items.Remove(this);
                   Item.DetachModel(false);
               }
            }
        }
        /// <summary>
        /// A read-only nested entry under a group item. Its caption setter ignores assignments and
        /// it always shows as disabled. GroupItem points to the top-level item it belongs to, while
        /// parentItem points to its direct parent, which is either that group item or another menu
        /// entry.
        /// </summary>
        internal class CustomizedMenuItemViewModel : CustomizedRibbonItemViewModel
        {
            private CustomizedRibbonItemViewModel parentItem;
            
            internal CustomizedMenuItemViewModel(
                CustomizedGroupItemViewModel groupItem, 
                CustomizedRibbonItemViewModel parentItem,
                MenuItemViewModel item)
            {
                Guard.NotNull(groupItem, nameof(groupItem));
                Guard.NotNull(parentItem, nameof(parentItem));
                Guard.NotNull(item, nameof(item));
                
                this.parentItem = parentItem;
                GroupItem = groupItem;
                Item = item;
            }

            public override string Caption
            {
                get => Item.Caption;
                internal set
                {
                }
            }

            public override ImageSource Icon
            {
                get => Item.Icon;
            }

            public override bool IsDisabled
            {
                get => true;
            }

            internal override CustomizedRibbonTabSetViewModel TabSetContext
            {
                get => GroupItem.TabSetContext;
            }

            internal override CustomizedRibbonTabViewModel TabContext
            {
                get => GroupItem.TabContext;
            }

            internal override CustomizedRibbonGroupViewModel GroupContext
            {
                get => GroupItem.GroupContext;
            }

            internal override CustomizedGroupItemViewModel GroupItem { get; }

            /// <summary>
            /// Delegates to the containing group. Selecting a nested entry therefore still allows
            /// adding, and AddGroupItem places the new item after the owning group item.
            /// </summary>
            internal override bool CanAddGroupItem
            {
                get => GroupContext.CanAddGroupItem;
            }

            internal MenuItemViewModel Item { get; }

            private protected override CustomizedRibbonItemViewModel ParentItem
            {
                get => parentItem;
            }

            /// <summary>
            /// Recursively mirrors the child menu items of parent under parentItem, depth first.
            /// Children with IsVisibleForCustomization false are skipped along with their whole
            /// subtree. For children [c1 (which has child d1), c2 (hidden)], c1 goes under
            /// parentItem and d1 under c1, and c2 is skipped.
            /// </summary>
            internal static void InitializeItems(
                CustomizedGroupItemViewModel groupItem,
                CustomizedRibbonItemViewModel parentItem,
                MenuItemViewModel parent)
            {
                Guard.NotNull(groupItem, nameof(groupItem));
                Guard.NotNull(parentItem, nameof(parentItem));
                Guard.NotNull(parent, nameof(parent));

                // A null RawChildItems counts as having no children.
                if (parent.RawChildItems != null)
                {
                    foreach (var item in parent.RawChildItems.Where(item => item.IsVisibleForCustomization))
                    {
                        var menuItem = new CustomizedMenuItemViewModel(groupItem, parentItem, item);
                        parentItem.Items.Add(menuItem);
                        InitializeItems(groupItem, menuItem, item);
                    }
                }
            }

            /// <summary>
            /// Forwards to the group item rather than the direct parent. The chain ends at the page
            /// either way.
            /// </summary>
            internal override void OnSelectionChanged(CustomizedRibbonItemViewModel selectedItem)
            {
                GroupItem.OnSelectionChanged(selectedItem);
            }
        }
        
        /// <summary>
        /// Fixed help identifier for this page.
        /// </summary>
        internal override string HelpId
        {
            get => "Application.Help.CustomizeRibbonPage";
        }

        internal RibbonViewModel Ribbon
        {
            get => ribbon;
        }
        
        public CustomCommandTemplatesViewModel Commands { get; }
        
        public List<InitialTabViewModel> InitialTabs
        {
            get => initialTabs;
            private set
            {
                initialTabs = value;
                OnPropertyChanged(nameof(InitialTabs));
            }
        }

        /// <summary>
        /// The getter gives the list position of ribbon.InitialTabId, or -1 when it is not listed.
        /// The setter writes the chosen entry's Id and falls back to the default id when out of
        /// range. With [Default, Last Used, first default tab, ...], setting 2 stores the first
        /// default tab's id; setting -1 stores the default id.
        /// </summary>
        public int SelectedInitialTabIndex
        {
            get => initialTabs.FindIndex(t => t.Id == ribbon.InitialTabId);
            set
            {
                // Any index outside the list, including -1 from an unmatched getter, is treated as
                // the default entry.
                if ((value >= 0) && (value < initialTabs.Count))
                {
                    ribbon.InitialTabId = initialTabs[value].Id;
                }
                else
                {
                    ribbon.InitialTabId = "Application.RibbonTab.Default";
                }
                OnPropertyChanged(nameof(SelectedInitialTabIndex));
            }
        }

        /// <summary>
        /// Root collection shown by the tree. It is null while the tree is being rebuilt and stays
        /// null when the ribbon has no tab sets.
        /// </summary>
        public ObservableCollection<CustomizedRibbonItemViewModel> CustomizedRibbonItems
        {
            get => customizedRibbonItems;
            private set
            {
                customizedRibbonItems = value;
                OnPropertyChanged(nameof(CustomizedRibbonItems));
            }
        }

        public override string Caption
        {
            get => Resource.CustomizeRibbonPageCaption;
        }

        public System.Windows.Input.ICommand AddItemCommand
        {
            get => addItemCommand;
        }

        public System.Windows.Input.ICommand RemoveItemCommand
        {
            get => removeItemCommand;
        }

        public System.Windows.Input.ICommand MoveItemUpCommand
        {
            get => moveItemUpCommand;
        }

        public System.Windows.Input.ICommand MoveItemDownCommand
        {
            get => moveItemDownCommand;
        }

        public System.Windows.Input.ICommand ResetSettingsCommand
        {
            get => resetSettingsCommand;
        }

        public System.Windows.Input.ICommand ImportSettingsCommand
        {
            get => importSettingsCommand;
        }

        public System.Windows.Input.ICommand ExportSettingsCommand
        {
            get => exportSettingsCommand;
        }

        public System.Windows.Input.ICommand NewTabCommand
        {
            get => newTabCommand;
        }

        public System.Windows.Input.ICommand NewGroupCommand
        {
            get => newGroupCommand;
        }

        public System.Windows.Input.ICommand RenameItemCommand
        {
            get => renameItemCommand;
        }

        /// <summary>
        /// Disposes each relay command and then the base page.
        /// </summary>
        public override void Dispose()
        {
            addItemCommand?.Dispose();
            removeItemCommand?.Dispose();
            moveItemUpCommand?.Dispose();
            moveItemDownCommand?.Dispose();
            resetSettingsCommand?.Dispose();
            importSettingsCommand?.Dispose();
            exportSettingsCommand?.Dispose();
            newTabCommand?.Dispose();
            newGroupCommand?.Dispose();
            renameItemCommand?.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Rebuilds the whole wrapper tree from the ribbon model and refreshes the initial-tab
        /// list. The constructor, import and reset call it. The old wrappers and the selection are
        /// dropped, not carried over.
        /// </summary>
        private void InitializeCustomizedRibbonItems()
        {
            var initialTabId = ribbon.InitialTabId;
            // The root is set to null and the selection is cleared first, so nothing is bound to
            // or acts on stale nodes during the rebuild.
            CustomizedRibbonItems = null;
            selectedRibbonItem = null;
            customizedTabSets.Clear();
            foreach (var tabSet in ribbon.TabSets)
            {
                var customizedTabSet = new CustomizedRibbonTabSetViewModel(this, tabSet);
                customizedTabSets.Add(customizedTabSet);
                foreach (var tab in tabSet.Tabs)
                {
                    var customizedTab = new CustomizedRibbonTabViewModel(customizedTabSet, tab);
                    customizedTabSet.Items.Add(customizedTab);
                    foreach (var group in tab.Groups)
                    {
                        var customizedGroup = new CustomizedRibbonGroupViewModel(customizedTab, group);
                        customizedTab.Items.Add(customizedGroup);
                        // Only items visible for customization get a wrapper, the same filter
                        // InitializeItems applies to nested entries.
                        foreach (var item in group.AllItems.Where(it => it.IsVisibleForCustomization))
                        {
                            var customizedItem = new CustomizedGroupItemViewModel(customizedGroup, item);
                            customizedGroup.Items.Add(customizedItem);
                            customizedItem.InitializeItems();
                        }
                    }
                }
            }
            if (customizedTabSets.Count > 0)
            {
                // With contextual tab sets, the root shows tab-set nodes. Otherwise it shows the
                // first set's tabs directly, hiding the single set level.
                CustomizedRibbonItems = ribbon.HasContextualRibbonTabSets ? customizedTabSets : customizedTabSets[0].Items;
            }
            // The id read at the start is passed on, so the previous choice is re-selected when it
            // still exists.
            RebuildInitialTabs(initialTabId);
        }
        
        /// <summary>
        /// Builds the chooser list: two fixed entries followed by every tab of the default tab set.
        /// It then selects selectedId. An empty or unknown id selects index 0, the default entry.
        /// </summary>
        private void RebuildInitialTabs(string selectedId)
        {
            var tabs = new List<InitialTabViewModel>
            {
                new InitialTabViewModel("(Default)", "Application.RibbonTab.Default"),
                new InitialTabViewModel("(Last Used)", "Application.RibbonTab.LastUsed")
            };
            foreach (var tab in ribbon.DefaultTabSet.Tabs)
            {
                tabs.Add(new InitialTabViewModel(tab.Caption, tab.Id));
            }
            // If the id matches the second default tab, pos is 3, because the two fixed entries
            // come first.
            var pos = selectedId.IsNullOrEmpty() ? -1 : tabs.FindIndex(t => t.Id == selectedId);
            if (pos < 0)
            {
                pos = 0;
            }
            // InitialTabs is assigned before the index because the index setter reads initialTabs.
            // Setting the index also writes ribbon.InitialTabId, so an unknown id is replaced by
            // the default id.
            InitialTabs = tabs;
            SelectedInitialTabIndex = pos;
        }

        /// <summary>
        /// Asks for a target file and exports the ribbon customization with the application
        /// version. An empty name means the user cancelled. A message appears only when the result
        /// carries one.
        /// </summary>
        private void ExecuteExportSettingsCommand(object obj)
        {
            var fileName = pageServices.AskForExportFile();
            // Cancelling skips the export entirely.
            if (!fileName.IsNullOrEmpty())
            {
                var result = ribbon.ExportUserCustomization(fileName, applicationVersion);
                if (result.Message != null)
                {
                    pageServices.DisplayMessage(result.Message);
                }
            }
        }

        /// <summary>
        /// Imports a customization file and passes the page's confirmation dialog as the callback
        /// for questions raised during the import.
        /// </summary>
        private void ExecuteImportSettingsCommand(object obj)
        {
            var fileName = pageServices.AskForImportFile();
            if (!fileName.IsNullOrEmpty())
            {
                var result = ribbon.ImportUserCustomization(
                    fileName,
                    applicationVersion,
                    message => pageServices.ConfirmMessage(message));
                // The tree is rebuilt whatever the outcome, before any message is shown, so the
                // page reflects the ribbon as the import left it.
                InitializeCustomizedRibbonItems();
                if (result.Message != null)
                {
                    pageServices.DisplayMessage(result.Message);
                }
            }
        }

        private bool CanExecuteRenameItemCommand(object obj) => 
            selectedRibbonItem?.CanRename ?? false;
        
        /// <summary>
        /// Asks for a new caption for the selected node and applies it. An empty answer leaves the
        /// caption unchanged.
        /// </summary>
        private void ExecuteRenameItemCommand(object obj)
        {
            // Checked again because Execute can be invoked without a preceding CanExecute call.
            if (CanExecuteRenameItemCommand(null))
            {
                var newCaption = pageServices.AskForOtherName(selectedRibbonItem.Caption);
                if (!newCaption.IsNullOrEmpty())
                {
                    selectedRibbonItem.Caption = newCaption;
                }
            }
        }

        /// <summary>
        /// Adds a custom group. The target tab is the selection's tab or, when there is none, the
        /// last tab of the selection's tab set or of the first set. The group is placed after the
        /// selected group or the group containing the selection; otherwise pos stays -1.
        /// </summary>
        private void ExecuteNewGroupCommand(object obj)
        {
            var parentTabVm = selectedRibbonItem?.TabContext;
            if (parentTabVm == null && customizedTabSets.Count > 0)
            {
                // This branch runs when a tab set or nothing is selected. With no selection, the
                // first tab set is used.
                var parentTabSetVm = selectedRibbonItem?.TabSetContext ??
                                     (CustomizedRibbonTabSetViewModel)customizedTabSets[0];
                if (parentTabSetVm.Items.Count > 0)
                {
                    parentTabSetVm.IsExpanded = true;
                    // Takes the last tab in the chosen set. The new group goes into that tab.
                    parentTabVm = parentTabSetVm.Items[parentTabSetVm.Items.Count - 1].TabContext;
                }
            }
            if (parentTabVm != null)
            {
                parentTabVm.IsExpanded = true;
                var pos = -1;
                if (selectedRibbonItem != null)
                {
                    // With groups [g0, g1, g2] and an item inside g1 selected, pos becomes 2,
                    // right after g1. When the selection is a tab, pos stays -1.
                    var ghostGroup = selectedRibbonItem.GroupContext?.Group;
                    if (ghostGroup != null)
                    {
                        pos = parentTabVm.Tab.Groups.IndexOf(ghostGroup);
                        if (pos >= 0)
                        {
                            ++pos;
                        }
                    }
                    // The old node is deselected before the new group is inserted and selected, so
                    // the page ends up tracking the new group.
                    selectedRibbonItem.IsSelected = false;
                }
                // pos is passed by ref, and its value afterwards is the index used for the wrapper
                // insert. This keeps Items parallel to the tab's Groups.
                var group = parentTabVm.Tab.AddCustomGroup(Resource.CustomRibbonGroupDefaultCaption, ref pos);
                var createdGroupVm = new CustomizedRibbonGroupViewModel(parentTabVm, group);
                parentTabVm.Items.Insert(pos, createdGroupVm);
                createdGroupVm.IsSelected = true;
            }
        }

        /// <summary>
        /// Adds a custom tab to the selection's tab set, or to the first set when nothing is
        /// selected. It goes right after the selected tab or the tab containing the selection.
        /// </summary>
        private void ExecuteNewTabCommand(object obj)
        {
            var parentTabSetVm = selectedRibbonItem?.TabSetContext ??
                                 (customizedTabSets.Count > 0 ? (CustomizedRibbonTabSetViewModel)customizedTabSets[0] : null);
            if (parentTabSetVm != null)
            {
                parentTabSetVm.IsExpanded = true;
                var pos = -1;
                if (selectedRibbonItem != null)
                {
                    // When a tab set itself is selected, its TabContext is null, IndexOf gives -1
                    // and pos stays -1.
                    pos = parentTabSetVm.TabSet.Tabs.IndexOf(selectedRibbonItem.TabContext?.Tab);
                    if (pos >= 0)
                    {
                        ++pos;
                    }
                    selectedRibbonItem.IsSelected = false;
                }
                // As with groups, pos returns through ref and is then used as the wrapper insert
                // index.
                var tab = parentTabSetVm.TabSet.AddCustomTab(Resource.CustomRibbonTabDefaultCaption, null, ref pos);
                var createdTabVm = new CustomizedRibbonTabViewModel(parentTabSetVm, tab);
                parentTabSetVm.Items.Insert(pos, createdTabVm);
                createdTabVm.IsSelected = true;
            }
        }

        /// <summary>
        /// Resets the ribbon to factory settings only after the user confirms, then rebuilds the
        /// tree from the reset model.
        /// </summary>
        private void ExecuteResetSettingsCommand(object obj)
        {
            if (pageServices.ConfirmMessage(FrameMessages.ConfirmResetRibbon()))
            {
                ribbon.ResetToFactorySettings();
                InitializeCustomizedRibbonItems();
            }
        }

        private bool CanExecuteMoveItemUpCommand(object obj) =>
            selectedRibbonItem?.CanMoveUp ?? false;

        private void ExecuteMoveItemUpCommand(object obj)
        {
            selectedRibbonItem?.MoveUp();
        }

        private bool CanExecuteMoveItemDownCommand(object obj) =>
            selectedRibbonItem?.CanMoveDown ?? false;

        private void ExecuteMoveItemDownCommand(object obj)
        {
            selectedRibbonItem?.MoveDown();
        }

        private bool CanExecuteRemoveItemCommand(object obj) =>
            selectedRibbonItem?.CanDelete ?? false;

        /// <summary>
        /// Removes the selected node after moving the selection to its nearest sibling. The
        /// neighbour is chosen before the delete, while the node is still in its collection.
        /// </summary>
        private void ExecuteRemoveItemCommand(object obj)
        {
            if (selectedRibbonItem != null && selectedRibbonItem.CanDelete)
            {
                var itemToRemove = selectedRibbonItem;
                // NearestSiblingItem must be read before Delete, because afterwards the node is no
                // longer in its collection.
                var nextCandidate = itemToRemove.NearestSiblingItem;
                // Deselecting first clears selectedRibbonItem, and then selecting the neighbour
                // makes it current. If there is no neighbour, nothing is selected.
                itemToRemove.IsSelected = false;
                if (nextCandidate != null)
                {
                    nextCandidate.IsSelected = true;
                }
                itemToRemove.Delete();
            }
        }

        /// <summary>
        /// Requires a command chosen in the template list and a selection whose CanAddGroupItem is
        /// true, which holds only inside a custom group.
        /// </summary>
        private bool CanExecuteAddItemCommand(object obj) =>
            (Commands.SelectedItem?.Command != null) && (selectedRibbonItem?.CanAddGroupItem ?? false);

        private void ExecuteAddItemCommand(object obj)
        {
            var command = Commands.SelectedItem?.Command;
            var groupVm = selectedRibbonItem?.GroupContext;
            if ((command != null) && (groupVm != null) && groupVm.CanAddGroupItem)
            {
                groupVm.AddGroupItem(command, selectedRibbonItem);
            }
        }

        /// <summary>
        /// Keeps selectedRibbonItem in step with the tree. The last node to become selected wins,
        /// and a deselection clears it only when that node is the current one.
        /// </summary>
        private void OnCustomizedRibbonSelectionChanged(CustomizedRibbonItemViewModel selectedItem)
        {
            // The order of notifications does not matter. If B is selected while A is still
            // current, B becomes current, and A's later deselection leaves B in place.
            if (selectedItem.IsSelected)
            {
                selectedRibbonItem = selectedItem;
            }
            else if (ReferenceEquals(selectedRibbonItem, selectedItem))
            {
                selectedRibbonItem = null;
            }
        }

        private readonly RibbonViewModel ribbon;
        private readonly IProductVersion applicationVersion;
        private readonly ICustomizeRibbonPageServices pageServices;
        private readonly RelayCommand addItemCommand;
        private readonly RelayCommand removeItemCommand;
        private readonly RelayCommand moveItemUpCommand;
        private readonly RelayCommand moveItemDownCommand;
        private readonly RelayCommand resetSettingsCommand;
        private readonly RelayCommand importSettingsCommand;
        private readonly RelayCommand exportSettingsCommand;
        private readonly RelayCommand newTabCommand;
        private readonly RelayCommand newGroupCommand;
        private readonly RelayCommand renameItemCommand;
        private ObservableCollection<CustomizedRibbonItemViewModel> customizedRibbonItems;
        /// <summary>
        /// Tab-set wrappers in ribbon order. The collection is typed with the base item type so it
        /// can serve directly as the root collection; elements are cast back where needed. It is
        /// cleared on rebuild, never replaced.
        /// </summary>
        private readonly ObservableCollection<CustomizedRibbonItemViewModel> customizedTabSets =
            new ObservableCollection<CustomizedRibbonItemViewModel>();
        /// <summary>
        /// The node all commands act on. It is null when nothing is selected and reset on every
        /// rebuild.
        /// </summary>
        private CustomizedRibbonItemViewModel selectedRibbonItem;
        /// <summary>
        /// Starts as an empty list, so SelectedInitialTabIndex works before RebuildInitialTabs has
        /// run.
        /// </summary>
        private List<InitialTabViewModel> initialTabs = new List<InitialTabViewModel>();
    }
}
