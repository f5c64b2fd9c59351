using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using torneTec.Common.PropertiesReconciliation;

namespace torneTec.Common.Types.PropertiesReconciliation
{
    /// <summary>Model to display the project variant's properties differences in a grid.</summary>
	public class GridModel : INotifyPropertyChanged
	{
		private ObservableCollection<RowModel> rootNode;
        private List<string> columns;
        private bool hasDifference;
        private bool showDifferencesOnly;
        private bool showResultColumn;
        private string[] treeSeparator;

        /// <summary>Creates a GridModel.</summary>
        /// <param name="sets">List of data sets that are compared.</param>
        /// <param name="properties">List of properties form the project with their values in the data sets.</param>
        /// <param name="dialogBehaviour">Indicates the DifferenceControl's behaviour.</param>
        public GridModel(string[] sets, ReconciliationProperty[] properties, ReconciliationDialogBehaviour dialogBehaviour)
		{
            // ShowDifferencesOnly is set here before rootNode exists, so the setter only stores
            // the flag. LoadTreeElement and CheckParentNodeVisibilities read it while building.
            ShowResultColumn = dialogBehaviour.ShowResultColumn;
            ShowDifferencesOnly = dialogBehaviour.ShowDifferencesOnly;

			// Only the first entry of treeSeparator is used when joining paths. An array holding
			// just an empty string makes String.Split fall back to splitting on white space.
			if (string.IsNullOrEmpty(dialogBehaviour.TreeSeparator))
			{
                treeSeparator = new string[] { string.Empty };
			}
			else
			{
                treeSeparator = new string[] { dialogBehaviour.TreeSeparator };
            }

            columns = new List<string>();
			for (int i = 0; i < sets.Length; i++)
			{
				columns.Add(sets[i]);
			}

			rootNode = new ObservableCollection<RowModel>();

			// These events are static, so this grid handles expand and collapse of rows from every
			// RowModel, and the subscription keeps a reference to this instance.
			RowModel.RowExpanding += OnRowExpanding;
			RowModel.RowCollapsing += OnRowCollapsing;

			// Loading sets IsExpanded on group rows, which already runs OnRowExpanding and raises
			// "Display" during construction.
			LoadDataAsTree(properties);

			// Set 'Show differences only'
			CheckParentNodeVisibilities();

			// Setting it again now that the tree exists walks every root row to apply the filter
			// and raises "Display".
			ShowDifferencesOnly = dialogBehaviour.ShowDifferencesOnly;
		}

		/// <summary>Returns the root node with its related sub nodes of the properties' tree.</summary>
		public ObservableCollection<RowModel> RootNode { get { return rootNode; } }

		/// <summary>Returns the data sets to compare.</summary>
		public List<string> Columns { get { return columns; } private set { columns = value; } }
		/// <summary>Returns the list of elements to display.</summary>
		public IEnumerable<RowModel> Display { get { return IterateTree(); } }

        /// <summary>Indicates wether to display the column to show the selected properties.</summary>
        public bool ShowResultColumn { get { return showResultColumn; } set { showResultColumn = value; } }
        /// <summary>Indicates wether to display differences only.</summary>
        public bool ShowDifferencesOnly
		{
			get { return showDifferencesOnly; }
			set
			{
				showDifferencesOnly = value;

				if (rootNode != null)
				{
                    foreach (RowModel row in rootNode)
                    {
						row.ShowOnDifferenceOnly(showDifferencesOnly);
                    }

					OnPropertyChanged("Display");
				}
			}
		}
		/// <summary>Indicates wether the properties have differences or not.</summary>
		public bool HasDifference { get { return hasDifference; } set { hasDifference = value; } }

		/// <summary>
		/// Shows the children of an expanded row. Group children are always shown and are recursed
		/// into when they are expanded themselves; leaves follow the differences-only filter.
		/// </summary>
		private void OnRowExpanding(RowModel row)
		{
			foreach (RowModel child in row.Children)
			{
				if (child.HasChildren)
				{
					child.IsVisible = true;
					if (child.IsExpanded != null)
					{
						if ((bool)child.IsExpanded)
						{
							OnRowExpanding(child);
						}
					}
				}
				else
				{
					if (ShowDifferencesOnly)
					{
						if (child.HasDifferences)
						{
							child.IsVisible = true;
						}
						else
						{
							child.IsVisible = false;
						}
					}
					else
					{
						child.IsVisible = true;
					}
				}
			}

			OnPropertyChanged("Display");
		}

