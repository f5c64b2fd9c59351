/*
 * Keeps per-command-ID registries of menu expanders, edit boxes, combo boxes and popup button
 * controls in separate lists. Each Get method finds an entry by ID, or creates and stores one on
 * first request, so an entry can be referenced before any component defines it. The matching
 * Create method, or AddPopupButtonControl, goes through Get and then claims the entry by setting
 * IsDefinedByComponent, and a second claim for the same ID throws. The constructor defines three
 * application expanders and wires their Opening events to window manager handlers.
 * RefreshCommandStates and Shutdown each reach only part of the lists.
 */
using System;
using System.Collections.Generic;

using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ComponentModel
{
    internal class RibbonControls
    {
        private readonly IFrameCommandRegistry commandRegistry;
        private readonly List<MenuExpander> menuExpanders = new();
        private readonly List<EditBox> editBoxes = new();
        private readonly List<ComboBox> comboBoxes = new();
        private readonly List<PopupButtonControl> popupButtonControls = new();

        /// <summary>
        /// Because the three expanders are created through CreateMenuExpander, any later
        /// CreateMenuExpander call with one of these IDs throws.
        /// </summary>
        internal RibbonControls(IFrameCommandRegistry commandRegistry, WindowManager windowManager)
        {
            Guard.NotNull(windowManager, "windowManager");
            Guard.NotNull(commandRegistry, "commandRegistry");

            this.commandRegistry = commandRegistry;

            var controlbarsExpander = CreateMenuExpander("Application.Expander.Controlbars");
            controlbarsExpander.Opening += new EventHandler<CreateMenuItemsEventArgs>(windowManager.OnControlbarsExpanderOpening);

            var documentWindowsExpander = CreateMenuExpander("Application.Expander.DocumentWindows");
            documentWindowsExpander.Opening += new EventHandler<CreateMenuItemsEventArgs>(windowManager.OnDocumentWindowsExpanderOpening);

            var viewSetsExpander = CreateMenuExpander("Application.Expander.ViewSets");
            viewSetsExpander.Opening += new EventHandler<CreateMenuItemsEventArgs>(windowManager.ViewSets.OnViewSetsExpanderOpening);
        }

        internal void Shutdown()
        {
            foreach (PopupButtonControl popupButtonControl in popupButtonControls)
            {
                popupButtonControl.Shutdown();
            }
        }

        internal IMenuExpander CreateMenuExpander(string commandId)
        {
            var menuExpander = this.GetMenuExpander(commandId);
            // Example: after GetMenuExpander("X") creates an undefined entry, the first
            // CreateMenuExpander("X") claims it and returns it. A second CreateMenuExpander("X")
            // then hits this guard.
            Guard.ThrowInvalidArgumentIf(menuExpander.IsDefinedByComponent, "Menu expander ID already exists: " + commandId);
            menuExpander.IsDefinedByComponent = true;
            return menuExpander;
        }

        internal MenuExpander GetMenuExpander(string commandId)
        {
            Guard.NotEmpty(commandId, "commandId");

            // The search is linear and uses ordinal, case-sensitive string equality. Because new
            // entries are only added when none is found, each ID appears at most once per list.
            var menuExpander = menuExpanders.Find(e => e.CommandID == commandId);
            if (menuExpander == null)
            {
                menuExpander = new MenuExpander(commandId, commandRegistry);
                menuExpanders.Add(menuExpander);
            }

            return menuExpander;
        }

        internal IEditBox CreateEditBox(string commandId)
        {
            var editBoxItem = this.GetEditBox(commandId);
            Guard.ThrowInvalidArgumentIf(editBoxItem.IsDefinedByComponent, "Edit box ID already exists: " + commandId);
            editBoxItem.IsDefinedByComponent = true;
            return editBoxItem;
        }

        internal EditBox GetEditBox(string commandId)
        {
            Guard.NotEmpty(commandId, "commandId");

            var editBox = editBoxes.Find(e => e.CommandID == commandId);
            if (editBox == null)
            {
                editBox = new EditBox(commandId, commandRegistry);
                editBoxes.Add(editBox);
            }

            return editBox;
        }

        internal IComboBox CreateComboBox(string commandId)
        {
            var comboBoxItem = this.GetComboBox(commandId);
            Guard.ThrowInvalidArgumentIf(comboBoxItem.IsDefinedByComponent, "Combo box ID already exists: " + commandId);
            comboBoxItem.IsDefinedByComponent = true;
            return comboBoxItem;
        }

        internal ComboBox GetComboBox(string commandId)
        {
            Guard.NotEmpty(commandId, "commandId");

            var comboBox = comboBoxes.Find(e => e.CommandID == commandId);
            if (comboBox == null)
            {
                comboBox = new ComboBox(commandId, commandRegistry);
                comboBoxes.Add(comboBox);
            }

            return comboBox;
        }

        internal void AddPopupButtonControl(string commandId, IPopupButtonControl control)
        {
            var popupItem = GetPopupButtonControl(commandId);
            // Unlike the other Create methods, the defined flag is set inside SetControl, which
            // also rejects a null control.
            Guard.ThrowInvalidArgumentIf(popupItem.IsDefinedByComponent, "Split popup button ID already exists: " + commandId);
            popupItem.SetControl(control);
        }

        internal PopupButtonControl GetPopupButtonControl(string commandId)
        {
            Guard.NotEmpty(commandId, "commandId");

            var popupItem = popupButtonControls.Find(e => e.CommandID == commandId);
            if (popupItem == null)
            {
                popupItem = new PopupButtonControl(commandId);
                popupButtonControls.Add(popupItem);
            }

            return popupItem;
        }

        /// <summary>
        /// Only edit boxes and combo boxes are refreshed here; menu expanders and popup button
        /// controls are not touched.
        /// </summary>
        internal void RefreshCommandStates()
        {
            foreach (EditBox editBox in editBoxes)
            {
                editBox.RefreshCommandState();
            }

            foreach (ComboBox comboBox in comboBoxes)
            {
                comboBox.RefreshCommandState();
            }
        }
    }
}
