/*
 * Builds and drives the version-history graph behind a WPF view. CreateItemsList turns every
 * version reachable from the starting item into an InfoModel, links them by Successor/Antecessor
 * (same line) and Ancestor (branch-off), and marks each branch. RenderNodes then makes one Node
 * per model, wires mouse handlers, assigns Row/Col and builds connector Paths scaled by
 * ZoomScaleValue. Clicks update selectedNodes, whose first two entries feed CurrentNodeInfo and
 * CompareNodeInfo. A details toggle stores the selected origins so that a later SelectNode call
 * can reselect them on whatever nodes exist then.
 */
namespace torneTec.Common.Types.HistoryBrowser.VersionHistory
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Linq;
  using System.Linq.Expressions;
  using System.Windows;
  using System.Windows.Media;
  using System.Windows.Shapes;
  using System.Windows.Input;
  using torneTec.Common.Menus;
  using torneTec.Common.Crosscutting.UI;
  using torneTec.Common.Versioning;
    using torneTec.Common.UI;
    internal class VisualizerViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Each event starts with an empty delegate, so it can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public event Action DetailsContainerToggle = delegate { };

        public event Action<IVersionedItem> OnItemDoubleClicked = delegate { };


        private IVersionedItem startModel;
        /// <summary>
        /// Backing field for ShowDetailsContainer; it starts true.
        /// </summary>
        private bool showDetialsContainer = true;
        private List<Node> nodes = new List<Node>();
        /// <summary>
        /// Order matters: index 0 feeds CurrentNodeInfo and index 1 feeds CompareNodeInfo, and
        /// SortSelectedItems reorders this list.
        /// </summary>
        private List<Node> selectedNodes = new List<Node>();
        /// <summary>
        /// Holds the origins of the nodes selected at the last details toggle. They are stored as
        /// origins rather than Node instances so they can be matched again by GetNodeByOrigin after
        /// the node list is cleared and refilled.
        /// </summary>
        private List<IVersionedItem> selectedNodesReminder = new List<IVersionedItem>();
        private List<Path> paths = new List<Path>();
        private ObservableCollection<IMenuItem> menuItems = new ObservableCollection<IMenuItem>();
        /// <summary>
        /// Layout cursor for SetPositions; only the main line advances it, and col stays 0 there.
        /// </summary>
        private int row;
        private int col;
        /// <summary>
        /// Set by ExecuteToggleDetailsContainer and cleared by the next SelectNode, which then
        /// restores the remembered selection instead of selecting its argument.
        /// </summary>
        private bool isToggle;
        double zoomScaleValue = 1.0;
        public VisualizerViewModel(IVersionedItem item)
        {
            this.startModel = item;
        }

        /// <summary>
        /// This getter raises no change notification, so bindings read it again only when something
        /// else prompts them.
        /// </summary>
        public bool CanOpenContextMenue
        {
            get { return this.selectedNodes.Count == 2; }
        }

        public ObservableCollection<IMenuItem> MenuItems
        {
            get { return this.menuItems; }
            set
            {
                this.menuItems = value;
                this.NotifyOfPropertyChange(() => this.MenuItems);
            }
        }

        /// <summary>
        /// A lambda over a bool or double property is wrapped in a Convert UnaryExpression, so the
        /// member is unwrapped first. Any lambda that is not a plain member access fails the cast.
        /// </summary>
        protected void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            var propertyExpression = (property.Body is UnaryExpression) ? (MemberExpression)((UnaryExpression)property.Body).Operand : (MemberExpression)property.Body;
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyExpression.Member.Name));

        }

        public double ZoomScaleValue
        {
            get { return this.zoomScaleValue; }

            set
            {
                this.zoomScaleValue = value;
                this.NotifyOfPropertyChange(() => this.ZoomScaleValue);
                // Paths that already exist are restyled for the new scale. Paths built later take
                // the scale from DrawLines.
                this.ZoomScaleChanged();

            }
        }

        public bool ShowDetailsContainer
        {
            set
            {
                this.showDetialsContainer = value;
                this.NotifyOfPropertyChange(() => this.ShowDetailsContainer);
                // Every assignment, including one to the current value, fires the toggle and
                // records the selection.
                this.ExecuteToggleDetailsContainer();
            }

            get { return this.showDetialsContainer; }
        }

        public List<Node> Nodes
        {
            get { return this.nodes; }
        }

        public List<Path> Paths
        {
            get { return this.paths; }
        }

        private InfoModel currentnodeinfo;
        public InfoModel CurrentNodeInfo
        {
            set
            {
                this.currentnodeinfo = value;
                this.NotifyOfPropertyChange(() => this.CurrentNodeInfo);
            }

            get { return this.currentnodeinfo; }
        }

        private InfoModel comparenodeinfo;
        public InfoModel CompareNodeInfo
        {
            set
            {
                this.comparenodeinfo = value;
                this.NotifyOfPropertyChange(() => this.CompareNodeInfo);
            }

            get { return this.comparenodeinfo; }
        }

        public List<InfoModel> Itemlist { get; set; }

        public void CreateItemsList()
        {
            var versions = new List<IVersionedItem>();
            // GetAllVersions is expected to return each version once. The linking below looks
            // models up by origin with FirstOrDefault, so a duplicate would only ever be reached
            // through its first copy.
            versions.AddRange(VersionedItemHelper.GetAllVersions(this.startModel));

            // IsInitialSelected compares each version with the starting item through Equals, so it
            // marks the version the browser was opened on.
            var list = versions.Select(vm =>
                    new InfoModel
                    {
                        Name = vm.DisplayName,
                        VersionText = vm.VersionString,
                        Description = vm.Description,
                        CreatedBy = vm.CreatedByDisplayName,
                        CreatedDate = vm.CreationTime,
                        ChangedBy = vm.ModifiedByDisplayName,
                        ChangedDate = vm.ModificationTime,
                        ItemTypeName = vm.ItemTypeName,
                        IsInitialSelected = vm.Equals(this.startModel),
                        IsLocked = vm.IsLocked,
                        Status = vm.Status,
                        Origin = vm,
                        Comment = vm.Comment
                    })
                        .ToList();

            foreach (var item in versions)
            {
                var verBase = item;
                // The first next version continues the same line (Successor/Antecessor); each
                // later one starts a branch that records the base as its Ancestor. Example: A with
                // next versions [B, C] gives A.Successor = B, B.Antecessor = A and C.Ancestor = A.
                if (verBase.NextVersions.Any())
                {
                    // bvm and cvm are found by reference equality on Origin. If a next version was
                    // not part of the collected versions, cvm would be null and the assignments
                    // below would throw.
                    var bvm = list.FirstOrDefault(i => i.Origin == verBase);

                    var first = true;
                    foreach (var vm in verBase.NextVersions)
                    {
                        // Ermitteln des darunter liegenden Items
                        var cvm = list.FirstOrDefault(i => i.Origin == vm);

                        if (first)
                        {
                          bvm.Successor = cvm;
                          cvm.Antecessor = bvm;
                          first = false;
                        }
                        else
                        {
                          cvm.Ancestor = bvm;
                        }
                    }
                }
            }

            // A branch head has an Ancestor but no Antecessor. It becomes its own Branch, and
            // SetBranch copies that to every successor. Continuing the example, if C.Successor =
            // D, then C.Branch = D.Branch = C. Models on the main line keep a null Branch.
            foreach (var item in list)
            {
                if (item.Branch == null && item.Antecessor == null && item.Ancestor != null)
                {
                    item.Branch = item;
                    SetBranch(list, item);
                }
            }

            this.Itemlist = list;
        }

        /// <summary>
        /// Walks the Successor chain from item and stops at the end of the chain or at a successor
        /// that Equals no model in the list.
        /// </summary>
        private void SetBranch(List<InfoModel> list, InfoModel item)
        {
            var xsuc = item.Successor;
            while (xsuc != null)
            {
                var next = list.FirstOrDefault(n => n.Equals(xsuc));
                if (next != null)
                {
                    next.Branch = item.Branch;
                    xsuc = next.Successor;
                }
                else
                {
                    xsuc = null;
                }
            }
        }

        /// <summary>
        /// The handlers are attached here and never detached in this class. Nodes removed by
        /// BeginAddingNodes are simply dropped from the list.
        /// </summary>
        public void AddSingleNode(Node node)
        {
            node.MouseLeftButtonUp += this.NodeMouseLeftButtonUp;
            node.MouseDoubleClick += this.OnMouseDoubleClick;

            this.nodes.Add(node);
        }

        /// <summary>
        /// Must come before AddSingleNode calls. Paths are cleared too, because DrawLines only
        /// appends.
        /// </summary>
        public void BeginAddingNodes()
        {
            this.nodes.Clear();
            this.paths.Clear();
        }

        public void EndAddingNodes()
        {
            this.SetPositions();
        }

        /// <summary>
        /// Assumes every node's DataContext is a NodeViewModel. Returns null when no node's origin
        /// Equals item.
        /// </summary>
        public Node GetNodeByOrigin(IVersionedItem item)
        {
            return this.Nodes.FirstOrDefault(n => ((NodeViewModel)n.DataContext).Model.Origin.Equals(item));
        }

        public IVersionedItem[] GetSelectedItems()
        {
            return this.selectedNodes.Select(n => ((NodeViewModel)n.DataContext).Model.Origin).ToArray();
        }

        /// <summary>
        /// First throws InvalidOperationException if no selected node matches firstitem. The rest
        /// are kept in their previous order.
        /// </summary>
        public void SortSelectedItems(IVersionedItem firstitem)
        {
            var first = this.selectedNodes.First(n => ((NodeViewModel)n.DataContext).Model.Origin.Equals(firstitem));
            var rest = this.selectedNodes.Where(n => ((NodeViewModel)n.DataContext).Model.Origin != firstitem).ToList();
            this.selectedNodes.Clear();
            this.selectedNodes.Add(first);
            this.selectedNodes.AddRange(rest);
        }

        public void RenderNodes(List<InfoModel> list, bool showDetailsContainer)
        {
          // Both brushes are read from a resource dictionary loaded by a relative component path.
          // The item the browser was opened on gets the InitialSelected brush.
          ResourceDictionary dict = new ResourceDictionary();
          Uri uri = new Uri("/JalneRel;component/HistoryBrowser/HistoryBrowserResources.xaml", UriKind.Relative);
          dict.Source = uri;

          LinearGradientBrush backgroundBrushRegular = (LinearGradientBrush)dict["VersionHistoryItemBackgroundBrushRegular"];
          LinearGradientBrush backgroundBrushInitialSelected = (LinearGradientBrush)dict["VersionHistoryItemBackgroundBrushInitialSelected"];

          // Rebuilding clears Nodes and Paths but leaves selectedNodes untouched, so selection has
          // to be restored afterwards through SelectNode.
          this.BeginAddingNodes();

            foreach (var item in list)
            {
                var node = new Node(item, showDetailsContainer);
                node.SetBackgroundBrush(item.IsInitialSelected ? backgroundBrushInitialSelected : backgroundBrushRegular);
                this.AddSingleNode(node);
            }
            this.EndAddingNodes();
        }

        // Unselect the selected nodes
        public void Unselect()
        {
          // Clears the selection flag on each node's view model as well as emptying the list, so
          // the visual state follows the list.
          foreach (Node node in this.selectedNodes)
          {
            var vm = (NodeViewModel)node.DataContext;
            vm.IsSelected = false;
          }
          this.selectedNodes.Clear();
        }
        
        // navigate to selected node
        public void SelectNode(IVersionedItem item)
        {
          if (this.isToggle) // after toggle details node select all nodes that was selected before toggle
          {
            this.Unselect();
            // Multiselect is passed so that each remembered origin adds to the selection rather
            // than replacing it. Origins with no current node are skipped.
            foreach (IVersionedItem itm in this.selectedNodesReminder)
            {
              var node = this.GetNodeByOrigin(itm);
              if (node != null)
              {
                this.DoSelectNode(node, true);
              }
            }
            this.isToggle = false;
          }
          else // only select node
          {
            var node = this.GetNodeByOrigin(item);
            if (node != null)
            {
              this.DoSelectNode(node, false);
            }
          }
        }

        internal void NodeMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          if (sender != null)
          {
            // Holding Control (and only Control) adds or removes the clicked node; any other click
            // replaces the selection.
            this.DoSelectNode((Node)sender, Keyboard.Modifiers == ModifierKeys.Control);
          }

        }

        private void OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
          if (sender is Node)
          {
            var origin = ((NodeViewModel)((Node)sender).DataContext).Model.Origin;
            this.OnItemDoubleClicked.Invoke(origin);
          }
        }

        /// <summary>
        /// Without multiselect the list is emptied first, so clicking an already selected node
        /// leaves it as the single selection instead of removing it. With multiselect the click
        /// toggles the node. Example: A selected, Ctrl-click B gives [A, B] and fills both info
        /// panes; Ctrl-click A again gives [B].
        /// </summary>
        private void DoSelectNode(Node node, bool multiselect)
        {
            if (node == null)
                return;

            var nvm = (NodeViewModel)node.DataContext;

            if (!multiselect)
            {
                this.Unselect();
            }

            // Membership is tested by origin reference, but Remove uses the Node instance.
            if (this.selectedNodes.Any(n => ((NodeViewModel)n.DataContext).Model.Origin == nvm.Model.Origin) == false)
            {
                // add node
                this.selectedNodes.Add(node);
                nvm.IsSelected = true;
            }
            else
            {
                // remove node
                this.selectedNodes.Remove(node);
                nvm.IsSelected = false;
            }

            // With zero or three or more selected nodes, both info properties stay null.
            this.CurrentNodeInfo = null;
            this.CompareNodeInfo = null;

            // fill compare node with info models when more than one node is selected
            var count = this.selectedNodes.Count();
            if (count == 1)
            {
                this.CurrentNodeInfo = ((NodeViewModel)this.selectedNodes[0].DataContext).Model;
            }
            if (count == 2)
            {
                this.CurrentNodeInfo = ((NodeViewModel)this.selectedNodes[0].DataContext).Model;
                this.CompareNodeInfo = ((NodeViewModel)this.selectedNodes[1].DataContext).Model;
            }
        }

        private void SetPositions()
        {
            this.row = 0;
            this.col = 0;

            // A root belongs to a line whose first node has no Ancestor, so roots are the main
            // line. It is laid out top-down from its node without an Antecessor, with col 0 and
            // rows 0, 1, 2 and so on.
            var roots = this.Nodes.Where(IsRootElement).ToList();

            Node xnode = roots.FirstOrDefault(n => n.Antecessor == null);
            while (xnode != null)
            {
                xnode.Col = this.col;
                xnode.Row = this.row;
                this.row++;
                xnode = xnode.Successor == null ? null : roots.FirstOrDefault(n => ((NodeViewModel)n.DataContext).Model == xnode.Successor);
            }

            // Branches are placed starting from the deepest main-line node. Every branch shares
            // the column counter that starts at 1, so each branch gets its own column.
            roots = roots.OrderByDescending(n => n.Row).ToList();
            var column = 1;
            foreach (Node node in roots)
            {
                this.SetChildPositions(node, ref column);
            }

            // arrange horizontal positions: move to center
            NodeArranger.FlipVerticalPositions(this.Nodes);
            NodeArranger.ArrangeHorizontalPostions(this.Nodes);

            this.DrawLines();
        }

        /// <summary>
        /// Branches off node are taken oldest first by CreatedDate. Each branch takes the next
        /// shared column one row below node, its successor chain stays in that column, and its own
        /// branches are placed recursively after the counter moves on.
        /// </summary>
        private void SetChildPositions(Node node, ref int column)
        {
            foreach (Node xnode in this.Nodes.Where(n => n.Ancestor != null && n.Ancestor.Equals(((NodeViewModel)node.DataContext).Model)).OrderBy(n => ((NodeViewModel)n.DataContext).Model.CreatedDate).ToArray())
            {
                xnode.Row = node.Row + 1;
                xnode.Col = column;

                if(xnode.HasSuccessor)
                {
                    this.SetSuccessorPositions(xnode);
                }

                column++;
                this.SetChildPositions(xnode, ref column);
            }
        }

        /// <summary>
        /// Puts the successor chain in the same column, one row lower each step. Branches off a
        /// successor use a local counter that starts one column to the right of it.
        /// </summary>
        private void SetSuccessorPositions(Node node)
        {
            Node xsuc;
            xsuc = this.GetNodeByOrigin(node.Successor.Origin);
            xsuc.Col = node.Col;
            xsuc.Row = node.Row + 1;
            if (xsuc.HasSuccessor)
            {
                this.SetSuccessorPositions(xsuc);
            }
            var column = xsuc.Col+1;
            this.SetChildPositions(xsuc, ref column);
        }

        /// <summary>
        /// For each node, one path runs from its top connector to its successor's bottom connector,
        /// and one from its ancestor's top connector to its own bottom connector. Each link is
        /// therefore drawn once, from the side that stores it.
        /// </summary>
        private void DrawLines()
        {
            foreach (var node in this.Nodes)
            {
                if (node.HasSuccessor)
                {
                    var suc = this.GetNodeByOrigin(node.Successor.Origin);
                    this.paths.Add(PathBuilder.BuildPath(node.ConnectorPoint.Top, suc.ConnectorPoint.Bottom, this.ZoomScaleValue));
                }
                if (node.HasAncestor)
                {
                    var anc = this.GetNodeByOrigin(node.Ancestor.Origin);
                    this.paths.Add(PathBuilder.BuildPath(anc.ConnectorPoint.Top, node.ConnectorPoint.Bottom, this.ZoomScaleValue));
                }
            }
        }

        /// <summary>
        /// Walks back to the head of node's line. The node is a root when that head does not branch
        /// off another version.
        /// </summary>
        private bool IsRootElement(Node node)
        {
            var first = this.GetFirstNodeOfBranch(node);
            return !first.HasAncestor;
        }

        private Node GetFirstNodeOfBranch(Node node)
        {
            var itm = node;
            while (itm.HasAntecessor)
            {
                itm = this.GetNodeByOrigin(itm.Antecessor.Origin);
            }
            return itm;
        }

        private void ExecuteToggleDetailsContainer()
        {
            // Origins are copied before the toggle event is raised, because the view's handler may
            // rebuild the nodes.
            this.isToggle = true;           // set isToggle to true to reselect the nodes after toggle is done
            this.selectedNodesReminder.Clear();    // clear list of items to remind
            this.selectedNodesReminder.AddRange(this.selectedNodes.Select(s => ((NodeViewModel)s.DataContext).Model.Origin));     // fill list of items to remind with selected nodes
            this.DetailsContainerToggle.Invoke();      // raise toggle action provided by history browser view
        }
        public void ToggleDetails()
        {
            this.ExecuteToggleDetailsContainer();
        }

        private void ZoomScaleChanged()
        {
            var val = this.ZoomScaleValue;
           
            // At exactly 1.0, paths snap to device pixels and are drawn aliased for crisp lines.
            // At any other scale, snapping is turned off and the edge mode is left unspecified, so
            // the default smoothing applies.
            if (val.Equals(1.0))
            {
                foreach (var path in this.Paths)
                {
                    path.SnapsToDevicePixels = true;
                    path.SetValue(RenderOptions.EdgeModeProperty, EdgeMode.Aliased);
                }

            }
            else
            {

                foreach (var path in this.Paths)
                {
                    path.SnapsToDevicePixels = false;
                    path.SetValue(RenderOptions.EdgeModeProperty, EdgeMode.Unspecified);
                }
            }
        }
    }
}