		/// <summary>
		/// Hides the children of a collapsed row. When raised from IsExpanded, row.IsExpanded is
		/// already false, so only direct children are hidden. IterateTree skips the subtree below a
		/// hidden row anyway.
		/// </summary>
		private void OnRowCollapsing(RowModel row)
		{
			foreach (RowModel child in row.Children)
			{
				if (row.IsExpanded != null)
				{
					if ((bool)row.IsExpanded)
					{
						OnRowCollapsing(child);
					}
				}
				child.IsVisible = false;
			}

			OnPropertyChanged("Display");
		}

		/// <summary>
		/// Each property name becomes a path. With "." as separator, "A.B.C" gives groups A and B
		/// and leaf C.
		/// </summary>
		private void LoadDataAsTree(ReconciliationProperty[] properties)
		{
			foreach (ReconciliationProperty property in properties)
			{
                string[] itemPath = property.Name.Split(treeSeparator, StringSplitOptions.None);

				LoadTreeElement(rootNode, itemPath, property.Values, null);
			}
			// Requires at least one property; with none, indexing the empty collection throws.
			rootNode[0].IsVisible = true;
		}

		/// <summary>Recursively load data as tree from plain property list.</summary>
		/// <param name="root">List of TreeNodes containing list and their connection in new common child list.</param>
		/// <param name="treePath">List of Data containing the "|"-seperated literal of list name</param>
		/// <param name="values">Array containing the current property's values.</param>
		/// <param name="parent">[optional] Points to the list the current item belongs to.</param>
		private int LoadTreeElement(IList<RowModel> root, IEnumerable<string> treePath, ReconciliationPropertyValue[] values, RowModel parent)
		{
			// Returns how many rows were added to root, 1 or 0. A caller that gets 1 expands its
			// parent row, which fires RowExpanding.
			int insertIndex = 0;
			RowModel row;

            // Check how many list items are in the property path
            IList<string> treeList = treePath as IList<string> ?? treePath.ToList();
			int level = treeList.Count;

			switch (level)
			{
				case 0: // can't be...
					return 0;

				case 1: // ...so it's a final list item
					// Leaves are always appended; no lookup for an existing row with the same path
					// is done at this level.
					row = new RowModel(parent) { IsVisible = true, PropertyName = treeList.First() };
					if (parent != null)
					{
						row.FullPath = parent.FullPath + treeSeparator[0] + treeList.First();
					}
					else
					{
						row.FullPath = treeList.First();
					}
					row.Cells = new ObservableCollection<CellContent>();

                    // Add cells for each set
					for (int i = 0; i < Columns.Count; i++)
					{
						// Columns without a value keep the "---" placeholder and stay
						// unselectable.
						row.Cells.Add(new CellContent("---", null, false, false, false));
					}

					// Add property values in cells
					HashSet<object> differentValues = new HashSet<object>();
					bool selected = false;
					// Values are matched to columns by exact set name. Values of unknown sets and
					// null values are ignored, and the first matching value becomes the selection.
					foreach (var value in values)
					{
                        int index = -1;

						// Multiple dataset names are possible (e.g. ActiveSet, [1]ActiveSet)
						index = Columns.FindIndex(name => name == value.Set);

						if (index > -1 && value.Value != null)
						{
							// Distinct values use object equality. Values 1, 1, 2 give a count of
							// 2 and mark a difference, while a single value never does.
							differentValues.Add(value.Value);

							row.Cells[index].Value = value.Value;
							row.Cells[index].Set = value.Set;
							row.Cells[index].Selectable = true;

							// set first cell as selected
							if (!selected)
							{
								row.Cells[index].Selected = true;
								row.SelectedValue = row.Cells[index];
							}

							selected = true;
						}
					}

					// If there are more than one differet values -> set HasDifferences=true
					if (differentValues.Count > 1)
					{
						row.HasDifferences = true;
						// Once any leaf differs, HasDifference stays true for the whole grid.
						HasDifference = true;
					}

					if (!row.HasDifferences && ShowDifferencesOnly)
					{
						row.IsVisible = false;
					}

					root.Add(row);
					insertIndex++;
					break;

				default: // need to search existing node or create new
					// Looks up the row for the first segment among the rows of root, since the
					// segments are relative to the current level.
					RowModel existingNode = root.FirstOrDefault(r => r.PropertyName == treeList.First());

					if (existingNode != null) // node found
					{
						// the existing node holds the first segment of the path
						int startIndex = 1;

						// This branch returns 0, since no row was added to root itself.
						if (LoadTreeElement(existingNode.Children, treePath.Skip(startIndex), values, existingNode) > 0)
						{
							existingNode.IsExpanded = true;
						}
					}
					else // new node
					{
						row = new RowModel(parent) { IsVisible = true, PropertyName = treeList.First() };
						row.FullPath = GenerateFullPathForRow(row, treeList);
						row.Cells = GenerateCellContent();

						root.Add(row);
						insertIndex++;

						if (LoadTreeElement(row.Children, treePath.Skip(1), values, row) > 0)
						{
							row.IsExpanded = true;
						}
					}
					break;
			}
			return insertIndex;
		}

