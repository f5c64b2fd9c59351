/*
 * Declares the item list of an extensible context menu or submenu. Buttons are created from a
 * command id and submenus from a caption, and each create call returns the new object for further
 * setup. Items are placed either by absolute index or by a named item group plus an index inside
 * that group, and separators are set per item or per group.
 */
using System.Collections;

namespace torneTec.Common.ExtensibleContextMenus
{
    /// <summary>
    /// The items of an extensible context menu or submenu.
    /// </summary>
    public interface IExtensibleMenuItems : IEnumerable
    {
        string Key { get; set; }

        int Count { get; }

        /// <summary>
        /// Returns object because an entry may be a button or a nested submenu; the two kinds come
        /// back as different types from the add and insert methods below.
        /// </summary>
        object GetItem(int index);

        string GetItemGroup(int index);

        void RemoveItem(int index);

        void Clear();

        IExtensibleMenuButton AddButtonToGroup(string commandId, string itemGroup);

        IExtensibleMenuButton InsertButtonIntoGroup(string commandId, string itemGroup, int groupIndex);

        IExtensibleMenuButton AddButton(string commandId);

        IExtensibleMenuButton InsertButton(string commandId, int index);

        IExtensibleMenuItems AddSubmenuToGroup(string caption, string itemGroup);

        IExtensibleMenuItems InsertSubmenuIntoGroup(string caption, string itemGroup, int groupIndex);

        IExtensibleMenuItems AddSubmenu(string caption);

        IExtensibleMenuItems InsertSubmenu(string caption, int index);

        bool HasSeparator(int index);

        void SetSeparator(int index, bool hasSeparator);

        int FindItem(string key);

        string[] ItemGroups { get; set; }

        void SetGroupSeparator(string itemGroup, bool hasSeparator);

        bool HasGroupSeparator(string itemGroup);
    }
}
