// We do not follow StyleCop rules that are part of several Usings... in several namepaces
using System.Xml;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.Views;

// ReSharper disable once CheckNamespace
namespace torneTec.Common.Windows.Frame.ViewModels
{
    // note: ensure this class does not implement ICloseable to avoid "closing" unrelated ui_config files
    internal class UiConfigReader
    {
        /// <summary>
        /// Stack of the item containers that are currently open. Each &lt;controls&gt; pushes
        /// currentMenuItems and each &lt;/controls&gt; pops it, so CurrentItems always names the
        /// innermost open &lt;controls&gt;. For example,
        /// &lt;ribbongroup&gt;&lt;controls&gt;&lt;menubutton&gt;&lt;controls&gt; leaves the
        /// sub-menu on top of the group; its &lt;/controls&gt; makes the group the target again.
        /// </summary>
        private readonly Stack<IMenuItemsViewModel> currentControls = new();
        /// <summary>
        /// When set, &lt;button&gt; and &lt;separator&gt; go to the backstage instead of
        /// CurrentItems. It is set by &lt;backstage&gt; and cleared by &lt;/backstage&gt;.
        /// </summary>
        private BackstageViewModel currentBackstage;
        /// <summary>
        /// Contextual tab set that receives new ribbon tabs. While this is null, tabs go to the
        /// ribbon's default tab set.
        /// </summary>
        private RibbonTabSetViewModel currentRibbonTabSet;
        /// <summary>
        /// Open ribbon tab. It is used to reject nested &lt;ribbontab&gt; elements and to give
        /// &lt;ribbongroup&gt; its parent.
        /// </summary>
        private RibbonTabViewModel currentRibbonTab;
        /// <summary>
        /// Container that the next &lt;controls&gt; element will push. Groups, menu buttons, split
        /// buttons, sub-menus, button groups, the quick access bar and the customization area set
        /// it. Closing several of these elements resets it to null.
        /// </summary>
        private IMenuItemsViewModel currentMenuItems;
        /// <summary>
        /// Open &lt;contextmenu&gt;. &lt;menuitemgroup&gt; entries are added to it, and they are
        /// only accepted while it is set.
        /// </summary>
        private ContextMenuConfiguration currentContextMenuConfiguration;

