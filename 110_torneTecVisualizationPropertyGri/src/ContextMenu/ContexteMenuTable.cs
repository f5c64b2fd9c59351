/*
 * A right-click menu for a collection view that adds, removes and moves its rows up or down. Each
 * click handler does nothing while Table is unset or no row is selected. Otherwise it finds the
 * selected row through GetSelectedRowIndex, calls the matching CollectionView operation and then
 * invalidates Table.Core so the grid repaints. The constructor must run InitializeComponent before
 * attaching handlers or inserting the separator, because that is where the items are created.
 */
using torneTec.Visualization.PropertyGrid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid.ContextMenu
{
  [System.ComponentModel.DesignTimeVisible(false)]
  public sealed class ContexteMenuTable : 
    System.Windows.Forms.ContextMenuStrip
  {
    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAdd;
    internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRemove;
    internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUp;
    internal System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDown;
    internal System.Windows.Forms.ToolStripSeparator toolStripSeparator;

    public ContexteMenuTable()
      : base()
    {
      this.InitializeComponent();
      this.toolStripMenuItemAdd.Click += new EventHandler(this.toolStripMenuItemAdd_Click);
      this.toolStripMenuItemRemove.Click += new EventHandler(this.toolStripMenuItemRemove_Click);
      this.toolStripMenuItemDown.Click += new EventHandler(this.toolStripMenuItemDown_Click);
      this.toolStripMenuItemUp.Click += new EventHandler(this.toolStripMenuItemUp_Click);
      this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
      // Position 2 falls after Add and Remove, so the separator splits them from Up and Down; this
      // depends on the order in which InitializeComponent adds the four items.
      this.Items.Insert(2, this.toolStripSeparator);
    }

    internal torneTec.Visualization.PropertyGrid.CollectionView Table
    {
      get;
      set;
    }

    /// <summary>
    /// Returns -1 when Table is null or no child is selected. If several are selected, the loop
    /// overwrites the index each time, so the last one wins.
    /// </summary>
    private int GetSelectedRowIndex()
    {
      int index = -1;
      if (this.Table != null)
        foreach (torneTec.Visualization.PropertyGrid.CollectionElementView collectionElementView in this.Table.Children.Cast<torneTec.Visualization.PropertyGrid.CollectionElementView>().Where<torneTec.Visualization.PropertyGrid.CollectionElementView>(row => row.IsSelected))
          index = collectionElementView.Index;
      return index;
    }

    private void toolStripMenuItemAdd_Click(object sender, System.EventArgs e)
    {
      if (this.Table == null)
        return;
      this.Table.AddNewItem();
      if (this.Table.Children.Count == 0)
        return;
      // Selects whichever child is last in Children after the add; this is skipped when the
      // collection is still empty.
      this.Table.Core.SelectedElement = this.Table.Children[this.Table.Children.Count - 1];
    }

    private void toolStripMenuItemDown_Click(object sender, System.EventArgs e)
    {
      if (this.Table == null || this.GetSelectedRowIndex() == -1)
        return;
      this.Table.MoveDown(this.GetSelectedRowIndex());
      this.Table.Core.Invalidate();
    }

    private void toolStripMenuItemRemove_Click(object sender, System.EventArgs e)
    {
      if (this.Table == null)
        return;
      torneTec.Visualization.PropertyGrid.CollectionElementView element = null;
      int selectedRowIndex = this.GetSelectedRowIndex();
      if (selectedRowIndex != -1)
        element = (object) this.Table.Children[selectedRowIndex] as torneTec.Visualization.PropertyGrid.CollectionElementView;
      if (element == null)
        return;
      this.Table.RemoveItem(element);
      this.Table.Core.Invalidate();
    }

    private void toolStripMenuItemUp_Click(object sender, System.EventArgs e)
    {
      if (this.Table == null || this.GetSelectedRowIndex() == -1)
        return;
      this.Table.MoveUp(this.GetSelectedRowIndex());
      this.Table.Core.Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Each item's text and other properties are loaded from resources keyed by its Name, and
    /// "$this" applies the menu's own resources.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (ContexteMenuTable));
      this.toolStripMenuItemAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemRemove = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemUp = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemDown = new System.Windows.Forms.ToolStripMenuItem();
      this.SuspendLayout();
      this.toolStripMenuItemAdd.Name = "toolStripMenuItemAdd";
      componentResourceManager.ApplyResources(this.toolStripMenuItemAdd, "toolStripMenuItemAdd");
      this.toolStripMenuItemRemove.Name = "toolStripMenuItemRemove";
      componentResourceManager.ApplyResources(this.toolStripMenuItemRemove, "toolStripMenuItemRemove");
      this.toolStripMenuItemUp.Name = "toolStripMenuItemUp";
      componentResourceManager.ApplyResources(this.toolStripMenuItemUp, "toolStripMenuItemUp");
      this.toolStripMenuItemDown.Name = "toolStripMenuItemDown";
      componentResourceManager.ApplyResources(this.toolStripMenuItemDown, "toolStripMenuItemDown");
      this.Items.AddRange(new System.Windows.Forms.ToolStripItem[4]
      {
        this.toolStripMenuItemAdd,
        this.toolStripMenuItemRemove,
        this.toolStripMenuItemUp,
        this.toolStripMenuItemDown
      });
      componentResourceManager.ApplyResources(this, "$this");
      this.ResumeLayout(false);
    }
  }
}
