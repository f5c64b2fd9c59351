namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System.Collections.Generic;
	using torneTec.Common.Windows.Frame.Utilities;

	/// <summary>
	/// This class is used during the creation of menu service objects to represent how a
	/// context menu is to be configured.
	/// </summary>
	internal class ContextMenuConfiguration
	{
		/// <summary>
		/// A single empty group name means "no grouping". This shared array is returned whenever no
		/// group was added, so it must not be modified.
		/// </summary>
		private static readonly string[] DefaultItemGroups = new string[] { string.Empty };
		private readonly List<string> itemGroups = new List<string>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ContextMenuConfiguration"/> class.
		/// </summary>
		/// <param name="menuKey">The key which identifies the context menu.</param>
		internal ContextMenuConfiguration(string menuKey)
		{
			Guard.NotEmpty(menuKey, nameof(menuKey));
			MenuKey = menuKey;
		}

		internal string MenuKey { get; }

		internal string[] ItemGroups
		{
			get
			{
				if (itemGroups.Count == 0)
				{
					return DefaultItemGroups;
				}

				// Returns a copy, so callers cannot alter the configured groups.
				return itemGroups.ToArray();
			}
		}

		/// <summary>
		/// Defines a new item group which is used to specify the concrete look of the context menu.
		/// The client has no control about the look and therefore the item grous are optional. If
		/// no item group is specified then the context menu will be shown left aligned without any
		/// group separation.
		/// </summary>
		/// <param name="groupName">
		/// The item group name (make sure that the group name is unique wihthin the context
		/// menu).
		/// </param>
		internal void AddItemGroup(string groupName)
		{
			Guard.NotEmpty(groupName, nameof(groupName));
			// Groups keep insertion order. Duplicates are not rejected here.
			itemGroups.Add(groupName);
		}
	}
}