        /// <summary>
        /// All parsing happens inside this constructor. Read creates the instance and discards it,
        /// and the instance's state exists only for one pass over the stream.
        /// </summary>
        private UiConfigReader(ApplicationModel applicationModel, IConfiguration configuration, IMessageHandler messageHandler, IShutdown shutdown)
        {
            Log.Info("Reading UI configuration...");
            this.Application = applicationModel;
            using (Stream configStream = configuration.CreateUiConfigStream())
            {
                // A null stream leaves the UI unconfigured. Startup is cancelled and the
                // constructor returns without parsing anything.
                if (configStream == null)
                {
                    Log.Error("Cannot create UI configuration stream");
                    messageHandler.Log(FrameMessages.CannotStartApplication(Resource.CannotReadUiConfigError));
                    shutdown.CancelStartup(ShutdownReason.NoUiConfig);
                    return;
                }

                // Every exception during parsing ends up in the catch below. This includes the
                // XmlExceptions thrown by the structure checks in this class. The catch turns them
                // all into the same startup cancellation, with the exception message attached as a
                // child message. Elements handled before the failure are not removed again.
                try
                {
                    // Comments, processing instructions and whitespace are skipped, so the loop
                    // sees essentially only Element and EndElement nodes. CheckCharacters = false
                    // means characters outside the XML character range are not rejected.
                    var readerSettings = new XmlReaderSettings
                                             {
                                                 CheckCharacters = false,
                                                 IgnoreComments = true,
                                                 IgnoreProcessingInstructions = true,
                                                 IgnoreWhitespace = true,
                                             };
                    using (XmlReader reader = XmlReader.Create(configStream, readerSettings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    // XmlReader raises no EndElement for a self-closing element
                                    // such as <button/>. StartElement therefore closes such
                                    // elements itself.
                                    this.StartElement(reader);
                                    break;
                                case XmlNodeType.EndElement:
                                    this.EndElement(reader);
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Exception("Cannot read UI configuration.", ex);
                    IMessageInfo msg = FrameMessages.CannotStartApplication(Resource.CannotReadUiConfigError);
                    msg.AddChild(FrameMessages.GenericError(ex.Message));
                    messageHandler.Log(msg);
                    shutdown.CancelStartup(ShutdownReason.NoUiConfig);
                }
            }
        }

        private ApplicationModel Application { get; }

        private MainWindowViewModel MainWindow
        {
            get { return this.Application.MainWindow; }
        }

        private RibbonViewModel Ribbon
        {
            get { return this.MainWindow.Ribbon; }
        }

        /// <summary>
        /// Target container for plain controls. It fails with an XmlException when a control
        /// appears outside any &lt;controls&gt; block.
        /// </summary>
        private IMenuItemsViewModel CurrentItems
        {
            get
            {
                if (this.currentControls.Count == 0)
                {
                    throw new XmlException("Control outside of <controls>");
                }
                return this.currentControls.Peek();
            }
        }

        internal static void Read(ApplicationModel applicationModel, IConfiguration configuration, IMessageHandler messageHandler, IShutdown shutdown)
        {
            Guard.NotNull(applicationModel, "applicationModel");
            Guard.NotNull(configuration, "configuration");
            Guard.NotNull(messageHandler, "messageHandler");
            Guard.NotNull(shutdown, "shutdown");

            new UiConfigReader(applicationModel, configuration, messageHandler, shutdown);
        }

        private static void AddBackstageSeparator(BackstageViewModel backstage)
        {
            backstage.AddSeparator();
        }

        /// <summary>
        /// This only ever clears Visible. An absent attribute or visible="true" leaves the
        /// command's current visibility as it is.
        /// </summary>
        private static void GetCommandAttributes(FrameCommand command, XmlReader reader)
        {
            if (!reader.GetBoolean("visible", true))
            {
                command.Visible = false;
            }
        }

        private static void GetRibbonControlAttributes(RibbonControl control, XmlReader reader)
        {
            if (!reader.GetBoolean("visible", true))
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// Each attribute overwrites the control's value only when it is present, so defaults from
        /// the control or its command survive. Style must stay last because each match returns
        /// early. The style values are compared case-insensitively under the current culture:
        /// "small" gives SmallWithText and "smallicon" gives SmallWithoutText. An unknown value,
        /// such as "huge", is only logged.
        /// </summary>
        private static void GetControlAttributes(MenuControlViewModel control, XmlReader reader)
        {
            string attributeValue;
            if ((attributeValue = reader.GetNormalizedAttribute("caption")) != null)
            {
                control.Caption = attributeValue;
            }
            if ((attributeValue = reader.GetNormalizedAttribute("tooltip")) != null)
            {
                control.Tooltip = attributeValue;
            }
            if ((attributeValue = reader.GetNormalizedAttribute("description")) != null)
            {
                control.Description = attributeValue;
            }
            if ((attributeValue = reader.GetNormalizedAttribute("helpid")) != null)
            {
                control.HelpId = attributeValue;
            }
            if ((attributeValue = reader.GetNormalizedAttribute("keyboardtip")) != null)
            {
                control.KeyTip = attributeValue;
            }
            if ((attributeValue = reader.GetNormalizedAttribute("iconid")) != null)
            {
                control.IconId = attributeValue;
            }
            if ((attributeValue = reader.GetNormalizedAttribute("style")) != null)
            {
                if (attributeValue.Equals("auto", StringComparison.CurrentCultureIgnoreCase))
                {
                    control.Style = RibbonControlStyle.Auto;
                    return;
                }
                if (attributeValue.Equals("large", StringComparison.CurrentCultureIgnoreCase))
                {
                    control.Style = RibbonControlStyle.Large;
                    return;
                }
                if (attributeValue.Equals("small", StringComparison.CurrentCultureIgnoreCase))
                {
                    control.Style = RibbonControlStyle.SmallWithText;
                    return;
                }
                if (attributeValue.Equals("smallicon", StringComparison.CurrentCultureIgnoreCase))
                {
                    control.Style = RibbonControlStyle.SmallWithoutText;
                    return;
                }
                Log.Warning("Unknown ribbon control style in UIConfig, ignored: " + attributeValue);
            }
        }

        /// <summary>
        /// Colors are wrapped in new SolidColorBrush instances. An empty or missing text keeps the
        /// pane's pattern. Enabled is always assigned, defaulting to true. Width is applied only
        /// when it is positive, so width="0" or a negative width keeps the pane's own width.
        /// </summary>
        private static void AddStatusBarPaneAttributes(XmlReader reader, StatusBarPaneViewModel pane)
        {
            Color? color = reader.GetColor("color");
            if (color.HasValue)
            {
                pane.TextColor = new SolidColorBrush(color.Value);
            }
            color = reader.GetColor("bgcolor");
            if (color.HasValue)
            {
                pane.Background = new SolidColorBrush(color.Value);
            }
            string text = reader.GetAttribute("text");
            if (!string.IsNullOrEmpty(text))
            {
                pane.Pattern = text;
            }
            pane.Enabled = reader.GetBoolean("enabled", true);
            int width = reader.GetAttribute("width", 0);
            if (width > 0)
            {
                pane.Width = width;
            }
        }

        /// <summary>
        /// Dispatches on the element name. Names that are not listed, including the document's root
        /// element, are silently ignored. Elements that merely scope others (for example
        /// &lt;quickaccessbar&gt;) only set state here; the matching EndElement clears it.
        /// </summary>
        private void StartElement(XmlReader reader)
        {
            switch (reader.Name)
            {
                case "button":
                    // Inside <backstage>, buttons are added directly to the backstage and need no
                    // <controls> block. Elsewhere, they go to CurrentItems.
                    if (this.currentBackstage != null)
                    {
                        this.AddBackstageButton(reader, this.currentBackstage);
                    }
                    else
                    {
                        this.AddRibbonButton(reader);
                    }
                    break;
                case "menubutton":
                    this.AddRibbonMenuButton(reader);
                    break;
                case "menu":
                    this.AddRibbonSubMenu(reader);
                    break;
                case "splitbutton":
                    this.AddRibbonSplitButton(reader);
                    break;
                case "splitpopupbutton":
                    this.AddRibbonSplitPopupButton(reader);
                    break;
                case "expander":
                    this.AddRibbonMenuExpander(reader);
                    break;
                case "label":
                    this.AddRibbonLabel(reader);
                    break;
                case "editbox":
                    this.AddRibbonEditBox(reader);
                    break;
                case "combobox":
                    this.AddRibbonComboBox(reader);
                    break;
                case "checkbox":
                    this.AddRibbonButton(reader, MenuButtonViewModel.MenuButtonType.CheckBox);
                    break;
                case "radiobutton":
                    this.AddRibbonButton(reader, MenuButtonViewModel.MenuButtonType.RadioButton);
                    break;
                case "separator":
                    if (this.currentBackstage != null)
                    {
                        AddBackstageSeparator(this.currentBackstage);
                    }
                    else
                    {
                        this.AddRibbonSeparator();
                    }
                    break;
                case "controls":
                    // <controls> is valid only right after an element that set currentMenuItems.
                    // It then makes that container the target for the controls nested inside it.
                    if (this.currentMenuItems != null)
                    {
                        this.currentControls.Push(this.currentMenuItems);
                    }
                    else
                    {
                        throw new XmlException("<controls> out of scope.");
                    }
                    break;
                case "buttongroup":
                    this.AddRibbonButtonGroup();
                    break;
                case "ribbongroup":
                    this.AddRibbonGroup(reader);
                    break;
                case "ribbontab":
                    this.AddRibbonTab(reader);
                    break;
                case "contextualribbontabset":
                    this.AddContextualRibbonTabSet(reader);
                    break;
                case "backstagetab":
                    this.AddBackstageTab(reader);
                    break;
                case "variable":
                    this.AddApplicationVariable(reader);
                    break;
                case "textpane":
                    this.AddStatusBarTextPane(reader);
                    break;
                case "progresspane":
                    this.AddStatusBarProgressPane(reader);
                    break;
                case "quickaccessbar":
                    this.currentMenuItems = this.Ribbon.QuickAccessBar;
                    break;
                case "customization":
                    this.currentMenuItems = this.Ribbon.CustomizationControls;
                    break;
                case "backstage":
                    this.AddBackstage(reader);
                    break;
                case "viewset":
                    this.AddViewSet(reader);
                    break;
                case "menuitemgroup":
                    this.AddContextMenuItemGroup(reader);
                    break;
                case "contextmenu":
                    this.AddContextMenu(reader);
                    break;
                case "titlebar":
                    // A missing left attribute sets the pattern to an empty string rather than
                    // keeping the previous pattern.
                    string pattern = reader.GetNormalizedAttribute("left") ?? string.Empty;
                    this.MainWindow.Caption.Pattern = pattern;
                    break;
            }

            // For a self-closing element, the reader is still positioned on the same node, so
            // reader.Name in EndElement is this element's name and its scope is closed at once.
            if (reader.IsEmptyElement)
            {
                this.EndElement(reader);
            }
        }

        /// <summary>
        /// Closes the scope opened by the matching start element. Most cases reset a "current"
        /// field to null rather than restoring an outer value. Element names not listed here need
        /// no cleanup.
        /// </summary>
        private void EndElement(XmlReader reader)
        {
            switch (reader.Name)
            {
                case "controls":
                    // More </controls> than <controls> is a structural error. Checking the count
                    // first keeps Pop from throwing an InvalidOperationException instead of an
                    // XmlException.
                    if (this.currentControls.Count == 0)
                    {
                        throw new XmlException("Mismatched <controls>.");
                    }
                    this.currentControls.Pop();
                    break;
                case "menu":
                case "menubutton":
                case "buttongroup":
                    this.currentMenuItems = null;
                    break;
                case "ribbongroup":
                    this.currentMenuItems = null;
                    break;
                case "contextmenu":
                    this.currentContextMenuConfiguration = null;
                    break;
                case "ribbontab":
                    this.currentRibbonTab = null;
                    break;
                case "contextualribbontabset":
                    this.currentRibbonTabSet = null;
                    break;
                case "quickaccessbar":
                    this.currentMenuItems = null;
                    break;
                case "customization":
                    this.currentMenuItems = null;
                    break;
                case "backstage":
                    this.currentBackstage = null;
                    break;
            }
        }

        private void AddContextMenu(XmlReader reader)
        {
            string key = reader.GetRequiredAttribute("key");
            this.currentContextMenuConfiguration = this.Application.AddMenuConfiguration(key);
        }

        /// <summary>
        /// Item groups belong to the enclosing &lt;contextmenu&gt;. Outside one, the element is
        /// rejected instead of being dropped.
        /// </summary>
        private void AddContextMenuItemGroup(XmlReader reader)
        {
            if (this.currentContextMenuConfiguration == null)
            {
                throw new XmlException("<menuitemgroup> out of <contextmenu>.");
            }

            string name = reader.GetRequiredAttribute("name");
            this.currentContextMenuConfiguration.AddItemGroup(name);
        }

        /// <summary>
        /// The backstage itself is taken from the ribbon; only its caption and key tip are
        /// configured here. KeyTip is assigned even when the attribute is missing, in which case it
        /// is set to null.
        /// </summary>
        private void AddBackstage(XmlReader reader)
        {
            this.currentBackstage = this.Ribbon.Backstage;
            this.currentBackstage.Caption = reader.GetRequiredAttribute("caption");
            this.currentBackstage.KeyTip = reader.GetNormalizedAttribute("keyboardtip");
        }

        /// <summary>
        /// Tabs are keyed by commandid, which must be unique within the backstage. Visible defaults
        /// to true and IsDefaultTab defaults to false. The caption is applied only when given, so
        /// the tab otherwise keeps whatever caption AddTab produced.
        /// </summary>
        private void AddBackstageTab(XmlReader reader)
        {
            if (this.currentBackstage == null)
            {
                throw new XmlException("<backstagetab> out of <backstage>.");
            }

            string commandId = reader.GetRequiredAttribute("commandid");
            if (!this.currentBackstage.IsUniqueTabId(commandId))
            {
                throw new XmlException("Backstage tab ID is not unique: " + commandId);
            }
            BackstageWindowViewModel backstageWindowViewModel = this.currentBackstage.AddTab(commandId);
            string caption = reader.GetNormalizedAttribute("caption");
            if (caption != null)
            {
                backstageWindowViewModel.Caption = caption;
            }
            backstageWindowViewModel.KeyTip = reader.GetNormalizedAttribute("keyboardtip");
            backstageWindowViewModel.Visible = reader.GetBoolean("visible", true);
            backstageWindowViewModel.IsDefaultTab = reader.GetBoolean("defaulttab", false);
        }

        /// <summary>
        /// The button view model is created here and handed to the backstage, bypassing
        /// CurrentItems. This is why backstage buttons work without a &lt;controls&gt; block.
        /// </summary>
        private void AddBackstageButton(XmlReader reader, BackstageViewModel backstage)
        {
            FrameCommand command = this.GetCommand(reader);
            GetCommandAttributes(command, reader);
            var menuButtonViewModel = new MenuButtonViewModel(command, this.Application.Icons);
            GetControlAttributes(menuButtonViewModel, reader);
            backstage.AddButton(menuButtonViewModel);
        }

        /// <summary>
        /// &lt;button&gt;, &lt;checkbox&gt; and &lt;radiobutton&gt; all share this method. Only the
        /// button type differs, and it defaults to a plain button. The command attributes are
        /// applied to the command before the button is added. The control attributes are applied to
        /// the new view model afterwards.
        /// </summary>
        private void AddRibbonButton(XmlReader reader, MenuButtonViewModel.MenuButtonType buttonType = MenuButtonViewModel.MenuButtonType.PlainButton)
        {
            FrameCommand command = this.GetCommand(reader);
            GetCommandAttributes(command, reader);
            MenuButtonViewModel obj = this.CurrentItems.AddButton(command);
            obj.ButtonType = buttonType;
            GetControlAttributes(obj, reader);
        }

        /// <summary>
        /// The new sub-menu becomes currentMenuItems, so a following &lt;controls&gt; fills its
        /// drop-down items.
        /// </summary>
        private void AddRibbonMenuButton(XmlReader reader)
        {
            FrameCommand command = this.GetCommand(reader);
            GetCommandAttributes(command, reader);
            SubMenuViewModel obj = this.CurrentItems.AddSubMenu(command);
            GetControlAttributes(obj, reader);
            this.currentMenuItems = obj;
        }


        /// <summary>
        /// Like a menu button, the split button becomes currentMenuItems, so its drop-down part can
        /// be filled through a nested &lt;controls&gt;.
        /// </summary>
        private void AddRibbonSplitButton(XmlReader reader)
        {
            FrameCommand command = this.GetCommand(reader);
            GetCommandAttributes(command, reader);
            SplitButtonViewModel obj = this.CurrentItems.AddSplitButton(command);
            GetControlAttributes(obj, reader);
            this.currentMenuItems = obj;
        }

        /// <summary>
        /// The popup content comes from the ribbon's control registry, looked up by the command's
        /// ID. The button then wraps that command together with the popup content.
        /// </summary>
        private void AddRibbonSplitPopupButton(XmlReader reader)
        {
            FrameCommand command = this.GetCommand(reader);
            PopupButtonControl popupButtonControl = this.Ribbon.Controls.GetPopupButtonControl(command.CommandID);
            GetCommandAttributes(command, reader);
            GetControlAttributes(this.CurrentItems.AddSplitPopupButton(command, popupButtonControl), reader);
        }

        /// <summary>
        /// commandid is optional here. Without it, or when no command is resolved for it, the
        /// sub-menu is created with a null command and the element must then carry a caption. The
        /// return value of that caption lookup is discarded; the caption itself reaches the
        /// sub-menu through GetControlAttributes.
        /// </summary>
        private void AddRibbonSubMenu(XmlReader reader)
        {
            FrameCommand frameCommand = null;
            string commandId = reader.GetNormalizedAttribute("commandid");
            if (commandId != null)
            {
                frameCommand = this.Application.GetCommandForConfiguration(commandId);
            }

            if (frameCommand == null)
            {
                reader.GetRequiredAttribute("caption");
            }
            else
            {
                GetCommandAttributes(frameCommand, reader);
            }
            SubMenuViewModel submenu = this.CurrentItems.AddSubMenu(frameCommand);
            GetControlAttributes(submenu, reader);
            this.currentMenuItems = submenu;
        }

        /// <summary>
        /// A button group takes no attributes. It only becomes the container that a nested
        /// &lt;controls&gt; fills.
        /// </summary>
        private void AddRibbonButtonGroup()
        {
            this.currentMenuItems = this.CurrentItems.AddButtonGroup();
        }

        /// <summary>
        /// The expander is looked up in the ribbon's control registry by commandid. A null result
        /// from AddMenuExpander means the current container cannot hold an expander, and this is
        /// reported as out of scope.
        /// </summary>
        private void AddRibbonMenuExpander(XmlReader reader)
        {
            string commandId = reader.GetRequiredAttribute("commandid");
            MenuExpander menu = this.Ribbon.Controls.GetMenuExpander(commandId);
            MenuExpanderViewModel menuExpanderViewModel = this.CurrentItems.AddMenuExpander(menu);
            if (menuExpanderViewModel == null)
            {
                throw new XmlException("<expander> out of scope.");
            }

            string caption;
            if ((caption = reader.GetNormalizedAttribute("caption")) != null)
            {
                menuExpanderViewModel.Caption = caption;
            }
        }

        /// <summary>
        /// Visibility is applied to the shared EditBox control, while the caption and other display
        /// attributes go to the view model. A null view model means the container does not accept
        /// edit boxes. A width of 0 or less keeps the default width.
        /// </summary>
        private void AddRibbonEditBox(XmlReader reader)
        {
            string commandId = reader.GetRequiredAttribute("commandid");
            EditBox editBox = this.Ribbon.Controls.GetEditBox(commandId);
            GetRibbonControlAttributes(editBox, reader);
            EditBoxViewModel editBoxViewModel = this.CurrentItems.AddEditBox(editBox);
            if (editBoxViewModel == null)
            {
                throw new XmlException("<editbox> out of scope.");
            }

            GetControlAttributes(editBoxViewModel, reader);
            int width = reader.GetAttribute("width", 0);
            if (width > 0)
            {
                editBoxViewModel.Width = width;
            }
        }

        /// <summary>
        /// The same pattern as the edit box. The three sizes reuse one variable, and each is
        /// applied only when positive: width="120" sets Width, while dropdownheight="0" keeps the
        /// default drop-down height.
        /// </summary>
        private void AddRibbonComboBox(XmlReader reader)
        {
            string commandId = reader.GetRequiredAttribute("commandid");
            ComboBox comboBox = this.Ribbon.Controls.GetComboBox(commandId);
            GetRibbonControlAttributes(comboBox, reader);
            ComboBoxViewModel comboBoxViewModel = this.CurrentItems.AddComboBox(comboBox);
            if (comboBoxViewModel == null)
            {
                throw new XmlException("<combobox> out of scope.");
            }

            GetControlAttributes(comboBoxViewModel, reader);
            int size = reader.GetAttribute("width", 0);
            if (size > 0)
            {
                comboBoxViewModel.Width = size;
            }

            size = reader.GetAttribute("dropdownwidth", 0);
            if (size > 0)
            {
                comboBoxViewModel.DropDownWidth = size;
            }

            size = reader.GetAttribute("dropdownheight", 0);
            if (size > 0)
            {
                comboBoxViewModel.DropDownHeight = size;
            }
        }

        private void AddRibbonLabel(XmlReader reader)
        {
            string caption = reader.GetRequiredAttribute("caption");
            this.CurrentItems.AddLabel(caption);
        }

        /// <summary>
        /// Separators outside the backstage go to CurrentItems and therefore also require an open
        /// &lt;controls&gt; block.
        /// </summary>
        private void AddRibbonSeparator()
        {
            this.CurrentItems.AddSeparator();
        }

        /// <summary>
        /// Only one ribbon tab may be open at a time. Both id and caption are required, and the id
        /// must be unique across the ribbon. The tab goes into the open contextual tab set if there
        /// is one, otherwise into the default tab set. Visible defaults to true.
        /// </summary>
        private void AddRibbonTab(XmlReader reader)
        {
            if (this.currentRibbonTab != null)
            {
                throw new XmlException("Nested <ribbontab>.");
            }
            string id = reader.GetRequiredAttribute("id");
            string caption = reader.GetRequiredAttribute("caption");
            if (!this.Ribbon.IsUniqueTabId(id))
            {
                throw new XmlException("Ribbon tab ID is not unique: " + id);
            }

            RibbonTabSetViewModel tabSetViewModel = this.currentRibbonTabSet ?? this.Ribbon.DefaultTabSet;
            this.currentRibbonTab = tabSetViewModel.InsertTab(id, caption, false, false, null);
            this.currentRibbonTab.Visible = reader.GetBoolean("visible", true);
            this.currentRibbonTab.KeyTip = reader.GetNormalizedAttribute("keyboardtip");
        }

        /// <summary>
        /// Contextual tab sets cannot be nested. While one is open, every &lt;ribbontab&gt; inside
        /// it is inserted into this set instead of the default tab set.
        /// </summary>
        private void AddContextualRibbonTabSet(XmlReader reader)
        {
            if (this.currentRibbonTabSet != null)
            {
                throw new XmlException("Nested <contextualribbontabset>.");
            }

            string id = reader.GetRequiredAttribute("id");
            string caption = reader.GetRequiredAttribute("caption");
            if (!this.Ribbon.IsUniqueTabSetId(id))
            {
                throw new XmlException("Ribbon contextual tab set ID is not unique: " + id);
            }

            this.currentRibbonTabSet = this.Ribbon.InsertContextualTabSet(id, caption);
        }

        /// <summary>
        /// Groups must be inside a ribbon tab, and their id must be unique within that tab. The
        /// group becomes currentMenuItems so that its &lt;controls&gt; block fills it.
        /// </summary>
        private void AddRibbonGroup(XmlReader reader)
        {
            if (this.currentRibbonTab == null)
            {
                throw new XmlException("<ribbongroup> out of <ribbontab>.");
            }

            string groupId = reader.GetNormalizedAttribute("id");
            string commandId = reader.GetNormalizedAttribute("commandid");
            // The id falls back to commandid. For example, <ribbongroup commandid="Paste"
            // caption="..."> gets the group id "Paste". A group with neither attribute is
            // rejected.
            if (groupId == null)
            {
                groupId = commandId;
            }

            if (groupId == null)
            {
                throw new XmlException("Required argument missing: id");
            }

            if (!this.currentRibbonTab.IsUniqueGroupId(groupId))
            {
                throw new XmlException("Ribbon group ID is not unique: " + groupId);
            }

            string caption = reader.GetRequiredAttribute("caption");
            FrameCommand optionButtonCommand = null;
            // An option button needs a command, so hasoption="true" demands commandid even when an
            // explicit id is given.
            if (reader.GetBoolean("hasoption", false))
            {
                if (commandId == null)
                {
                    throw new XmlException("Required argument missing: commandid");
                }
                optionButtonCommand = this.Application.GetCommandForConfiguration(commandId);
            }
            RibbonGroupViewModel ribbonGroupViewModel = this.currentRibbonTab.InsertGroup(groupId, caption, false, false, optionButtonCommand, null);
            ribbonGroupViewModel.Visible = reader.GetBoolean("visible", true);
            ribbonGroupViewModel.IconId = reader.GetNormalizedAttribute("iconid");
            // keyboardtip, tooltip and description describe the option button. They are read only
            // when an option command exists and are otherwise ignored for groups.
            if (optionButtonCommand != null)
            {
                ribbonGroupViewModel.OptionButtonKeyTip = reader.GetNormalizedAttribute("keyboardtip");
                ribbonGroupViewModel.OptionButtonTooltip = reader.GetNormalizedAttribute("tooltip");
                ribbonGroupViewModel.OptionButtonDescription = reader.GetNormalizedAttribute("description");
            }
            this.currentMenuItems = ribbonGroupViewModel;
        }

        /// <summary>
        /// Pane names must be unique across the status bar, for text and progress panes alike. The
        /// progress range defaults to 100 and the value defaults to 0, so a pane without those
        /// attributes starts empty with a maximum of 100.
        /// </summary>
        private void AddStatusBarProgressPane(XmlReader reader)
        {
            string name = reader.GetRequiredAttribute("name");
            if (this.MainWindow.StatusBar.HasPane(name))
            {
                throw new XmlException("Status panes with duplicate name: " + name);
            }

            StatusBarProgressPaneViewModel statusBarProgressPaneViewModel = this.MainWindow.StatusBar.AddProgressPane(name, this.Application.ApplicationVariables);
            AddStatusBarPaneAttributes(reader, statusBarProgressPaneViewModel);
            statusBarProgressPaneViewModel.Maximum = reader.GetAttribute("range", 100);
            statusBarProgressPaneViewModel.Value = reader.GetAttribute("value", 0);
        }

        private void AddStatusBarTextPane(XmlReader reader)
        {
            string name = reader.GetRequiredAttribute("name");
            if (this.MainWindow.StatusBar.HasPane(name))
            {
                throw new XmlException("Status panes with duplicate name: " + name);
            }
            StatusBarTextPaneViewModel statusBarTextPaneViewModel = this.MainWindow.StatusBar.AddTextPane(
                name, this.Application.ApplicationVariables);
            AddStatusBarPaneAttributes(reader, statusBarTextPaneViewModel);
            // Alignment is matched case-insensitively with the invariant culture. An unknown value
            // is logged and the pane keeps its alignment. The early returns are harmless because
            // alignment is the last setting.
            string textAlign = reader.GetNormalizedAttribute("textalign");
            if (textAlign != null)
            {
                if (textAlign.Equals("left", StringComparison.InvariantCultureIgnoreCase))
                {
                    statusBarTextPaneViewModel.TextAlignement = HorizontalAlignment.Left;
                    return;
                }
                if (textAlign.Equals("center", StringComparison.InvariantCultureIgnoreCase))
                {
                    statusBarTextPaneViewModel.TextAlignement = HorizontalAlignment.Center;
                    return;
                }
                if (textAlign.Equals("right", StringComparison.InvariantCultureIgnoreCase))
                {
                    statusBarTextPaneViewModel.TextAlignement = HorizontalAlignment.Right;
                    return;
                }
                Log.Warning("Unknown status pane text alignment, ignored: " + textAlign);
            }
        }

        /// <summary>
        /// A missing value attribute stores an empty string, so the variable is always set once the
        /// element appears.
        /// </summary>
        private void AddApplicationVariable(XmlReader reader)
        {
            string name = reader.GetRequiredAttribute("name");
            string value = reader.GetAttribute("value") ?? string.Empty;
            this.Application.ApplicationVariables.SetValue(name, value);
        }

        /// <summary>
        /// View sets are registered as predefined view sets of the window manager. A second
        /// &lt;viewset&gt; with the same id is rejected rather than replacing the first.
        /// </summary>
        private void AddViewSet(XmlReader reader)
        {
            string id = reader.GetRequiredAttribute("id");
            string name = reader.GetRequiredAttribute("name");
            ViewSets viewSets = this.Application.WindowManager.ViewSets;
            if (viewSets.HasPredefinedViewSet(id))
            {
                throw new XmlException("Duplicate view set ID: " + id);
            }

            ViewSet viewSet = viewSets.AddPredefinedViewSet(id, name);
            viewSet.ToolTip = reader.GetNormalizedAttribute("tooltip");
            viewSet.IconId = reader.GetNormalizedAttribute("iconid");
        }

        /// <summary>
        /// Every control that is built from a command requires a commandid attribute. The command
        /// object itself is resolved by the application.
        /// </summary>
        private FrameCommand GetCommand(XmlReader reader)
        {
            string commandId = reader.GetRequiredAttribute("commandid");
            return this.Application.GetCommandForConfiguration(commandId);
        }
    }
}
