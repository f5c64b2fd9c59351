/*
 * Builds WPF menu items and separators and appends, inserts or clears them in a menu's item
 * collection. Every public overload ends in the private CreateMenuItem, which applies only the
 * arguments actually given, so the Add and Insert variants differ only in where the finished item
 * lands. Icons are wrapped as AutoGreyableImage so that a disabled item greys its picture. Clear
 * walks the whole menu tree to detach commands before it empties the top level.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace torneTec.AutosarCompare.UICore
{
    /// <summary>
    /// Provides helper method for creating and manipulating context menus.
    /// </summary>
    public static class ContextMenuHelper
    {
        /// <summary>
        /// Builds an item that reacts through a Click handler; the command and command parameter
        /// both stay null.
        /// </summary>
        public static MenuItem CreateMenuItem(string header, RoutedEventHandler clickHandler, Image icon,
            string inputGesture)
        {
            return CreateMenuItem(header, clickHandler, null, null, icon, inputGesture);
        }

        /// <summary>
        /// Builds a command-driven item; a null commandParameter leaves the item's CommandParameter
        /// at its default.
        /// </summary>
        public static MenuItem CreateMenuItem(string header, ICommand command, object commandParameter, Image icon,
            string inputGesture)
        {
            return CreateMenuItem(header, null, command, commandParameter, icon, inputGesture);
        }

        /// <summary>
        /// Command variant without a parameter, forwarded with a null commandParameter.
        /// </summary>
        public static MenuItem CreateMenuItem(string header, ICommand command, Image icon, string inputGesture)
        {
            return CreateMenuItem(header, command, null, icon, inputGesture);
        }

        /// <summary>
        /// The header is mandatory: null and empty both throw ArgumentNullException, so an item
        /// without visible text is never created. Each further argument is applied only when
        /// present, otherwise the MenuItem keeps its own defaults. A Click handler and a Command
        /// may both be set on the same item.
        /// </summary>
        private static MenuItem CreateMenuItem(string header, RoutedEventHandler clickHandler, ICommand command,
            object commandParameter, Image icon, string inputGesture)
        {
            if (string.IsNullOrEmpty(header))
            {
                throw new ArgumentNullException(nameof(header));
            }

            var menuItem = new MenuItem
            {
                Header = header,
                HorizontalContentAlignment = HorizontalAlignment.Left,
                VerticalContentAlignment = VerticalAlignment.Center
            };

            if (clickHandler != null)
            {
                menuItem.Click += clickHandler;
            }

            if (null != command)
            {
                menuItem.Command = command;
            }

            if (null != commandParameter)
            {
                menuItem.CommandParameter = commandParameter;
            }

            if (icon != null)
            {
                // Only the Source of a plain Image is carried into the new AutoGreyableImage; any
                // other settings on the passed Image are not copied.
                if (icon is not AutoGreyableImage)
                {
                    icon = new AutoGreyableImage {Source = icon.Source};
                }

                menuItem.Icon = icon;
            }

            // An empty gesture leaves InputGestureText unset; this text is only displayed next to
            // the header and registers no key binding.
            if (!string.IsNullOrEmpty(inputGesture))
            {
                menuItem.InputGestureText = inputGesture;
            }

            return menuItem;
        }

        /// <summary>
        /// Separators get the same content alignment as menu items and are appended at the end of
        /// the collection.
        /// </summary>
        public static void AddSeparator(ItemCollection contextMenuItems)
        {
            var separator = new Separator
            {
                HorizontalContentAlignment = HorizontalAlignment.Left,
                VerticalContentAlignment = VerticalAlignment.Center
            };

            contextMenuItems.Add(separator);
        }

        /// <summary>
        /// Header-only item: every optional argument is null, so the item does nothing when clicked
        /// until a handler or command is attached to the returned MenuItem.
        /// </summary>
        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header)
        {
            return AddMenuItem(contextMenuItems, header, null, null, null, null);
        }

        /// <summary>
        /// Forwards to the handler, icon and gesture overload with no icon and no gesture.
        /// </summary>
        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header,
            RoutedEventHandler clickHandler)
        {
            return AddMenuItem(contextMenuItems, header, clickHandler, null, null);
        }

        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, ICommand command)
        {
            return AddMenuItem(contextMenuItems, header, null, command, null, null);
        }

        /// <summary>
        /// Goes to the private seven-argument overload because only that one forwards a command
        /// parameter.
        /// </summary>
        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, ICommand command,
            object commandParameter)
        {
            return AddMenuItem(contextMenuItems, header, null, command, commandParameter, null, null);
        }

        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header,
            RoutedEventHandler clickHandler, Image icon)
        {
            return AddMenuItem(contextMenuItems, header, clickHandler, icon, null);
        }

        /// <summary>
        /// Icon-only item with neither handler nor command, e.g. for a submenu header that gets
        /// children later.
        /// </summary>
        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, Image icon)
        {
            return AddMenuItem(contextMenuItems, header, null, null, icon, null);
        }

        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, ICommand command,
            Image icon)
        {
            return AddMenuItem(contextMenuItems, header, null, command, icon, null);
        }

        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, ICommand command,
            object commandParameter, Image icon)
        {
            return AddMenuItem(contextMenuItems, header, null, command, commandParameter, icon, null);
        }

        /// <summary>
        /// Reaches CreateMenuItem through the private six-argument overload with a null command.
        /// </summary>
        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header,
            RoutedEventHandler clickHandler,
            Image icon, string inputGesture)
        {
            return AddMenuItem(contextMenuItems, header, clickHandler, null, icon, inputGesture);
        }

        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, ICommand command,
            Image icon,
            string inputGesture)
        {
            return AddMenuItem(contextMenuItems, header, null, command, icon, inputGesture);
        }

        public static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, ICommand command,
            object commandParameter,
            Image icon, string inputGesture)
        {
            return AddMenuItem(contextMenuItems, header, null, command, commandParameter, icon, inputGesture);
        }

        /// <summary>
        /// Passes null as the command parameter to CreateMenuItem, appends the item and returns it
        /// so callers can still adjust it.
        /// </summary>
        private static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header,
            RoutedEventHandler clickHandler, ICommand command,
            Image icon, string inputGesture)
        {
            var menuItem = CreateMenuItem(header, clickHandler, command, null, icon, inputGesture);

            contextMenuItems.Add(menuItem);

            return menuItem;
        }

        /// <summary>
        /// Same as the six-argument form but keeps the command parameter.
        /// </summary>
        private static MenuItem AddMenuItem(ItemCollection contextMenuItems, string header,
            RoutedEventHandler clickHandler, ICommand command,
            object commandParameter, Image icon, string inputGesture)
        {
            var menuItem = CreateMenuItem(header, clickHandler, command, commandParameter, icon, inputGesture);

            contextMenuItems.Add(menuItem);

            return menuItem;
        }

        /// <summary>
        /// The index goes unchanged to ItemCollection.Insert: 0 puts the separator first and Count
        /// places it last.
        /// </summary>
        public static void InsertSeparator(ItemCollection contextMenuItems, int index)
        {
            var separator = new Separator
            {
                HorizontalContentAlignment = HorizontalAlignment.Left,
                VerticalContentAlignment = VerticalAlignment.Center
            };

            contextMenuItems.Insert(index, separator);
        }

        /// <summary>
        /// Header-only item at the given position, built through the private seven-argument Insert
        /// overload.
        /// </summary>
        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header)
        {
            return InsertMenuItem(contextMenuItems, index, header, null, null, null, null);
        }

        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            RoutedEventHandler clickHandler)
        {
            return InsertMenuItem(contextMenuItems, index, header, clickHandler, null, null);
        }

        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            ICommand command)
        {
            return InsertMenuItem(contextMenuItems, index, header, null, command, null, null);
        }

        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            RoutedEventHandler clickHandler, Image icon)
        {
            return InsertMenuItem(contextMenuItems, index, header, clickHandler, icon, null);
        }

        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            ICommand command, Image icon)
        {
            return InsertMenuItem(contextMenuItems, index, header, null, command, icon, null);
        }

        /// <summary>
        /// Uses the public click-handler CreateMenuItem, so header validation and icon wrapping
        /// match those of appended items.
        /// </summary>
        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            RoutedEventHandler clickHandler, Image icon, string inputGesture)
        {
            var menuItem = CreateMenuItem(header, clickHandler, icon, inputGesture);
            contextMenuItems.Insert(index, menuItem);

            return menuItem;
        }

        /// <summary>
        /// Uses the public command CreateMenuItem with a null command parameter.
        /// </summary>
        public static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            ICommand command, Image icon, string inputGesture)
        {
            var menuItem = CreateMenuItem(header, command, null, icon, inputGesture);
            contextMenuItems.Insert(index, menuItem);

            return menuItem;
        }

        /// <summary>
        /// Private form that receives both handler and command; the public Insert overloads fill
        /// the unused one with null.
        /// </summary>
        private static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            RoutedEventHandler clickHandler, ICommand command, Image icon, string inputGesture)
        {
            var menuItem = CreateMenuItem(header, clickHandler, command, null, icon, inputGesture);
            contextMenuItems.Insert(index, menuItem);

            return menuItem;
        }

        private static MenuItem InsertMenuItem(ItemCollection contextMenuItems, int index, string header,
            RoutedEventHandler clickHandler, ICommand command, object commandParameter, Image icon,
            string inputGesture)
        {
            var menuItem = CreateMenuItem(header, clickHandler, command, commandParameter, icon, inputGesture);
            contextMenuItems.Insert(index, menuItem);

            return menuItem;
        }

        /// <summary>
        /// Clears all commands for the given context menu.
        /// </summary>
        /// <param name="contextMenu">The context menu to clear.</param>
        public static void Clear(ContextMenu contextMenu)
        {
            // Commands are detached while the items are still reachable through the collection;
            // emptying it first would leave nothing to walk.
            ClearCommands(contextMenu.Items);

            contextMenu.Items.Clear();
        }

        /// <summary>
        /// Depth-first over nested MenuItems; separators and any other non-MenuItem entries are
        /// skipped. Setting Command to null makes each item stop tracking the command's CanExecute
        /// state. Nested items stay in their submenus; only the top level is removed afterwards.
        /// </summary>
        private static void ClearCommands(ItemCollection items)
        {
            foreach (var item in items)
            {
                if (item is MenuItem menuItem)
                {
                    menuItem.Command = null;

                    ClearCommands(menuItem.Items);
                }
            }
        }
    }
}
