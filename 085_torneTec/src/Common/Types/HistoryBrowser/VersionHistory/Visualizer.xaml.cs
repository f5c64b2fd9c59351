/*
 * Shows an item's version history as nodes joined by paths, drawn into displaygrid from a view
 * model built in the constructor. Each redraw clears the grid, re-renders with the current details
 * flag and reselects the starting item. The view model's DetailsContainerToggle event flips that
 * flag and triggers a redraw. Opening the context menu selects the right-clicked node and asks the
 * optional provider for menu items.
 */
using torneTec.Common.Menus;
using torneTec.Common.Versioning;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace torneTec.Common.Types.HistoryBrowser.VersionHistory
{
  public partial class Visualizer : UserControl
  {
    /// <summary>
    /// Valid only after the constructor has assigned the view model.
    /// </summary>
    private VisualizerViewModel context
    {
      get { return (VisualizerViewModel)DataContext; }
    }
    private readonly IVersionedItem startModel;
    private Node rightclickedNode;
    private IMenuItemsProvider menuItemsProvider;
    private bool showDetailsContainer = true;

    public Visualizer(IVersionedItem item, IMenuItemsProvider menuItemsProvider, Action<IVersionedItem> onItemDoubleClicked = null)
    {
      InitializeComponent();

      this.startModel = item;
      this.menuItemsProvider = menuItemsProvider;

      DataContext = new VisualizerViewModel(item);
      context.DetailsContainerToggle += ToggleDetailsContainer;
      context.OnItemDoubleClicked += onItemDoubleClicked;
      context.CreateItemsList();

      ShowItems();
    }

    public IVersionedItem[] GetSelectedVersions()
    {
      return context.GetSelectedItems();
    }

    public IVersionedItem GetRightClickedVersion()
    {
      return rightclickedNode == null ? null : (rightclickedNode.Origin as IVersionedItem);
    }

    public void ToggleDetails()
    {
      // Detached so the local flag is flipped only once here and then pushed to the view model.
      context.DetailsContainerToggle -= ToggleDetailsContainer;
      context.ToggleDetails();
      ToggleDetailsContainer();
      context.ShowDetailsContainer = showDetailsContainer;
      context.DetailsContainerToggle += ToggleDetailsContainer;
    }

    private void ToggleDetailsContainer()
    {
      showDetailsContainer = !showDetailsContainer;
      ShowItems();
    }

    private void ShowItems()
    {
      // Every redraw re-adds all nodes and paths, so old children must go first.
      displaygrid.Children.Clear();
      context.RenderNodes(context.Itemlist, showDetailsContainer);
      foreach (var node in context.Nodes)
        displaygrid.Children.Add(node);
      foreach (var p in context.Paths)
        displaygrid.Children.Add(p);

      if (startModel != null)
        context.SelectNode(startModel);
    }

    private void ContextMenu_ContextMenuOpening(object sender, ContextMenuEventArgs e)
    {
      var selectedItems = context.GetSelectedItems();
      var node = e.Source as Node;
      if (node == null)
      {
        // A click outside a node makes GetRightClickedVersion return null.
        rightclickedNode = null;
        e.Handled = false;
        return;
      }

      rightclickedNode = node;
      // A node outside the selection replaces it; a node inside keeps the selection, ordered
      // around that node.
      if (!selectedItems.Any(i => i.Equals(node.Origin)))
      {
        context.Unselect();
        context.SelectNode(node.Origin);
      }
      else
        context.SortSelectedItems(node.Origin);

      if (menuItemsProvider != null)
      {
        // Read again because the selection may have just changed.
        selectedItems = context.GetSelectedItems();
        context.MenuItems = new System.Collections.ObjectModel.ObservableCollection<IMenuItem>(menuItemsProvider.GetMenuItems(selectedItems));
        e.Handled = false;
      }
      else
      {
        // Marking the event handled suppresses the menu when there is no provider.
        e.Handled = true;
      }
    }
  }
}
