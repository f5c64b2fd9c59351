/*
 * Builds WPF menu items and toolbar buttons for the platform-management host and attaches them to
 * the host's controls. The host supplies two lookup delegates that return a MenuItem or a ToolBar
 * by key. Every add path calls them at the moment it runs and adds nothing when a delegate is
 * unset or returns null. Each entry gets a command from AppCommands, a localized tooltip from
 * Resources, and an icon loaded from a relative path built from the command's numeric id.
 * MergeMenuResource chooses fixed items by menu id, while AddToolbarResource creates one button
 * for each id in the array it receives.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using torneTec.FirmwareManager.Gui.Properties;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// This class handles resources for menus and toolbars.
    /// </summary>
    public sealed class ResourceManager : IMenuResource, IToolbarResource
    {
        /// <summary>
        /// Fuctor to get a pointer to the PlatformManagement's WPF tools menu.
        /// </summary>
        public Func<string, MenuItem> MenuItemGetterFunctor { get; set; }

        /// <summary>
        /// Fuctor to get a pointer to the PlatformManagement's WPF toolbars.
        /// </summary>
        public Func<string, ToolBar> ToolbarGetterFunctor { get; set; }

        /// <summary>
        /// Asks the menu delegate for the "ToolsMenu" key and returns null when no delegate is set,
        /// so callers must check the result before adding items.
        /// </summary>
        private MenuItem GetToolsMenu()
        {
            MenuItem mi = null;
            // Without this guard, a host that never assigned the delegate would cause a
            // NullReferenceException here instead of getting a null result.
            if (this.MenuItemGetterFunctor != null)
            {
                mi = this.MenuItemGetterFunctor.Invoke("ToolsMenu");
            }

            return mi;
        }

        /// <summary>
        /// Follows the same pattern as GetToolsMenu, using the "toolBarPlatform" key on the toolbar
        /// delegate.
        /// </summary>
        private ToolBar GetPlatformToolbar()
        {
            ToolBar tb = null;
            if (this.ToolbarGetterFunctor != null)
            {
                tb = this.ToolbarGetterFunctor.Invoke("toolBarPlatform");
            }

            return tb;
        }

        /// <summary>
        /// Maps a command id to its localized tooltip. Any id outside the six listed commands gets
        /// an empty string, so a button for an unknown id is still built but shows no tooltip text.
        /// </summary>
        private static string GetToolTipText(int command)
        {
            string tooltip;

            // The parameter is compared against CommandId values cast to int, so callers holding
            // uint ids must convert them first, as AddToolbarResource does.
            switch (command)
            {
                case (int)CommandId.RegisterPlatform:
                    tooltip = Resources.ToolTipRegisterPlatform;
                    break;
                case (int)CommandId.RefreshInterfaceConnections:
                    tooltip = Resources.ToolTipRefreshInterfaceConnections;
                    break;
                case (int)CommandId.RefreshPlatformConfiguration:
                    tooltip = Resources.ToolTipRefreshPlatformConfiguration;
                    break;
                case (int)CommandId.ManageRecentPlatformConfiguration:
                    tooltip = Resources.ToolTipManageRecentPlatformConfiguration;
                    break;
                case (int)CommandId.ClearSystem:
                    tooltip = Resources.ToolTipClearSystem;
                    break;
                case (int)CommandId.CreateSupportInfo:
                    tooltip = Resources.ToolTipCreateSupportInfo;
                    break;
                default:
                    tooltip = string.Empty;
                    break;
            }

            return tooltip;
        }

        /// <summary>
        /// Returns the AppCommands command for an id, matching GetToolTipText case for case.
        /// Unknown ids return null, which leaves the control with no command bound. Adding a new
        /// command id means extending both switches.
        /// </summary>
        private static ICommand GetCommand(int command)
        {
            ICommand cmd;

            switch (command)
            {
                case (int)CommandId.RegisterPlatform:
                    cmd = AppCommands.RegisterPlatform;
                    break;
                case (int)CommandId.RefreshInterfaceConnections:
                    cmd = AppCommands.RefreshInterfaceConnections;
                    break;
                case (int)CommandId.RefreshPlatformConfiguration:
                    cmd = AppCommands.RefreshPlatformConfiguration;
                    break;
                case (int)CommandId.ManageRecentPlatformConfiguration:
                    cmd = AppCommands.ManageRecentPlatformConfiguration;
                    break;
                case (int)CommandId.ClearSystem:
                    cmd = AppCommands.ClearSystem;
                    break;
                case (int)CommandId.CreateSupportInfo:
                    cmd = AppCommands.CreateSupportInfo;
                    break;
                default:
                    cmd = null;
                    break;
            }

            return cmd;
        }

        /// <summary>
        /// Called to register quick menu resources.
        /// </summary>
        /// <param name="menuId">ID of the quick menu.</param>
        public void AddMenuResource(int menuId)
        {
            // Quick menus receive the same items as merged menus. Each call creates and appends
            // new MenuItems, so calling both methods for the same id adds the entries twice.
            this.MergeMenuResource(menuId);
        }

        /// <summary>
        /// Called to register menu resources.
        /// </summary>
        /// <param name="menuId">ID of the menu.</param>
        public void MergeMenuResource(int menuId)
        {
            // Every recognized menu id adds its items to the one shared tools menu, not to a menu
            // of its own. Unrecognized ids are ignored. For example, PlatformMenu adds two items,
            // register first and then manage-recent.
            switch (menuId)
            {
                case (int)MenuId.TaskMenu:
                    // When no delegate is assigned, nothing is added for this menu id.
                    if (this.MenuItemGetterFunctor != null)
                    {
                        var tm = this.GetToolsMenu();
                        if (tm != null)
                        {
                            // Tag holds the CommandId enum value here, whereas toolbar buttons
                            // store the raw uint id in their Tag.
                            var refreshPlatformMenuItem = new MenuItem
                            {
                                Name = "refreshPlatformsMenuItem",
                                Tag = CommandId.RefreshPlatformConfiguration,
                                ToolTip = GetToolTipText((int)CommandId.RefreshPlatformConfiguration),
                                Command = AppCommands.RefreshPlatformConfiguration
                            };

                            // The icon path is the command's numeric value followed by ".png"
                            // under Resources; an id of 3, for instance, gives "Resources\3.png".
                            // This numbering must match the image files that ship with the
                            // application.
                            var resourcePath = string.Format("Resources\\{0}.png", (int)CommandId.RefreshPlatformConfiguration);
                            refreshPlatformMenuItem.Icon = CreateImage(resourcePath);

                            // The item is appended at the end of the tools menu, after whatever
                            // the host or earlier calls have already placed there.
                            tm.Items.Add(refreshPlatformMenuItem);
                        }
                    }
                    break;
                case (int)MenuId.PlatformMenu:
                    if (this.MenuItemGetterFunctor != null)
                    {
                        var tm = this.GetToolsMenu();
                        if (tm != null)
                        {
                            var registerMenuItem = new MenuItem
                            {
                                Name = "registerMenuItem",
                                Tag = CommandId.RegisterPlatform,
                                ToolTip = GetToolTipText((int)CommandId.RegisterPlatform),
                                Command = AppCommands.RegisterPlatform
                            };

                            // Each item builds its own path and Image, because a WPF element can
                            // have only one parent and so cannot be shared between items.
                            var registerResourcePath = string.Format("Resources\\{0}.png", (int)CommandId.RegisterPlatform);
                            registerMenuItem.Icon = CreateImage(registerResourcePath);

                            // The register item is added before the manage-recent item, which sets
                            // their order in the menu.
                            tm.Items.Add(registerMenuItem);

                            var recentMenuItem = new MenuItem
                            {
                                Name = "manageRecentMenuItem",
                                Tag = CommandId.ManageRecentPlatformConfiguration,
                                ToolTip = GetToolTipText((int)CommandId.ManageRecentPlatformConfiguration),
                                Command = AppCommands.ManageRecentPlatformConfiguration
                            };

                            var recentResourcePath = string.Format("Resources\\{0}.png", (int)CommandId.ManageRecentPlatformConfiguration);
                            recentMenuItem.Icon = CreateImage(recentResourcePath);

                            tm.Items.Add(recentMenuItem);
                        }
                    }
                    break;
                case (int)MenuId.InterfaceMenu:
                    if (this.MenuItemGetterFunctor != null)
                    {
                        var tm = this.GetToolsMenu();
                        if (tm != null)
                        {
                            var refreshIFsMenuItem = new MenuItem
                            {
                                Name = "refreshIFConnectionsMenuItem",
                                Tag = CommandId.RefreshInterfaceConnections,
                                ToolTip = GetToolTipText((int)CommandId.RefreshInterfaceConnections),
                                Command = AppCommands.RefreshInterfaceConnections
                            };

                            var resourcePath = string.Format("Resources\\{0}.png", (int)CommandId.RefreshInterfaceConnections);
                            refreshIFsMenuItem.Icon = CreateImage(resourcePath);

                            tm.Items.Add(refreshIFsMenuItem);
                        }
                    }
                    break;
                case (int)MenuId.SupportMenu:
                    if (this.MenuItemGetterFunctor != null)
                    {
                        var tm = this.GetToolsMenu();
                        if (tm != null)
                        {
                            var createSupportMenuItem = new MenuItem
                            {
                                Name = "createSupportInfoMenuItem",
                                Tag = CommandId.CreateSupportInfo,
                                ToolTip = GetToolTipText((int)CommandId.CreateSupportInfo),
                                Command = AppCommands.CreateSupportInfo
                            };

                            // Support info follows the same pattern: one item whose icon file is
                            // named after its command id.
                            var resourcePath = string.Format("Resources\\{0}.png", (int)CommandId.CreateSupportInfo);
                            createSupportMenuItem.Icon = CreateImage(resourcePath);

                            tm.Items.Add(createSupportMenuItem);
                        }
                    }
                    break;
                case (int)MenuId.SessionMenu:
                    if (this.MenuItemGetterFunctor != null)
                    {
                        var tm = this.GetToolsMenu();
                        if (tm != null)
                        {
                            var clearSystemItem = new MenuItem
                            {
                                Name = "clearSystemMenuItem",
                                Tag = CommandId.ClearSystem,
                                ToolTip = GetToolTipText((int)CommandId.ClearSystem),
                                Command = AppCommands.ClearSystem,
                            };

                            var resourcePath = string.Format("Resources\\{0}.png", (int)CommandId.ClearSystem);
                            // Setting Icon after the initializer has no effect on order; the item
                            // is not visible until the Add call below.
                            clearSystemItem.Icon = CreateImage(resourcePath);

                            tm.Items.Add(clearSystemItem);
                        }
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Wraps a bitmap loaded from a relative URI in a new Image control. Each caller receives a
        /// fresh Image, as menu icons and button content need separate elements.
        /// </summary>
        private static Image CreateImage(string resourcePath)
        {
            var image = new Image();

            var bitmapImage = new BitmapImage();
            // BitmapImage accepts UriSource only between BeginInit and EndInit; EndInit then
            // starts loading from the source set in between.
            bitmapImage.BeginInit();
            // The URI is relative, so it resolves against the application's base location rather
            // than being an absolute file path.
            bitmapImage.UriSource = new Uri(resourcePath, UriKind.Relative);
            bitmapImage.EndInit();

            image.Source = bitmapImage;

            return image;

        }

        /// <summary>
        /// This method adds buttons to a PlatformManagement toolbar.
        /// </summary>
        public void AddToolbarResource(int toolbarId, int titleId, uint[] buttonIds, Guid toolbarIdentifier)
        {
            // Only the platform toolbar id is handled, and any other id adds nothing. titleId and
            // toolbarIdentifier do not affect which buttons are created.
            if (toolbarId == (int)ToolbarId.PlatformToolbar)
            {
                if (this.ToolbarGetterFunctor != null)
                {
                    // Looks the toolbar up directly through the delegate, using the same key as
                    // GetPlatformToolbar.
                    var wpfToolBar = this.ToolbarGetterFunctor.Invoke("toolBarPlatform");
                    if (wpfToolBar != null)
                    {
                        // Creates one button for each array entry, in array order. Duplicate ids
                        // produce duplicate buttons with the same Name, and a null array throws
                        // when foreach starts.
                        foreach (var cmdId in buttonIds)
                        {
                            var button = new Button();

                            // The uint id is formatted directly, so the resulting path matches the
                            // int-based menu icon paths for any id that fits in an int.
                            var resourcePath = string.Format("Resources\\{0}.png", cmdId);
                            button.Content = CreateImage(resourcePath);

                            button.Tag = cmdId;
                            // Convert.ToInt32 throws OverflowException for values above
                            // int.MaxValue, so toolbar ids must stay within int range.
                            button.ToolTip = GetToolTipText(Convert.ToInt32(cmdId));
                            button.Command = GetCommand(Convert.ToInt32(cmdId));
                            // The name is "button" followed by the id, for example "button5",
                            // which keeps it a valid WPF element name.
                            button.Name = string.Format("button{0}", cmdId);
                            // Because the button is not focusable, clicking it does not take
                            // keyboard focus away from the element that had it.
                            button.Focusable = false;
                            wpfToolBar.Items.Add(button);
                        }
                    }
                }
            }
        }    

       /// <summary>
       /// This method adds buttons to a PlatformManagement toolbar.
       /// </summary>
        public void AddToolbarResource2(int toolbarId, int titleId)
        {
            // Any id other than the platform toolbar is ignored here as well as inside
            // AddToolbarResource.
            if (toolbarId == (int)ToolbarId.PlatformToolbar)
            {
                // Supplies a fixed button order: register, refresh configuration, refresh
                // interface connections, manage recent, clear system, then support info. The ids
                // are cast to uint to fit the array type, and AddToolbarResource converts them
                // back to int for the tooltip and command lookups.
                this.AddToolbarResource(toolbarId, titleId, new uint[] { (uint)CommandId.RegisterPlatform, (uint)CommandId.RefreshPlatformConfiguration, (uint)CommandId.RefreshInterfaceConnections,(uint)CommandId.ManageRecentPlatformConfiguration,(uint)CommandId.ClearSystem, (uint)CommandId.CreateSupportInfo}, new Guid("5469CAFD-0893-4c8a-8093-506D1E82CA75"));
            }
        }
    }
}
