/*
 * Builds a flat list of FeatureTreeNode items from a feature store, computes each node's install
 * size and applies an initial selection policy. From then on it keeps node selection and the
 * features' ToBeInstalled flags in step. Nodes are only ever appended, so a node's Index is its
 * position in the list and parent links use those indices. Every selection change goes through
 * NodeClicked or NodeClickedSelectExplicit. These adjust ancestors and the subtree, then rebuild
 * ToBeInstalled in the store from the selected nodes. SelectCustomNodes reads backslash-separated
 * package-name paths from unattended input, selects the node at the end of each path, and records
 * failures in ErrorState fields.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using torneTec.SetupGen.Bootstrapper.DataStores.Interfaces;
using torneTec.SetupGen.Bootstrapper.Datastores;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.Bootstrapper.DataStores;

namespace torneTec.SetupGen.Bootstrapper.UserInterface
{
	/// <summary>
	/// Items are FeatureTreeNode objects; every loop here casts each item to that type.
	/// </summary>
	public class FeatureTree : ArrayList
	{
		private IFeatureStore featureStore;
		private IFeatureStore FeatureStore
		{
			get
			{
				return featureStore;
			}
			set
			{
				featureStore = value;
			}
		}

		private FeatureTree() { }

		/// <summary>
		/// Order matters: nodes must exist before sizes are computed and before the selection
		/// methods walk them. An unmatched selectState keeps the selection seeded from
		/// ToBeInstalled in AddFeatureNode.
		/// </summary>
		public FeatureTree(IFeatureStore featureStore, InitialSelectionState selectState, bool selectInvisible = false)
		{
			FeatureStore = featureStore;
			
			// Create the TreeModel
			ClearTreeNodeStructure();
			
			// Create the structure of the Treemodel
			CreateTreeNodeStructure(featureStore, selectInvisible);

			CalculateInstallSizeForNodes();
			
			// decide, what to do with the inital selection
			switch(selectState)
			{
				case InitialSelectionState.SelectNothing:
					ClearAllSelection();
					break;
				case InitialSelectionState.SelectAllTopLevel:
					SelectAllAccessibleNodes();
					break;
				case InitialSelectionState.SelectCustom:
					SelectCustomNodes();
					break;
				case InitialSelectionState.CopySelectionStateFromFeature:
					RestoreInstalledPackagesAsSelection();
					break;
				case InitialSelectionState.SelectAllInstalledAndNewKeys:
					SelectInstalledPackagesAsSelectionAndNewKeys();
					break;
			}
		}

		private void ClearTreeNodeStructure()
		{
			if (this != null)
			{
				Clear();
			}
		}


		/// <summary>
		/// A licensed top-level feature is skipped when ForceByPackageData is explicitly false,
		/// unless selectInvisible is set. An unlicensed one gets a forced node without children
		/// only when ForceByPackageData is true or selectInvisible is set. Example: a licensed
		/// feature with ForceByPackageData null gets a normal node plus its children.
		/// </summary>
		private void CreateTreeNodeStructure(IFeatureStore featureStore, bool selectInvisible)
		{
			foreach (Feature feature in featureStore.TopLevelFeatures)
			{
				FeatureTreeNode node = null;

				if (feature.LicenseOk)
                {
					if (feature.ForceByPackageData != null && false == (bool)feature.ForceByPackageData && !selectInvisible)
					{
						continue;
					}
					node = AddFeatureNode(feature, feature.Package.UIName, feature.Package.UIDescription, string.Empty, null, false);
					AddChildrenNodes(node, feature);
				}
				else
                {
					if (feature.ForceByPackageData != null && (bool)feature.ForceByPackageData || selectInvisible)
					{
						node = AddFeatureNode(feature, feature.Package.UIName, feature.Package.UIDescription, string.Empty, null, true);
					}
				}
			}
		}

		/// <summary>
		/// The first pass collects the distinct features that own nodes. The second pass gives each
		/// node its feature's size plus the sizes of sub-features that have no node of their own,
		/// so a sub-feature shown as a separate node is not counted again in its parent. Example: A
		/// (10) requires B (5, no node) and has optional C (3, own node), so A's node gets 15 and
		/// C's node gets 3. Unlicensed features get 0.
		/// </summary>
		private void CalculateInstallSizeForNodes()
		{
			IList<Feature> featureListWithNodes = new List<Feature>();
			foreach (FeatureTreeNode node in this)
			{
				Feature feature = node.Feature;
				if (!featureListWithNodes.Contains(feature))
				{
					featureListWithNodes.Add(feature);
				}
			}
			foreach (FeatureTreeNode node in this)
			{
				Feature feature = node.Feature;
				long installSize = 0;
				if (feature.LicenseOk)
				{
					installSize = feature.Size;
					installSize = SizeOfSubFeatures(feature, installSize, featureListWithNodes);
				}
				node.InstallSize = installSize;
			}
		}

		/// <summary>
		/// Adds sizes recursively through required and then optional features; it does not descend
		/// into features that own a node or are unlicensed.
		/// </summary>
		private long SizeOfSubFeatures(Feature feature, long installSize, IList<Feature> featureListWithNodes)
		{
			List<Feature> subFeatures = new List<Feature>();
			subFeatures.AddRange(feature.RequiredFeatures);
			subFeatures.AddRange(feature.OptionalFeatures);
			foreach (Feature subFeature in subFeatures)
			{
				if (!featureListWithNodes.Contains(subFeature) && subFeature.LicenseOk)
				{
					installSize += subFeature.Size;
					installSize = SizeOfSubFeatures(subFeature, installSize, featureListWithNodes);
				}
			}
			return installSize;
		}
		
		/// <summary>
		/// A required child gets its own forced node only when ForceByPackageData is true;
		/// otherwise its own node children attach directly to parentNode. A licensed optional child
		/// gets a normal node unless ForceByPackageData is explicitly false, in which case its
		/// children attach to parentNode. An unlicensed optional child gets a forced node only when
		/// forced true, and is not recursed into.
		/// </summary>
		private void AddChildrenNodes(FeatureTreeNode parentNode, Feature parent)
		{
			FeatureTreeNode tmpNewParentNode;
			//Check for each required feature 
			foreach (Feature child in parent.RequiredFeatures)
			{
				tmpNewParentNode = parentNode;
				if (child.ForceByPackageData != null && (bool)child.ForceByPackageData)
				{
					//add node
					tmpNewParentNode = AddFeatureNode(child, child.Package.UIName, child.Package.UIDescription, string.Empty, parentNode, true);
				}
				if (child.LicenseOk)
				{
					AddChildrenNodes(tmpNewParentNode, child);
				}
			}

			//Check for each optional feature 
			foreach (Feature child in parent.OptionalFeatures)
			{
				FeatureTreeNode curNode = parentNode;
				if (child.LicenseOk)
				{
					if (child.ForceByPackageData == null || (bool)child.ForceByPackageData != false)
					{
						//add node
						curNode = AddFeatureNode(child, child.Package.UIName, child.Package.UIDescription, string.Empty, parentNode, false);
					}
					AddChildrenNodes(curNode, child);
				}
				else
				{
					if (child.ForceByPackageData != null && (bool)child.ForceByPackageData)
					{
						//add node
						curNode = AddFeatureNode(child, child.Package.UIName, child.Package.UIDescription, string.Empty, parentNode, true);
					}
				}
			}
		}

		/// <summary>
		/// Index is Count taken before Add, and roots get parent index -1. hasNoChidren looks only
		/// at required features. Selected is seeded from the feature's ToBeInstalled.
		/// </summary>
		private FeatureTreeNode AddFeatureNode(Feature feature, string name, string description, string note, FeatureTreeNode parent, bool forced)
		{
			int currentIndex = Count; // Note that only add is used to operate on the ArrayList!
			int parentIndex = (parent != null) ? parent.Index : -1;
			bool hasNoChidren = (feature.RequiredFeatures.Count == 0);
			FeatureTreeNode node = new FeatureTreeNode(feature, name, description, note, currentIndex, parentIndex, parent, !forced, hasNoChidren);
			node.Selected = feature.ToBeInstalled;
			Add(node);
			return node;
		}

		/// <summary>
		/// Sums Size over every ToBeInstalled feature in the whole store, not only those shown as
		/// nodes; the list keeps a feature listed twice from being counted twice.
		/// </summary>
		public long ComputeCurrentInstallSize()
		{
			long currentInstallSize = 0;
			ICollection<Feature> packagesToInstall = new List<Feature>();

			List<string> textSelectedPackages = Globals.Features.SelectedPackageGuids.Select(g => g.ToString()).ToList();

			Logger.Instance.LogTraceMessage("Packages to be installed start");
			foreach (Feature feature in FeatureStore.Features)
			{
				if (feature.ToBeInstalled && !packagesToInstall.Contains(feature))
				{
					currentInstallSize += feature.Size;
					packagesToInstall.Add(feature);
				}
			}
			return currentInstallSize;
		}
		
		private void ClearAllSelection()
		{
			foreach (FeatureTreeNode node in this)
			{
				node.Selected = false;
			}
		}

		/// <summary>
		/// Clears the selection, then toggles each root through NodeClicked, so only roots that are
		/// selectable and directly clickable, with their subtrees, end up selected.
		/// </summary>
		public void SelectAllAccessibleNodes()
		{
			ClearAllSelection();
			foreach (FeatureTreeNode node in this)
			{
				if (node.getParent() == null)
				{
					NodeClicked(node);
				}
			}
		}

		/// <summary>
		/// Runs three phases: collect names, select each one, report. A null input, a null Features
		/// list, an empty entry or an exception while collecting stops it before the selection is
		/// touched. During selection, a failed entry does not stop the remaining entries.
		/// </summary>
		public void SelectCustomNodes()
		{
			Logger.Instance.LogTraceMessage("Selecting custom nodes from unattended xml");
			bool customSelectionOk = true;
			List<string> selectedFeaturePackageNames = new List<string>();

			//Datensammlung
			Logger.Instance.LogTraceMessage("Collecting features");

			if (BsUnattededData.BsInput == null)
			{
				Logger.Instance.LogErrorMessage("BsUnattededData.BsInput is null!");
				customSelectionOk = false;
			}
			else if (BsUnattededData.BsInput.Features != null)
			{
				try
				{
					foreach (string node in BsUnattededData.BsInput.Features)
					{
						if (!string.IsNullOrEmpty(node))
						{
							Logger.Instance.LogTraceMessage("Add Feature UniqueName from unattended XML to select: <{0}>", node);
							selectedFeaturePackageNames.Add(node);
						}
						else
						{
							Logger.Instance.LogErrorMessage("Empty Feature UniqueName found in unattended XML to select!");
							customSelectionOk = false;
							break;
						}
					}
				}
				catch (Exception ex)
				{
					Logger.Instance.LogErrorMessage(ex.Message);
					customSelectionOk = false;
				}
			}
			else
			{
				Logger.Instance.LogErrorMessage("BsUnattededData.BsInput.Features is null!");
				customSelectionOk = false;
			}

			if (customSelectionOk)
			{
				try
				{
					Logger.Instance.LogTraceMessage("preparing selection");
					ClearAllSelection();
					// The path enforces the order of the elements
					selectedFeaturePackageNames.Sort();

					foreach (string featureToSelect in selectedFeaturePackageNames)
					{
						Logger.Instance.LogTraceMessage("CustomFeatureTreeSelection: ----------- Preparing selection of: <{0}> -----------", featureToSelect);						
						if (!SelectVisibleNodeByPackageName(featureToSelect))
						{
							Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: Node path not selected: <{0}>.", featureToSelect);
							// The loop continues after this, so every bad entry gets logged.
							ErrorState.InternalBSActionStoreErrorLevel_5 = -10000;
							customSelectionOk = false;
						}

					}
				}
				catch (Exception ex)
				{
					Logger.Instance.LogErrorException(ex);
					Logger.Instance.LogErrorMessage(ex.StackTrace);
				}
			}

			// Reached by both collection and selection failures; the GUI reads
			// CustumSelectionSucceeded to learn of it.
			if (!customSelectionOk)
			{
				Logger.Instance.LogErrorMessage("Error in CustomFeatureTreeSelection. One or more nodes could not be selected! Check configuration data.");
				// get feedback from gui that this didn't work.
				CustomFeatureTreeSelection.CustumSelectionSucceeded = false;
				ErrorState.GuiMsiErrorLevel_6 = -100000;
			}
		}

		/// <summary>
		/// The first segment is matched against the Package.Name of root nodes, and each later
		/// segment against the children of the node found so far. Example: "Root\Child" finds the
		/// root named Root, then its child named Child, and selects that child explicitly. Returns
		/// true when the node ends up selected or was already selected; every failure sets
		/// GuiMsiErrorLevel_6.
		/// </summary>
		private bool SelectVisibleNodeByPackageName(string nodePath)
		{
			// separate input string into parts
			if (string.IsNullOrEmpty(nodePath))
			{
				Logger.Instance.LogErrorMessage("Empty parameters are not allowed!");
				ErrorState.GuiMsiErrorLevel_6 = -100000;
				return false;
			}
			if (nodePath.StartsWith("\\") || nodePath.EndsWith("\\"))
			{
				Logger.Instance.LogErrorMessage("Leading or trailing backslashes are not allowed!");
				ErrorState.GuiMsiErrorLevel_6 = -100000;
				return false;
			}

			string[] nodeNames = nodePath.Split(new string[] { "\\" }, StringSplitOptions.None);

			if (nodeNames.Length == 0)
			{
				Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: Empty configuration block!");
				ErrorState.GuiMsiErrorLevel_6 = -100000;
				return false;
			}

			// Catches doubled backslashes, for example "A\\B" splits into "A", "" and "B".
			if (nodeNames.Any(string.IsNullOrWhiteSpace))
			{
				Logger.Instance.LogErrorMessage("Node Path is invalid, empty or whitespace-only node names are not allowed: <{0}>", nodePath);
				ErrorState.GuiMsiErrorLevel_6 = -100000;
				return false;
			}

			string searchForPackageName = nodeNames.First();

			if (string.IsNullOrWhiteSpace(nodeNames.Last()))
			{
				Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: Cannot get last node Feature.Package.Name! Check configuration file.");
				ErrorState.GuiMsiErrorLevel_6 = -100000;
				return false;
			}

			foreach (FeatureTreeNode firstNode in this)
			{
				// loop only through the root nodes
				if (firstNode.getParent() == null)
				{
					// Equals is an ordinal, case-sensitive comparison, so the path must match the
					// package names exactly.
					if (firstNode.Feature.Package.Name.Equals(searchForPackageName))
					{
						// if only 1 node in list --> root node found.
						// if the root Feature has no children then 
						// the node name provides enough information to select the node
						if (1 == nodeNames.Count())
						{
							if (!firstNode.Selected)
							{
								NodeClickedSelectExplicit(firstNode);

								if (firstNode.Selected)
								{
									Logger.Instance.LogTraceMessage("CustomFeatureTreeSelection: Root Node (Feature.Package.Name) successfully selected: <{0}>. (Full node Path: <{1}>)", new object[] { firstNode.Feature.Package.Name, nodePath });
									return true;
								}
								else
								{
									Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: FAILED to select Root Node (Feature.Package.Name) - mayabe not allowed): <{0}>. (Full node path: <{1}>)", new object[] { firstNode.Feature.Package.Name, nodePath });
									ErrorState.GuiMsiErrorLevel_6 = -100000;
									return false;
								}
							}
							else
							{
								Logger.Instance.LogTraceMessage("CustomFeatureTreeSelection: Root Node (Feature.Package.Name) is already selected: <{0}>. (Full node path: <{1}>)", new object[] { firstNode.Feature.Package.Name, nodePath });
								return true;
							}
						}

						// find the rest of the requested path one node at a time
						else
						{
							FeatureTreeNode currentParent = firstNode;
							List<string> nodeNamesLeft = new List<string>();
							nodeNamesLeft.AddRange(nodeNames);
							nodeNamesLeft.RemoveAt(0);
							foreach (string part in nodeNamesLeft)
							{
								// A miss returns currentParent itself, which the name comparison
								// below detects.
								FeatureTreeNode nextChild = GetChildNodeByPackageName(currentParent, part);
								if (nextChild.Feature.Package.Name.Equals(currentParent.Feature.Package.Name))
								{
									Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: ParentNode: <{0}> has no child node with name: <{1}>!", new object[] { nextChild.Feature.Package.Name, part });
									Logger.Instance.LogErrorMessage("Possible Reasons:");
									Logger.Instance.LogErrorMessage("- Feature is invisible");
									Logger.Instance.LogErrorMessage("- Typo error: check exact name");
									Logger.Instance.LogErrorMessage("- Feature does not exist");

									ErrorState.GuiMsiErrorLevel_6 = -100000;
									return false;
								}
								else
								{
									currentParent = nextChild;
								}
							}
							// An already selected target returns true without a call, so ancestors
							// and subtree are left as they are.
							if (currentParent.Selected)
							{
								Logger.Instance.LogTraceMessage("CustomFeatureTreeSelection: Node is already selected: <{0}>. (Full node path: <{1}>)", new object[] { currentParent.Feature.Package.Name, nodePath });
								return true;
							}

							// The explicit variant skips the isSelectable and DirectlyClickable
							// checks that NodeClicked applies.
							NodeClickedSelectExplicit(currentParent);
							if (currentParent.Selected)
							{
								Logger.Instance.LogTraceMessage("CustomFeatureTreeSelection: Node successfully selected: <{0}>. (Full node path: <{1}>)", new object[] { currentParent.Feature.Package.Name, nodePath });
								return true;
							}
							else
							{
								Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: FAILED to select Node (myabe not allowed): <{0}>. (Full node path: <{1}>)", new object[] { currentParent.Feature.Package.Name, nodePath });
								ErrorState.GuiMsiErrorLevel_6 = -100000;
								return false;
							}
						}
					}
				}
			}
			Logger.Instance.LogErrorMessage("CustomFeatureTreeSelection: Node not found: <{0}>", nodePath);
			ErrorState.GuiMsiErrorLevel_6 = -100000;
			return false;
		}

		/// <summary>
		/// Returns the first child with a matching Package.Name. It returns the parent itself when
		/// the part is empty or nothing matches, and callers treat that as "not found".
		/// </summary>
		private FeatureTreeNode GetChildNodeByPackageName(FeatureTreeNode curParentNode, string curPart)
		{
			if (string.IsNullOrEmpty(curPart))
			{
				Logger.Instance.LogTraceMessage("Empty part. Return parent node instead.");
				return curParentNode;
			}

			foreach (FeatureTreeNode curChildNode in curParentNode.Children.Where(curChildNode => curChildNode.Feature.Package.Name.Equals(curPart)))
			{
				Logger.Instance.LogTraceMessage("CustomFeatureTreeDeSelection: Node (Feature.Package.Name) found: <{0}>", curChildNode.Feature.Package.Name);
				return curChildNode;
			}
			Logger.Instance.LogTraceMessage("No corresponding child node found. Return parent node instead.");
			return curParentNode;
		}

		// Vorberreitung für die UI-Nutzung verschiedener Anfangsselektionen
		public void SelectInstalledPackagesAsSelectionAndNewKeys()
		{
			RestoreInstalledPackagesAsSelection();

			foreach (FeatureTreeNode node in this)
			{	
				if (!node.Selected && node.Feature.LicenseOk)
				{
					NodeClicked(node);
				}
			}
		}

		/// <summary>
		/// Es wird angenommen, dass alle Packages in einem Baum, der von einem root-Element ausgeht, gleich sind.
		/// Daher reicht es, die root-Elemente als Änderungsauslöser zu verwenden.
		/// Wenn ein Knoten selektiert wird, gehört alles Teil der entsprechenden Selektion und die Selektion wird schon beim
		/// Baumaufbau aus den im Feature-Store gespeicherten Angaben (Package installiert oder nicht ) generiert. 		
		/// </summary>
		public void RestoreInstalledPackagesAsSelection()
		{
			foreach (FeatureTreeNode node in this)
			{
				if (node.getParent() == null && node.Feature.ToBeInstalled && !node.Selected)
				{
					NodeClicked(node);
					//The Root Node is selected becaues ToBeInstalled == true.
					//Now we have to deselect the outer left children that are node part of an install path.					
					DeselectChildrenIfNecessary(node);
				}
			}
		}

		/// <summary>
		/// Died deselektiert die Kindknoten eines selektierten Knotens, falls dies noetig ist, um bereits installierte Packages
		/// zu finden, deren vorhandene Selection deren Status wiederspiegelt.
		/// </summary>
		private void DeselectChildrenIfNecessary(FeatureTreeNode node)
		{
			IEnumerator<FeatureTreeNode> enumOfChildren = node.enumOfChildren();
			while (enumOfChildren.MoveNext())
			{
				FeatureTreeNode curNode = enumOfChildren.Current;
				string nodeName = curNode.Feature.Package.UIName;

				if (!curNode.Feature.ToBeInstalled)
				{
					// Toggles the child that is not to be installed, so only its branch is
					// deselected.
					if (curNode.Selected)
					{
						NodeClicked(curNode);
					}
				}
				else
				{
					DeselectChildrenIfNecessary(curNode);
				}
			}
		}

		/// <summary>
		/// Does nothing unless the node is both selectable and directly clickable. Otherwise it
		/// flips the state, fixes ancestors, sets the whole subtree to the new state and rebuilds
		/// the features' install flags.
		/// </summary>
		public void NodeClicked(FeatureTreeNode clickedNode)
		{
			if (clickedNode.isSelectable && clickedNode.DirectlyClickable)
			{
				clickedNode.Selected = !clickedNode.Selected;
				
				if (clickedNode.Selected)
				{
					UpdateUpperNodesSelect(clickedNode);
				}
				else
				{
					UpdateUpperNodesDeselect(clickedNode);
				}
				UpdateSubtree(clickedNode, clickedNode.Selected);
				PropagateSelectionStateToFeatures();
			}
		}

		/// <summary>
		/// Always sets Selected to true, with no clickability check, and then runs the same
		/// follow-up steps as NodeClicked.
		/// </summary>
		public void NodeClickedSelectExplicit(FeatureTreeNode clickedNode)
		{
			// selection only
			clickedNode.Selected = true;
			UpdateUpperNodesSelect(clickedNode);
			UpdateSubtree(clickedNode, clickedNode.Selected);
			PropagateSelectionStateToFeatures();
		}		


		/// <summary>
		/// Recursion stops at a non-selectable child, so that child's descendants keep their state.
		/// </summary>
		private void UpdateSubtree(FeatureTreeNode clickedNode, bool selected)
		{
			IEnumerator<FeatureTreeNode> enumOfChildren = clickedNode.enumOfChildren();
			while (enumOfChildren.MoveNext())
			{
				FeatureTreeNode curNode = enumOfChildren.Current;
				if (curNode.isSelectable)
				{
					curNode.Selected = selected;
					UpdateSubtree(curNode, selected);
				}
			}
		}

		/// <summary>
		/// Walks up while ancestors are selectable, setting each to the clicked node's state and
		/// queueing it; the first non-selectable ancestor ends the walk. For each queued node,
		/// children whose features that node requires are selected and queued too, so required
		/// selections cascade downward.
		/// </summary>
		private void UpdateUpperNodesSelect(FeatureTreeNode clickedNode)
		{
			Queue<FeatureTreeNode> nodesQueue = new Queue<FeatureTreeNode>();
			FeatureTreeNode curParent = clickedNode.getParent();
			while (curParent != null)
			{
				if (curParent.isSelectable)
				{
					curParent.Selected = clickedNode.Selected;
					nodesQueue.Enqueue(curParent);
					curParent = curParent.getParent();
				}
				else
				{
					curParent = null;
				}
				while (nodesQueue.Count != 0)
				{
					FeatureTreeNode curNode = nodesQueue.Dequeue();
					
					// Now also select all required children nodes for required parent nodes
					foreach (FeatureTreeNode curChildNode in curNode.Children)
					{
						
						if (curNode.Feature.RequiredFeatures.Contains(curChildNode.Feature) && curChildNode.isSelectable)
						{
							curChildNode.Selected = true;
							nodesQueue.Enqueue(curChildNode);
						}
						
					}
				}
			}
		}

		/// <summary>
		/// kann der Knoten deselektiert werden, dann wird auch sein Vaterknoten überprüft (bis zur Wurzel)
		/// </summary>
		/// <param name="clickedNode"></param>
		private void UpdateUpperNodesDeselect(FeatureTreeNode clickedNode)
		{
			FeatureTreeNode curParent = clickedNode.getParent();
			while (curParent != null)
			{
				if (curParent.isSelectable && curParent.AutomaticDeselect && curParent.Selected)
				{
					bool parentHasSelectedChild = false;
					IEnumerator<FeatureTreeNode> enumChildren = curParent.enumOfChildren();
					while (!parentHasSelectedChild && enumChildren.MoveNext())
					{
						FeatureTreeNode curNode = enumChildren.Current;
						parentHasSelectedChild = curNode.Selected;
					}
					if (!parentHasSelectedChild)
					{
						curParent.Selected = false;
						curParent = curParent.getParent();
					}
					else
					{
						curParent = null;
					}
				}
				else
				{
					curParent = null;
				}
			}
		}

		/// <summary>
		/// Resets every install flag in the store, then marks the feature of each selected node and
		/// its dependencies, and finally calls setNewSelectionState. visitedFeatures holds the
		/// distinct features that own nodes, so an optional feature with its own node is decided by
		/// that node alone.
		/// </summary>
		public void PropagateSelectionStateToFeatures()
		{
			IFeatureStore store = FeatureStore;
			store.resetToBeInstalled();
			IList<Feature> visitedFeatures = new List<Feature>();

			foreach (FeatureTreeNode node in this)
			{
				if (node.Feature != null)
				{
					Feature nFeature = node.Feature;
					if (!visitedFeatures.Contains(nFeature))
					{
						Logger.Instance.LogTraceMessage("Adding FeatureTreeNode with Feature: \"{0}\".", node.Name);
						visitedFeatures.Add(nFeature);
					}
					else
					{
						Logger.Instance.LogTraceMessage("Skipping FeatureTreeNode without Feature: \"{0}\".", node.Name);
					}
				}
			}

			foreach (FeatureTreeNode node in this)
			{
				if (node.Selected)
				{
					Feature feature = node.Feature;
					feature.ToBeInstalled = true;
					MarkFeatureAsToBeInstalled(feature, visitedFeatures);
				}
			}
			store.setNewSelectionState();
		}

		/// <summary>
		/// Licensed required features are always marked, recursively. Optional features are marked
		/// only when ForceByPackageData is explicitly false, they own no node and they are
		/// licensed. AddChildrenNodes gives no node to licensed optional features forced false.
		/// </summary>
		private void MarkFeatureAsToBeInstalled(Feature feature, IList<Feature> featureListWithNodes)
		{
			foreach (Feature requiredFeature in feature.RequiredFeatures)
			{
				if (requiredFeature.LicenseOk)
				{
					requiredFeature.ToBeInstalled = true;
					MarkFeatureAsToBeInstalled(requiredFeature, featureListWithNodes);
				}
			}
			foreach (Feature optionalFeature in feature.OptionalFeatures)
			{
				if (optionalFeature.ForceByPackageData != null && (bool)optionalFeature.ForceByPackageData == false)
				{
					if (!featureListWithNodes.Contains(optionalFeature) && optionalFeature.LicenseOk)
					{
						optionalFeature.ToBeInstalled = true;
						MarkFeatureAsToBeInstalled(optionalFeature, featureListWithNodes);
					}
				}
			}
		}

		/// <summary>
		/// Each value picks one branch of the constructor's switch.
		/// </summary>
		public enum InitialSelectionState
		{
			SelectNothing,
			SelectAllTopLevel,
			CopySelectionStateFromFeature,
			SelectAllInstalledAndNewKeys,
			SelectCustom
		}
	}
}
