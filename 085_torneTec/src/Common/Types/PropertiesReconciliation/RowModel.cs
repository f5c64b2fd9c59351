/*
 * RowModel is one node of a tree of compared properties: a row with children groups rows under a
 * shared path segment, and a row without children holds one cell per compared data set. Expand and
 * collapse changes are reported through static events, so one subscription receives them from
 * every row. Selection, preselection and export walk down to the childless rows and act on their
 * cells by column index. ShowOnDifferenceOnly sets each row's IsVisible from its own or its
 * children's HasDifferences.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using torneTec.Common.PropertiesReconciliation;

namespace torneTec.Common.Types.PropertiesReconciliation
{
	public class RowModel : INotifyPropertyChanged
	{
		object selectedValue;
		bool? isExpanded;
		List<RowModel> children;
		RowModel parent;
		int level;
		bool isVisible;
		bool hasDifferences;
		string fullPath;
		string propertyName;
		ObservableCollection<CellContent> cells;

		public RowModel()
		{
			// Both collections start empty, so a new row counts as childless and its Cells and
			// Children are never null.
			cells = new ObservableCollection<CellContent>();
            children = new List<RowModel>();
        }

		public RowModel(RowModel parent) : this()
		{
			// Going through the private setter computes Level at construction time.
			Parent = parent;
		}

		/// <summary>
		/// Static events are shared by every RowModel instance, so a handler attached once is
		/// raised for rows of any tree.
		/// </summary>
		public static event Action<RowModel> RowExpanding;
		public static event Action<RowModel> RowCollapsing;

        #region Properties

        public object SelectedValue
		{
			set { selectedValue = value; OnPropertyChanged("SelectedValue"); }
			get { return selectedValue; }
		}

		public bool? IsExpanded
		{
			set
			{
				// Only a real change raises an event: setting true again does nothing, null to
				// true raises RowExpanding, and true to false raises RowCollapsing.
				if (isExpanded != value)
				{
					isExpanded = value;
					if ((bool)isExpanded)
					{
						if (RowExpanding != null)
						{
							RowExpanding(this);
						}
					}
					else
					{
						if (RowCollapsing != null)
						{
							RowCollapsing(this);
						}
					}
				}
			}
			get { return isExpanded; }
		}

		public List<RowModel> Children
		{
			get { return children; }
			set { children = value; }
		}

		public bool HasChildren
		{
			// The recursive methods below use this test to decide whether to descend into children
			// or act on this row's cells.
			get { return Children.Count > 0; }
		}

		public RowModel Parent
		{
			get { return parent; }
			private set
			{
				parent = value;
				if (parent != null)
				{
					// Level is copied from the parent once. A row without a parent keeps 0, its
					// child gets 1, and a grandchild gets 2. Later changes to the parent's Level
					// do not reach existing children.
					level = parent.Level + 1;
				}
			}
		}

		public int Level
		{
			get { return level; }
			set { level = value; }
		}

		public bool IsVisible
		{
			get { return isVisible; }
			set { isVisible = value; }
		}

		public bool HasDifferences
		{
			get { return hasDifferences; }
			set { hasDifferences = value; }
		}

		public string FullPath
		{
			get { return fullPath; }
			internal set { fullPath = value; }
		}

		public string PropertyName
		{
			get { return propertyName; }
			internal set { propertyName = value; }
		}

		public ObservableCollection<CellContent> Cells
		{
			get { return cells; }
			set { cells = value; }
		}

		#endregion Properties

		#region Methods

		public void SelectCellInTree(int cellIndex)
		{
			if (HasChildren)
			{
				foreach (var child in Children)
				{
					child.SelectCellInTree(cellIndex);
				}
			}
			else
			{
				// If the cell in that column is not selectable, the row keeps its previous
				// selection. Otherwise all cells are cleared first, so at most one cell stays
				// selected.
				if (Cells[cellIndex].Selectable)
				{
					foreach (CellContent cell in Cells)
					{
						cell.Selected = false;
					}
					Cells[cellIndex].Selected = true;
					SelectedValue = Cells[cellIndex];
				}
			}
		}

		public void PreselectCellInTree(int cellIndex, bool enableSelection)
		{
			if (HasChildren)
			{
				foreach (var child in Children)
				{
					child.PreselectCellInTree(cellIndex, enableSelection);
				}
			}
			else
			{
				// When the requested column cannot be chosen, preselection falls back to the cells
				// that are already selected. With enableSelection false, the row only clears its
				// preselection.
				if (enableSelection)
				{
					foreach (CellContent cell in Cells)
					{
						cell.Preselected = false;
					}
					if (Cells[cellIndex].Selectable)
					{
						Cells[cellIndex].Preselected = true;
					}
					else
					{
						foreach (CellContent cell in Cells)
						{
							if (cell.Selected)
							{
								cell.Preselected = true;
							}
						}
					}
				}
				else
				{
					foreach (CellContent cell in Cells)
					{
						cell.Preselected = false;
					}
				}
			}
		}

		public void WriteSelectionToList(ref List<ReconciliationProperty> selectedItems, ref bool differFromActive)
		{
			if (HasChildren)
			{
				foreach (RowModel child in Children)
				{
					child.WriteSelectionToList(ref selectedItems, ref differFromActive);
				}
			}
			else
			{
				for (int i = 0; i < Cells.Count; i++)
				{
					// Only the first selected cell is exported, so each childless row adds at most
					// one entry. A row with no selected cell adds none.
					if (Cells[i].Selected)
					{
						// Work around to avoid conversion errors in null case
						if (Cells[i].Value.ToString() != Cells[0].Value.ToString())
						{
							// Column 0 is the reference. For cells "5" and "7" with index 1
							// selected, "7" differs from "5" and sets the flag. Nothing here
							// resets it to false, so the caller's starting value carries through.
							differFromActive = true;
						}

						// The exported property is named by FullPath and has a single value tagged
						// with the set of the chosen cell.
						selectedItems.Add(new ReconciliationProperty() { Name = FullPath, Values = new ReconciliationPropertyValue[] { new ReconciliationPropertyValue(Cells[i].Value, Cells[i].Set) } });
						break;
					}
				}
			}
		}

		public void ShowOnDifferenceOnly(bool onlyDifference)
		{
			if (HasChildren)
			{
				// Only an expanded row recurses and updates its children's visibility. A collapsed
				// row, or one whose IsExpanded was never set, just reads its children's
				// HasDifferences.
				if (IsExpanded != null)
				{
					if ((bool)IsExpanded)
					{
						bool anyVariation = false;
                        foreach (RowModel child in Children)
                        {
                            child.ShowOnDifferenceOnly(onlyDifference);
							if (child.HasDifferences)
							{
								anyVariation = true;
							}
						}
						if (onlyDifference)
						{
							IsVisible = anyVariation;
						}
						else
						{
							IsVisible = true;
						}
					}
					else
					{
						// don't expand childs
						bool anyVariation = false;
                        foreach (RowModel child in Children)
                        {
                            if (child.HasDifferences)
                            {
                                anyVariation = true;
                            }
                        }
                        if (onlyDifference)
                        {
                            IsVisible = anyVariation;
                        }
                        else
                        {
                            IsVisible = true;
                        }
                    }
				}
				else
				{
					// don't expand childs
					bool anyVariation = false;
                    foreach (RowModel child in Children)
                    {
                        if (child.HasDifferences)
                        {
							anyVariation = true;
                        }
                    }
                    if (onlyDifference)
                    {
                        IsVisible = anyVariation;
                    }
                    else
                    {
                        IsVisible = true;
                    }
                }
            }
			else
			{
				if (onlyDifference)
				{
					// A row with differences keeps its current IsVisible rather than being forced
					// visible.
					if (!HasDifferences)
					{
						IsVisible = false;
					}
				}
				else
				{
					IsVisible = true;
				}
			}
		}

		#endregion Methods

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string prop)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(prop));
			}
		}

		#endregion INotifyPropertyChanged Members
	}
}
