using torneTec.SetupGen.Bootstrapper.CommandLineOptions;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Bootstrapper.Datastores;
using torneTec.SetupGen.Bootstrapper.UserInterface.Forms;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.UserInterface
{
	/// <summary>
	/// The UI action "FeatureTreeSelectionDialog": builds the FeatureTree over the global feature
	/// store and, unless the run is unattended (--nogui), shows it in a window where the user
	/// changes the selection. Its result string is the feature tree state
	/// (IFeatureStore.TreeStateToString), which ActionStore stores as it is.
	/// </summary>
	public class FeatureTreeSelectionDialog : UIAction
	{
		/// <summary>False for the dialog that only builds the tree.</summary>
		protected virtual bool ShowsTree
		{
			get { return true; }
		}

		/// <param name="args">the action's true arguments; the first is the text above the tree</param>
		public override UIActionResult ShowWithArgs(out string actionResultString, object[] args)
		{
			FeatureTree featureTree = new FeatureTree(Globals.Features, GetInitialSelectionState());
			UIActionResult result = UIActionResult.Next;
			if (!CustomFeatureTreeSelection.CustumSelectionSucceeded)
			{
				// SelectCustomNodes has set the error levels; the setup can't go on with a part of the selection.
				Logger.Instance.LogErrorMessage("The feature selection of the configuration file can't be applied.");
				result = UIActionResult.Cancel;
			}
			else if (ShowsTree && MsCmdLineArgs.DefaultFalseString == MsCmdLineArgs.CmdParams[MsCmdLineArgs.CmdNoGui])
			{
				using (FeatureTreeForm form = new FeatureTreeForm(featureTree, args != null && args.Length > 0 ? args[0] as string : null))
				{
					Logger.Instance.LogTraceMessage("Showing the feature tree ({0} nodes).", featureTree.Count);
					result = form.ShowTree();
				}
			}
			actionResultString = Globals.Features.TreeStateToString();
			Logger.Instance.LogTraceMessage("Feature tree selection: {0}, packages selected: {1}.", result, Globals.Features.SelectedPackageGuids.Count);
			return result;
		}

		/// <summary>
		/// The load file's &lt;Feature&gt; entries when one was given (--load); otherwise all
		/// top-level features on install and the installed features in maintenance.
		/// </summary>
		private static FeatureTree.InitialSelectionState GetInitialSelectionState()
		{
			if (BsUnattededData.BsInput != null)
				return FeatureTree.InitialSelectionState.SelectCustom;
			if ("1" == Globals.Properties.GetProperty("_BsInstall"))
				return FeatureTree.InitialSelectionState.SelectAllTopLevel;
			return FeatureTree.InitialSelectionState.CopySelectionStateFromFeature;
		}
	}

	/// <summary>
	/// The UI action "NoFeatureTreeSelectionDialog": builds the feature tree like
	/// FeatureTreeSelectionDialog but never shows it.
	/// </summary>
	public class NoFeatureTreeSelectionDialog : FeatureTreeSelectionDialog
	{
		protected override bool ShowsTree
		{
			get { return false; }
		}
	}
}