		/// <summary>
		/// Zero-based depth, counted as the number of ancestors of the row.
		/// </summary>
		private int GetElementDepth(RowModel existingNode)
		{
			int count = 0;
			for (RowModel p = existingNode.Parent; p != null; p = p.Parent) count++;

			return count;
		}

		private RowModel FindTreeNodeByPath(IEnumerable<string> treePath)
		{
			// Leaves out the last segment: ["A","B","C"] resolves to "A.B".
			string concatedPath = ResolveToFullPath(treePath, true);
			RowModel existingNode = FindTreeNodeByFullPath(concatedPath);

			if (existingNode == null)
			{
				existingNode = FindTreeNodeByFullPath(treePath.First());
			}

			return existingNode;
		}

		private string GenerateFullPathForRow(RowModel row, IEnumerable<string> treePath)
		{
			RowModel parent = row.Parent;

			string result;
			if (parent != null)
			{
				result = parent.FullPath + treeSeparator[0] + treePath.First();
			}
			else
			{
				result = treePath.First();
			}

			return result;
		}

		/// <summary>
		/// One cell per column so group rows line up with leaf rows.
		/// </summary>
		private ObservableCollection<CellContent> GenerateCellContent()
		{
			ObservableCollection<CellContent> cells = new ObservableCollection<CellContent>();

			for (int i = 0; i < Columns.Count; i++)
			{
				cells.Add(new CellContent(null, null, true, false, false));
			}

			return cells;
		}

		/// <summary>
		/// Joins segments with the separator. A single segment with leaveOutLast, or an empty path,
		/// gives an empty string.
		/// </summary>
		private string ResolveToFullPath(IEnumerable<string> treePath, bool leaveOutLast = false)
		{
			string path = string.Empty;
            IList<string> list = treePath as IList<string> ?? treePath.ToList();
			int level = list.Count();
			for (int i = 0; i < level; i++)
			{
				if (leaveOutLast && level == i + 1)
				{
					break;
				}
				if (i > 0)
				{
					path += treeSeparator[0];
				}
				path += list.ElementAt(i);
			}

			return path;
		}

        /// <summary>
        /// Pre-order walk producing the flat list the grid shows. A hidden row hides its whole
        /// subtree, whatever its children's IsVisible. It is evaluated lazily, so each enumeration
        /// of Display reflects current visibility.
        /// </summary>
        private IEnumerable<RowModel> IterateTree()
		{
			foreach (RowModel parent in rootNode)
			{
				if (parent.IsVisible)
				{
					yield return parent;
					foreach (var child in parent.Children)
					{
						foreach (var flatChild in IterateTree(child))
						{
							yield return flatChild;
						}
					}
				}
			}
		}

        private IEnumerable<RowModel> IterateTree(RowModel parent)
		{
			if (parent.IsVisible)
			{
				yield return parent;
				foreach (var child in parent.Children)
				{
					foreach (var flatChild in IterateTree(child))
					{
						yield return flatChild;
					}
				}
			}
		}

