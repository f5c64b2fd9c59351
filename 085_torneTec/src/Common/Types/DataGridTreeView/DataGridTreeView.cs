/*
 * Hosts a tree of nodes inside a grid. Each node is a row, reached through the Nodes collection or
 * cast back from Rows and CurrentRow. The constructor switches off row adding, deleting and
 * resizing and virtual mode, and the hidden new properties and changed overrides keep them off.
 * The check box, line and line color options repaint only when their value changes. Check, expand
 * and collapse notifications go out through the internal On methods, with the Before events taking
 * cancel args.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.Types.DataGridTreeView
{
	public class DataGridTreeView
		:
			DataGridView
	{
		public DataGridTreeView()
		{
			// Created once and never replaced, so Nodes always returns this same instance.
			nodes = new DataGridTreeViewNodeCollection(this, null);
			// Starts empty; CheckedNode, CheckedNodes and CheckedNodesInternal all read this one
			// list.
			checkedNodes = new List<DataGridTreeViewNode>();
			showLines = true;
			lineColor = SystemColors.ControlDark;
			// These are written through base because the new properties below throw away any value
			// assigned to them.
			base.AllowUserToAddRows = false;
			base.AllowUserToDeleteRows = false;
			base.AllowUserToResizeRows = false;
			CellBorderStyle = DataGridViewCellBorderStyle.None;
			base.VirtualMode = false;
		}
		#region Private Members
		DataGridTreeViewNodeCollection nodes;
		List<DataGridTreeViewNode> checkedNodes;
		bool checkBoxes;
		bool showLines;
		Color lineColor;
		DataGridTreeViewCheckMode checkMode;
		DataGridTreeViewNodeCustomCheckMode rootCheckMode;
		#endregion
		#region Public Events
		public event EventHandler<DataGridTreeViewNodeEventArgs> AfterCheck;
		public event EventHandler<DataGridTreeViewNodeEventArgs> AfterCollapse;
		public event EventHandler<DataGridTreeViewNodeEventArgs> AfterExpand;
		public event EventHandler<DataGridTreeViewCancelEventArgs> BeforeCheck;
		public event EventHandler<DataGridTreeViewCancelEventArgs> BeforeCollapse;
		public event EventHandler<DataGridTreeViewCancelEventArgs> BeforeExpand;
		#endregion
		#region Public Properties

		// Hides some DataGridView properties
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new bool AllowUserToAddRows
		{
			// Reports false whatever the base holds, and the setter drops the value, so row adding
			// cannot be turned on through this property.
			get { return false; }
			set { ; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new bool AllowUserToDeleteRows
		{
			get { return false; }
			set { ; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new bool AllowUserToResizeRows
		{
			get { return false; }
			set { ; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new DataGridViewRow CurrentRow
		{
			// Hidden only from the designer and IntelliSense; the value is the base one unchanged.
			get { return base.CurrentRow; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new object DataSource
		{
			// Always null and writes are dropped, so the grid cannot be data-bound through this
			// property.
			get { return null; }
			set { ; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new object DataMember
		{
			get { return null; }
			set { ; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new DataGridViewRowCollection Rows
		{
			get { return base.Rows; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new bool VirtualMode
		{
			// Reports false, and writes are ignored, so the constructor's false setting on base
			// stays in place.
			get { return false; }
			set { ; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never)]
		public new DataGridViewRow RowTemplate
		{
			get { return base.RowTemplate; }
			set { base.RowTemplate = value; }
		}
		/// <summary>
		/// Matches the None set in the constructor, so the designer treats that value as the
		/// default.
		/// </summary>
		[DefaultValue(DataGridViewCellBorderStyle.None)]
		public new DataGridViewCellBorderStyle CellBorderStyle
		{
            get { return base.CellBorderStyle; }
			set { base.CellBorderStyle = value; }
		}
        protected override void OnAllowUserToAddRowsChanged(EventArgs e)
        {
            // Runs when the base property changes, for example through a base-typed reference.
            // Setting it back to false fires this handler again, which then finds false and stops.
            if (base.AllowUserToAddRows) base.AllowUserToAddRows = false;
        }

        protected override void OnAllowUserToDeleteRowsChanged(EventArgs e)
        {
            if (base.AllowUserToDeleteRows) base.AllowUserToDeleteRows = false;
        }

        protected override void OnAllowUserToResizeRowsChanged(EventArgs e)
        {
            if (base.AllowUserToResizeRows) base.AllowUserToResizeRows = false;
        }
        #endregion
        #region Public Properties
        // Check Boxes	
        [DefaultValue(false)]
		public bool CheckBoxes
		{
			get { return checkBoxes; }
			set
			{
				// Invalidates only on a real change, so assigning the same value causes no
				// repaint.
				if (checkBoxes != value)
				{
					checkBoxes = value;
					Invalidate();
				}
			}
		}
		// Check Mode
		public DataGridTreeViewCheckMode CheckMode
		{
			get { return checkMode; }
			set { checkMode = value; }
		}
		// Checked Node
		public DataGridTreeViewNode CheckedNode
		{
			// Returns the entry at index 0 of the checked list, or null when the list is empty.
			get { return checkedNodes.Count > 0 ? checkedNodes[0] : null; }
		}
		// Checked Nodes
		public DataGridTreeViewNode[] CheckedNodes
		{
			// Builds a new array on each call, so changing the array leaves the internal list as
			// it was.
			get { return checkedNodes.ToArray(); }
		}
		// Current Node
		public DataGridTreeViewNode CurrentNode
		{
			// Null when there is no current row or the current row is not a tree node.
			get { return CurrentRow as DataGridTreeViewNode; }
		}
		// Image List
		public ImageList ImageList { get; set; }
		// Line Color
		[DefaultValue(typeof(SystemColors), "ControlDark")]
		public Color LineColor
		{
			get { return lineColor; }
			set
			{
				if (lineColor != value)
				{
					lineColor = value;
					Invalidate();
				}
			}
		}
		// Nodes
		public DataGridTreeViewNodeCollection Nodes
		{
			get { return nodes; }
		}
		// Root Custom Check Mode
		public DataGridTreeViewNodeCustomCheckMode RootCustomCheckMode
		{
			get { return rootCheckMode; }
			set { rootCheckMode = value; }
		}
		// Show Lines
		[DefaultValue(true)]
		public bool ShowLines
		{
			get { return showLines; }
			set
			{
				if (showLines != value)
				{
					showLines = value;
					Invalidate();
				}
			}
		}
		#endregion
		#region Public Methods
		// CollapseAll
		public void CollapseAll()
		{
			// Calls Collapse on each node in this collection in turn.
			foreach (DataGridTreeViewNode node in nodes)
			{
				node.Collapse(false);
			}
		}
		// ExpandAll
		public void ExpandAll()
		{
			foreach (DataGridTreeViewNode node in nodes)
			{
				node.ExpandAll();
			}
		}
		// GetNodeForRow
		public DataGridTreeViewNode GetNodeForRow(int index)
		{
			// An index outside Rows throws as the row collection does. A row that is not a tree
			// node gives null.
			return Rows[index] as DataGridTreeViewNode;
		}
		#endregion
		#region Internal Methods
		// Checked Nodes
		internal List<DataGridTreeViewNode> CheckedNodesInternal
		{
			// Returns the live list, unlike CheckedNodes, so changes made through it show at once
			// in CheckedNode and CheckedNodes.
			get { return checkedNodes; }
		}
		protected internal void OnAfterCheck(DataGridTreeViewNodeEventArgs e)
		{
			// The null check skips raising the event when no handler is subscribed.
			if (AfterCheck != null)
				AfterCheck(this, e);
		}
		protected internal void OnAfterCollapse(DataGridTreeViewNodeEventArgs e)
		{
			if (AfterCollapse != null)
				AfterCollapse(this, e);
		}
		protected internal void OnAfterExpand(DataGridTreeViewNodeEventArgs e)
		{
			if (AfterExpand != null)
				AfterExpand(this, e);
		}
		protected internal void OnBeforeCheck(DataGridTreeViewCancelEventArgs e)
		{
			// Handlers get the same args object, so anything a handler sets on e can be seen by
			// the caller after this returns.
			if (BeforeCheck != null)
				BeforeCheck(this, e);
		}
		protected internal void OnBeforeCollapse(DataGridTreeViewCancelEventArgs e)
		{
			if (BeforeCollapse != null)
				BeforeCollapse(this, e);
		}
		protected internal void OnBeforeExpand(DataGridTreeViewCancelEventArgs e)
		{
			if (BeforeExpand != null)
				BeforeExpand(this, e);
		}
		#endregion
	}
}