		/// <summary>Search for a specific node by it's name.</summary>
		/// <param name="nodeName">Name of the node.</param>
		private RowModel FindTreeNodeByName(string nodeName)
		{
			// Names are not unique across levels, so the first match in pre-order is returned.
			RowModel result = null;

			foreach (RowModel current in rootNode)
			{
				if (current.PropertyName == nodeName)
				{
					return current; // found
				}

				foreach (var childNode in current.Children)
				{
					if (childNode.PropertyName == nodeName)
					{
						return childNode; // found
					}
					result = FindTreeNodeByName(nodeName, childNode);
					if (result != null)
					{
						return result; // found
					}
				}
			}

			return result;
		}

		/// <summary>Search for child node by it's parent className's name.</summary>
		/// <param name="nodeName">Name of the node.</param>
		/// <param name="parent">Parent node for the search in parent.Children.</param>
		private RowModel FindTreeNodeByName(string nodeName, RowModel parent)
		{
			RowModel result = null;

			foreach (var childNode in parent.Children)
			{
				if (childNode.PropertyName == nodeName)
				{
					return childNode; // found
				}
				result = FindTreeNodeByName(nodeName, childNode);
				if (result != null)
				{
					return result; // found
				}
			}

			return result;
		}

		/// <summary>
		/// Pre-order search comparing complete paths from the root; returns null when no row
		/// matches.
		/// </summary>
		public RowModel FindTreeNodeByFullPath(string fullPath)
		{
			RowModel result = null;

			foreach (RowModel current in rootNode)
			{
				if (current.FullPath == fullPath)
				{
					return current; // found
				}

				foreach (var childNode in current.Children)
				{
					if (childNode.FullPath == fullPath)
					{
						return childNode; // found
					}
					result = FindTreeNodeByFullPath(fullPath, childNode);
					if (result != null)
					{
						return result; // found
					}
				}
			}

			return result;
		}

		private RowModel FindTreeNodeByFullPath(string fullPath, RowModel parent)
		{
			RowModel result = null;

			foreach (var childNode in parent.Children)
			{
				if (childNode.FullPath == fullPath)
				{
					return childNode; // found
				}
				result = FindTreeNodeByFullPath(fullPath, childNode);
				if (result != null)
				{
					return result; // found
				}
			}

			return result;
		}

        /// <summary>
        /// Sets HasDifferences of group rows bottom-up. Children are evaluated first, so nested
        /// groups are settled before their parent reads them. Without the differences-only filter
        /// every group is marked as differing, and leaves keep the value set while loading.
        /// </summary>
        private void CheckParentNodeVisibilities()
		{
			foreach (RowModel parentNode in rootNode)
			{
				if (parentNode.HasChildren)
				{
					bool anyVariation = false;
                    foreach (RowModel childNode in parentNode.Children)
                    {
                        CheckParentNodeVisibilities(childNode);
						if (childNode.HasDifferences)
						{
							anyVariation = true;
						}
					}
					if (ShowDifferencesOnly)
					{
						parentNode.HasDifferences = anyVariation;
					}
					else
					{
						parentNode.HasDifferences = true;
					}
				}
			}
		}

        private void CheckParentNodeVisibilities(RowModel parent)
		{
			if (parent.HasChildren)
			{
				bool anyVariation = false;
                foreach (RowModel childNode in parent.Children)
                {
                    CheckParentNodeVisibilities(childNode);
					if (childNode.HasDifferences)
					{
						anyVariation = true;
					}
				}
				if (ShowDifferencesOnly)
				{
					parent.HasDifferences = anyVariation;
				}
				else
				{
					parent.HasDifferences = true;
				}
			}
		}

		/// <summary>Writes the selected properties from the tree onto a list.</summary>
		/// <param name="differFromActive">Indicates wether the properties differ from the active data set or not.</param>
        /// <returns>List of selected properties.</returns>
		public List<ReconciliationProperty> WriteSelectionToList(ref bool differFromActive)
		{
			// differFromActive is only ever set to true, never reset, so the caller's initial
			// value stays when nothing differs. Items come in tree order.
			List<ReconciliationProperty> selectedItems = new List<ReconciliationProperty>();

			foreach (RowModel node in rootNode)
			{
				node.WriteSelectionToList(ref selectedItems, ref differFromActive);
			}

			return selectedItems;
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string prop)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(prop));
			}
		}
	}
}
