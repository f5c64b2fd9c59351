using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using torneTec.SetupGen.Bootstrapper.DataStores.Exceptions;
using torneTec.SetupGen.Bootstrapper.Datastores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers.Exceptions;
using torneTec.SetupGen.Helpers.IniFile;
using torneTec.SetupGen.Helpers.MsiFileAccess;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Helpers.Parser;
using torneTec.SetupGen.Helpers.Progress;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Core;
using torneTec.SetupGen.MasterSetup.Core.Exceptions;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using WindowsInstaller;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{
	using Resources = torneTec.SetupGen.Bootstrapper.UserInterface.Forms.Resources;

	/// <summary>
	/// Contains and executes the bootstrapper actions.
	/// </summary>
	public class ActionStore : Interfaces.IActionStore
	{
        private static readonly MsInstallerDbTableDefinition BSActionsCustomTableFormat = MsiContainerConstants.BSActionsCustomTableFormat;

        private const string BSActionsCustomTableName = "CT_BS_Action";
        // columns: Name | QueryValue | UIAction | Executable | TrueActionArguments | FalseActionArguments | UIErrorMessage | Vital | ExecutePostMsiInstall | Sequence | Internal
        private const uint BSActionsCustomTableNumColumns = 11;

		// list with all bootstrapper actions, that will be executed during the pre MSI phase
		public SortedList<uint, Action> PreMsiActions
		{
			get { return m_PreMsiActions; }
			internal set { m_PreMsiActions = value; }
		}

		// list with all bootstrapper actions, that will be executed during the post MSI phase
		public SortedList<uint, Action> PostMsiActions
		{
			get { return m_PostMsiActions; }
			internal set { m_PostMsiActions = value; }
		}

		// list where all results of the pre MSI bootstrapper actions are stored
		public SortedList<uint, string> PreMsiActionResults
		{
			get { return m_PreMsiActionResults; }
		}

        // list where all loaded results of the pre MSI bootstrapper actions are stored
		public IDictionary<string, string> LoadedPreMsiActionResults
	    {
            get { return m_LoadedPreMsiActionResults; }
	    }

	    // list where all results of the post MSI bootstrapper actions are stored
		public SortedList<uint, string> PostMsiActionResults
		{
			get { return m_PostMsiActionResults; }
		}

		public UIActionStore UIActions
		{
			get { return m_UIActions; }
		}

        public InternalBsActionStore InternalBSActions { get; }

		public Stack<uint> UIActionCallStack
		{
			get { return m_UIActionCallStack; }
		}

		private SortedList<uint, Action> m_PreMsiActions = new SortedList<uint, Action>();
		private SortedList<uint, Action> m_PostMsiActions = new SortedList<uint, Action>();
		private SortedList<uint, string> m_PreMsiActionResults = new SortedList<uint, string>();
        private IDictionary<string, string> m_LoadedPreMsiActionResults = new Dictionary<string, string>();
		private SortedList<uint, string> m_PostMsiActionResults = new SortedList<uint, string>();

		private UIActionStore m_UIActions = new UIActionStore();
		private Stack<uint> m_UIActionCallStack = new Stack<uint>();

        /// <summary>
        /// Initializes a new ActionStore object; reads BootstrapperActions from the Msi file.
        /// </summary>
        /// <param name="cnMsiDB">open database connection referencing the setup's Msi file</param>
        /// <exception cref="ArgumentNullException">msiDB is null</exception>
        /// <exception cref="MsiAccessException">unable to read the BootstrapperActions table from the setup's Msi file.</exception>
        public ActionStore(MsInstallerConnector cnMsiDB)
		{
            this.InternalBSActions = new InternalBsActionStore();

			if (cnMsiDB == null || cnMsiDB.MsiFileInfo == null)
			{
				ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiDbNull;
				throw new ArgumentNullException("msiDB", "msiDB must not be null.");
			}

			Logger.Instance.LogInfoMessage("Reading bootstrapper actions from the Msi file \"{0}\":", cnMsiDB.MsiFileInfo.FullName);

		    try
		    {
		        // Pre-MSI sequence numbers must all be smaller than every post-MSI number,
		        // whatever the order in which rows arrive. These two bounds enforce that. For
		        // example, pre 10 and 20 with post 30 are accepted; a later pre row with 35, or a
		        // post row with 15, is rejected.
		        uint largestPreMsiIndex = 0;
		        uint smallestPostMsiIndex = uint.MaxValue;

		        #region anonymous function to process one record of the custom table

		        // This method handles one row of the result table
		        MsInstallerConnector.ReadRow processRow = delegate(Record rowRecord)
		        {
		            Action newAction = new Action();
		            newAction.Name = rowRecord.get_StringData(1);
		            newAction.QueryValue = rowRecord.get_StringData(2);
		            newAction.IsUI = rowRecord.get_IntegerData(3) != 0;
		            newAction.Executable = rowRecord.get_StringData(4);
		            newAction.TrueActionArguments = rowRecord.get_StringData(5);
		            newAction.FalseActionArguments = rowRecord.get_StringData(6);
		            newAction.UiErrorMessage = rowRecord.get_StringData(7);
		            newAction.IsVital = rowRecord.get_IntegerData(8) != 0;
		            // Only the value 1 marks a post-MSI action. Any other value, including 2,
		            // counts as pre-MSI, while the UI and Vital flags accept any non-zero value.
		            newAction.ExecutePostMsiInstall = ((rowRecord.get_IntegerData(9) == 1));

		            // The column is read as a signed integer, so negative values are rejected
		            // before the cast to uint. A cast would otherwise wrap them to huge sequence
		            // numbers.
		            int i = rowRecord.get_IntegerData(10);
		            if (0 > i)
		            {
		                ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiTableInvalid;
		                Logger.Instance.LogErrorMessage("Custom table \"CT_BS_Action\" in MSI file \"" +
		                                                cnMsiDB.MsiFileInfo.FullName + "\": " +
		                                                string.Format("negative sequence number  \"{0}\".",
		                                                              rowRecord.get_IntegerData(10)));
		                throw new MsiAccessException("Custom table \"CT_BS_Action\" in MSI file \"" +
		                                             cnMsiDB.MsiFileInfo.FullName + "\": " +
		                                             string.Format("negative sequence number  \"{0}\".",
		                                                           rowRecord.get_IntegerData(10)));
		            }
		            newAction.SequenceNumber = (uint)i;

		            newAction.IsInternal = (rowRecord.get_IntegerData(11) == 1);

		            if (!newAction.ExecutePostMsiInstall)
		            {
		                if (PreMsiActions.ContainsKey(newAction.SequenceNumber))
		                {
		                    ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiTableInvalid;
		                    Logger.Instance.LogErrorMessage(
		                        "Custom table \"{0}\" in MSI file \"{1}\": duplicate sequence number \"{2}\".",
		                        BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName, newAction.SequenceNumber);
		                    throw new MsiAccessException(
		                        string.Format("Custom table \"{0}\" in MSI file \"{1}\": duplicate sequence number \"{2}\".",
		                                      BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName,
		                                      newAction.SequenceNumber));
		                }
		                if (Math.Max(largestPreMsiIndex, newAction.SequenceNumber) >= smallestPostMsiIndex)
		                {
		                    ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiTableInvalid;
		                    string msg = string.Format(
		                        "Custom table \"{0}\" in MSI file \"{1}\": BSAction nr. \"{2}\" is flagged as pre-msi-action, but comes after a post-msi-action.",
		                        BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName, newAction.SequenceNumber);
		                    Logger.Instance.LogErrorMessage(msg);
		                    throw new MsiAccessException(msg);
		                }

		                largestPreMsiIndex = Math.Max(largestPreMsiIndex, newAction.SequenceNumber);
		                PreMsiActions.Add(newAction.SequenceNumber, newAction);
		                Logger.Instance.LogTraceMessage("  New pre-MSI action: \"{0}\", sequence: {1}", newAction.Name,
		                                                newAction.SequenceNumber);
		            }
		            else
		            {
		                if (PostMsiActions.ContainsKey(newAction.SequenceNumber))
		                {
		                    ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiTableInvalid;
		                    Logger.Instance.LogErrorMessage(
		                        string.Format("Custom table \"{0}\" in MSI file \"{1}\": duplicate sequence number \"{2}\".",
		                                      BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName,
		                                      newAction.SequenceNumber));
		                    throw new MsiAccessException(
		                        string.Format("Custom table \"{0}\" in MSI file \"{1}\": duplicate sequence number \"{2}\".",
		                                      BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName,
		                                      newAction.SequenceNumber));
		                }
		                if (Math.Min(smallestPostMsiIndex, newAction.SequenceNumber) <= largestPreMsiIndex)
		                {
		                    ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiTableInvalid;
		                    Logger.Instance.LogErrorMessage(
		                        string.Format("Custom table \"{0}\" in MSI file \"{1}\": sequence number \"{2}\" to small.",
		                                      BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName,
		                                      newAction.SequenceNumber));
		                    throw new MsiAccessException(
		                        string.Format("Custom table \"{0}\" in MSI file \"{1}\": sequence number \"{2}\" to small.",
		                                      BSActionsCustomTableName, cnMsiDB.MsiFileInfo.FullName,
		                                      newAction.SequenceNumber));
		                }
		                smallestPostMsiIndex = Math.Min(smallestPostMsiIndex, newAction.SequenceNumber);
		                PostMsiActions.Add(newAction.SequenceNumber, newAction);
		                Logger.Instance.LogTraceMessage(string.Format("  New post-MSI action: \"{0}\", sequence: {1}",
		                                                              newAction.Name, newAction.SequenceNumber));
		            }
		            // Returning true asks ReadTable to continue with the next row.
		            return true;
		        };

		        #endregion

				cnMsiDB.ReadTable(BSActionsCustomTableFormat, "SELECT * FROM `" + BSActionsCustomTableName + "`", null, processRow);
            }
            catch (MsiTableNotFoundException)
		    {
		        Logger.Instance.LogTraceMessage("No bootstrapper actions defined in the Msi file.");
            }
		    catch (Exception ex)
		    {
		        ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_MsiFileNotFound;
		        Logger.Instance.LogErrorMessage(
		            "Could not get the list of BootstrapperActions from MSI file \"{0}\", exception: \"{1}\".",
		            cnMsiDB.MsiFileInfo.FullName, ex.Message);
		        throw new MsiAccessException(
		            string.Format("Could not get the list of BootstrapperActions from MSI file \"{0}\".",
		                          cnMsiDB.MsiFileInfo.FullName), ex);
		    }

		    Logger.Instance.LogTraceMessage("Created {0} pre-MSI actions.", PreMsiActions.Count);
			Logger.Instance.LogTraceMessage("Created {0} post-MSI actions.", PostMsiActions.Count);
			Logger.Instance.LogTraceMessage("Finished reading bootstrapper actions from the Msi file.");
		}

	    /// <summary>
	    /// <para>Initializes a new ActionStore object without reading actions from a Msi file.</para>
	    /// <para>This constructor has internal access modifier. It is meant to be used by unit test only.</para>
	    /// <para>To construct a standard action store object use the public constructor with signature:</para>
	    /// <para>public ActionStore(MsInstallerConnector cnMsiDB)</para>
	    /// </summary>
	    internal ActionStore()
		{
            this.InternalBSActions = new InternalBsActionStore();
		}        

		/// <summary>
		/// Execute all bootstrapper actions.
		/// </summary>
		/// <param name="installPoint">specifies whether the pre MSI or the post MSI actions are executed</param>
		/// <returns>indication if setup should proceed or be terminated</returns>
		public bool Execute(Interfaces.ActionExecutePoint installPoint)
		{
			Logger.Instance.LogTraceMessage("Executing {0} bootstrapper actions.", installPoint.ToString());

			bool proceed;
			switch (installPoint)
			{
				case Interfaces.ActionExecutePoint.PreMsi:
					proceed = ExecuteActionList(PreMsiActions, PreMsiActionResults);
					break;
				case Interfaces.ActionExecutePoint.PostMsi:
					proceed = ExecuteActionList(PostMsiActions, PostMsiActionResults);
					break;
				default:
					ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_IllegalInstallPoint;
					Logger.Instance.LogErrorMessage("Illegal installPoint value: {0}.", installPoint);
					throw new ArgumentOutOfRangeException("installPoint", installPoint, "Illegal installPoint value.");
			}

			Logger.Instance.LogTraceMessage("Finished executing {0} bootstrapper actions. continueSetup = {1}", installPoint.ToString(), proceed);

			// sleep for some seconds, so that the PreMSI phase has shut down completely if no GUI is called
			Thread.Sleep(2000);

			return proceed;
		}

		/// <summary>
		/// Executes all bootstrapper actions in the defined action list.
		/// </summary>
		/// <param name="actions">action list, that shall be executed</param>
		/// <param name="actionResults">list of the corresponding action results</param>
		/// <returns>indication, if the the setup shall proceed</returns>
		private bool ExecuteActionList(SortedList<uint, Action> actions, SortedList<uint, string> actionResults)
		{
			// internal counter for the loop
			uint counter = 0;
			IList<uint> actionKeys = actions.Keys;

			bool cancelSetup = false;
			while ((counter < actionKeys.Count) && !cancelSetup)
			{
				// actionKeys is a live view of the sorted keys, so index i is the i-th smallest
				// sequence number. A Back jump sets counter to an earlier index and the loop
				// reruns every action from there in the same order.
				uint key = actionKeys[(int)counter];
				Action action = actions[key];

				bool actionSuccessful = true;

				// if the action is a GUI process, send it to the Forms controller and then wait for result
				if (action.IsUI)
				{
					UIAction.UIActionResult result;
					string actionResultString;
					try
					{
						result = ExecuteUIAction(action, out actionResultString);
					}
					catch (Exception ex)
					{
						actionSuccessful = false;

						// big mistake
						ErrorState.GuiMsiErrorLevel_6 = (int)GuiMsiErrorLevels.ActionStore_ExecuteActionList_UIActionError;
						Logger.Instance.LogErrorMessage("Got exception while executing UI action \"" + action.Name + "\", exception: \"" + ex.Message + "\".");
						Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(ex));
						// abort
						cancelSetup = true;

                        throw new ActionExecutionException("Got exception while executing UI action \"" + action.Name + "\".", ex);
					}
					switch (result)
					{
						case UIAction.UIActionResult.Next:
						case UIAction.UIActionResult.Skip:
							// go on with the actions
							string stateString;

                            // Both feature tree dialogs return the tree state string itself, so it
                            // must not go through InterpretCommandOutput. Every other dialog's
                            // output is parsed into its state part first.
                            if ( "FeatureTreeSelectionDialog" == action.Executable ||
								 "NoFeatureTreeSelectionDialog" == action.Executable)
							{
								// ExecuteUIAction returns directly the feature tree state string
								stateString = actionResultString;
							}
							else
							{
								// interpret the action result
								string errString;
								string stdErrString;
								ActionIO.InterpretCommandOutput(actionResultString, out stateString, out errString, out stdErrString);
							}

							// push the UI dialog's position to the call stack
							UIActionCallStack.Push(counter);

							// store the result
							actionResults[key] = stateString;
							counter += 1;
							break;
						case UIAction.UIActionResult.Cancel:
							// terminate actions and ultimately setup
							cancelSetup = true;
							Globals.Properties.AddDefaultProperty("_BsSkipSetupByUser", "1");
							break;
						case UIAction.UIActionResult.Back:
							// With an empty call stack the counter is left unchanged, so the same
							// dialog is shown again.
							if (UIActionCallStack.Count == 0)
							{
								// no previous dialog on the call stack: the current action is repeated
								break;
							}
							// delete action results on actions below the dialog
							uint dialogPosition = UIActionCallStack.Pop();
							// remove all results starting with dialogPosition up to counter value
							for (uint i = dialogPosition; i <= counter; i++)
							{
								actionResults.Remove(actionKeys[(int)i]);
							}
							// restart the value of counter at dialog position
							counter = dialogPosition;
							break;
						case UIAction.UIActionResult.SkippedFalseCondition:
							// skipping the current UI action, due to a false condition
							counter += 1;
							break;
						default:
							// protection against new (unknown) states
							Logger.Instance.LogWarningMessage("Ignoring unexpected UI return value \"{0}\".", result);
							// "soft" error, proceed with the actions
							goto case UIAction.UIActionResult.Next;
					}
				}
				else
				{
					// execute any post install bootstrapper actions only after msi installation is complete to avoid false
					// error messages because of a running msi installer
					if (!action.ExecutePostMsiInstall || action.Executable.Equals("InstallSQLServer"))
					{

                        // wait until no other msi process is in progress (e.g. Setup started simultaneoustly)
                        if (MsiInProgress.PollIsNoMsiInProgress(1, 60))
                        {
                            Logger.Instance.LogErrorMessage(
                                "An external MSI operation is still in progress. torneTec Setup can't continue.");
                            cancelSetup = true;
                        }
                    }

					// Results of internal actions are never written to actionResults. Only
					// external processes and dialogs store results.
					if (!cancelSetup)
					{
						if (action.IsInternal)
						{
							// process built-in bootstrapper functions ("internal actions")
							string actionResultString;
							try
							{
								actionSuccessful = ExecuteInternalFunction(action, out actionResultString);
								// check for failure
								if (!actionSuccessful)
								{
									Logger.Instance.LogErrorMessage("Error executing action \"{0}\".", action.Name);
									// cancel internal actions on failure
									if (action.IsVital)
									{
										Logger.Instance.LogErrorMessage("Internal BS Action is marked as vital. Can't continue.");
										cancelSetup = true;
										// This break leaves the while loop, not just a switch, so
										// counter is not advanced and the method returns false.
										break;
									}

								}
								// internal bootstrapper action PrepareUpdateBsMsi returns a specific string to cancel the whole procedure
								if (action.Executable.Equals("PrepareUpdateBsMsi") && !string.IsNullOrEmpty(actionResultString))
								{
									if ("BOOTSTRAPPER_FINISH_EXCECUTE".Equals(actionResultString))
									{
										Logger.Instance.LogTraceMessage(actionResultString);
										actionResultString = string.Empty;
										cancelSetup = true;
										break;
									}
								}
							}
							catch ( Exception ex )
							{
								actionSuccessful = false;
								ErrorState.InternalBSActionStoreErrorLevel_5 = (int)InternalBSActionStoreErrorLevels.ActionStore_ExecuteInternalAction_GeneralError;
								Logger.Instance.LogErrorMessage("Error while executing internal action \"{0}\", exception: \"{1}\".", action.Name, ex.Message);
								Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
								if (action.IsVital)
								{
									Logger.Instance.LogErrorMessage("Internal BS Action is marked as vital. Can't continue.");
									cancelSetup = true;
									break;
								}
							}
						}
						else
						{
							// execute normal process
							string actionResultString;
							try
							{
								actionSuccessful = action.Execute(out actionResultString);
							}
							catch ( Exception ex )
							{
								actionSuccessful = false;
								actionResultString = string.Empty;
								ErrorState.ExecuteErrorLevel_4 = (int)ExecuteErrorLevels.ActionStore_ExecuteActionList_GeneralError;
								Logger.Instance.LogErrorMessage("Error while executing action \"{0}\", exception: \"{1}\".", action.Name, ex.Message);
								Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
							}

							// check for failure
							if (actionSuccessful)
							{
								// store result in the action result list
								actionResults[key] = actionResultString;
							}
							else
							{
								Logger.Instance.LogErrorMessage("Error executing action \"{0}\".", action.Name);
								if (action.IsVital)
								{
									Logger.Instance.LogErrorMessage("Action is marked as vital. Can't continue.");
									cancelSetup = true;
									break;
								}
							}
						}
						// go on with the actions
						counter += 1;
					}
				}
			}
			if (cancelSetup)
			{
                Logger.Instance.LogWarningMessage("Cancelled Actions");
                return false;
			}
			else
			{
				return true; // continue with setup
			}
		}

		/// <summary>
		/// Process the user interface actions.
		/// </summary>
		/// <param name="action">action object to execute</param>
		/// <param name="actionResultString">returns execution result decoded from StdOut</param>
		/// <returns>execution result of the UI action</returns>
		private UIAction.UIActionResult ExecuteUIAction(Action action, out string actionResultString)
		{
			Logger.Instance.LogTraceMessage("........................................................................................................");
		    Logger.Instance.LogTraceMessage("Processing bootstrapper action (UI) name: \"" + action.Name +
		                                    "\", executable: \"" + action.Executable + "\" .");
		    Logger.Instance.LogTraceMessage("........................................................................................................");

            // dialogs are not tested for errors
			string guiAction = action.Executable;
			if (!UIActions.Actions.ContainsKey(guiAction))
			{
				ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_UnknownUiAction;
				Logger.Instance.LogErrorMessage(Resources.Resources.Msg_Unknown_UIAction, guiAction);
				throw new ActionExecutionException(string.Format(Resources.Resources.Msg_Unknown_UIAction, guiAction));
			}
			UIAction uiAction = UIActions.Actions[guiAction];

			// check condition first - if returns false do not execute
			string queryString = action.QueryValue;
			// A false condition skips the dialog without consulting loaded results, so a preset
			// for a skipped dialog stays in the dictionary.
			if (!VariablePattern.EvaluateCondition(queryString))
			{
				Logger.Instance.LogTraceMessage("Condition evaluated false \"{0}\": action will be skipped.", action.Name);
				actionResultString = string.Empty;
				return UIAction.UIActionResult.SkippedFalseCondition;
			}
			else
			{
				Logger.Instance.LogTraceMessage("Condition evaluated true: execute action: \"{0}\"", action.Name);
			}

			// update the progress bar at setup window and show information text
			PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Configuring input data ...", Progress.CurrentOverAllProgress + 10, "#"), false, false);

			// A UI action can be preconfigured using a loaded ini file
			UIAction.UIActionResult uiActionResult;
			string loadActionResults;
			// Loaded results are used once. The entry is removed after it is applied, so going
			// Back to this dialog shows it without the preset.
			if (LoadedPreMsiActionResults.Count != 0 && LoadedPreMsiActionResults.TryGetValue(guiAction, out loadActionResults))
			{
				if (guiAction == "FeatureTreeSelectionDialog" || guiAction == "NoFeatureTreeSelectionDialog")
				{
					// real setup scenarios
					if ("1" == PropertyStore.GlobalProperties.GetProperty("_BsInstall"))
					{
						// we always install the custom set
						Globals.Properties.AddProperty("_BsSavedTreeState", "0");
						Globals.Properties.AddProperty("_BsTreeStateAll", "0");
						Globals.Properties.AddProperty("_BsTreeStateCustom", "1");
					}
					else
					{
						// modify setup scenario
						// restore tree state
						Globals.Properties.AddProperty("_BsTreeStateAll", "0");
						Globals.Properties.AddProperty("_BsTreeStateCustom", "0");
						if (!Globals.Features.TreeStateFromString(loadActionResults))
						{
							ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_FeatureTreeRestoreError;
							Logger.Instance.LogErrorMessage("Error restoring the feature tree state.");
							throw new InvalidOperationException("Error restoring the feature tree state.");
						}
						Globals.Properties.AddProperty("_BsSavedTreeState", "1");
					}
				}
				else
				{
					Logger.Instance.LogTraceMessage("Applying the loaded action results for action {0}.", guiAction);

					string stateString;
					string exitCode;
					string errorString;
					// Here the loaded text is only checked. InterpretCommandOutput returning false
					// means the text has an Error directive, and that aborts the dialog.
					if (!ActionIO.InterpretCommandOutput(loadActionResults, out stateString, out exitCode, out errorString))
					{
						ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_LoadedActionProcessingError;
						Logger.Instance.LogErrorMessage("Error applying loaded results of action \"" + guiAction + "\": \"Error\" directive not allowed.");
						throw new InvalidOperationException("Error applying loaded results of action \"" + guiAction + "\": \"Error\" directive not allowed.");
					}
				}
				LoadedPreMsiActionResults.Remove(guiAction);
			}

			try
			{
				// A null or empty argument string after variable replacement shows the dialog with
				// null instead of a one-element array.
				string trueActArgs = VariablePattern.ReplaceVariables(action.TrueActionArguments);
				if (!string.IsNullOrEmpty(trueActArgs))
				{
					object[] args = new object[] { trueActArgs };

					Logger.Instance.LogTraceMessage("True Actions Argument is: {0}", trueActArgs);

					uiActionResult = uiAction.ShowWithArgs(out actionResultString, args);
				}
				else
				{
					uiActionResult = uiAction.ShowWithArgs(out actionResultString, null);
				}
			}
			catch (Exception ex)
			{
				ErrorState.GuiMsiErrorLevel_6 = (int)GuiMsiErrorLevels.ActionStore_ExecuteUIAction_GeneralError;
				Logger.Instance.LogErrorMessage("Got exception while executing UI action \"" + guiAction + "\", exception: \"" + ex.Message + "\".");
				Logger.Instance.LogErrorMessage("Stack trace: " + Logger.Instance.GetFullStackTrace(ex));

                throw new ActionExecutionException("Got exception while executing UI action \"" + guiAction + "\".", ex);
			}

			Logger.Instance.LogTraceMessage("Finished processing bootstrapper UI action \"{0}\".", action.Name);

			return uiActionResult;
		}

		/// <summary>
		/// Runs all internal bootstrapper functions
		/// </summary>
		/// <param name="action">bootstrapper action describing the internal function to call</param>
		/// <param name="actionResultString">returns execution result of internal action</param>
		/// <returns>execution result of the internal action</returns>
		private bool ExecuteInternalFunction(Action action, out string actionResultString)
		{
			// argument for - and result returned from internal actions
			string Arg = String.Empty;
			actionResultString = "";
			string CommandLine = action.Executable;

			Logger.Instance.LogTraceMessage("........................................................................................................");
		    Logger.Instance.LogTraceMessage("Processing bootstrapper action (internal) name: \"" + action.Name +
		                                    "\", executable: \"" + action.Executable + "\" .");
		    Logger.Instance.LogTraceMessage("........................................................................................................");

            // check if the call is known (should always be the case, because the list is part of the same Assembly)
			if (!InternalBSActions.InternalBsActions.ContainsKey(CommandLine))
			{
				ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_UnknownInternalAction;
				Logger.Instance.LogErrorMessage(Resources.Resources.Msg_Error_InternalActionUnknown, CommandLine);
				throw new ActionExecutionException(string.Format(Resources.Resources.Msg_Error_InternalActionUnknown, CommandLine));
			}

			// determine the arguments to be passed to the internal function - or the custom action function
			Arg = VariablePattern.ReplaceVariables(action.TrueActionArguments);
			// check condition first - if returns false do not execute
			if (!VariablePattern.EvaluateCondition(action.QueryValue))
			{
				Logger.Instance.LogInfoMessage("Condition evaluated false \"{0}\": Don't execute internal BootStrapper action.", action.Name);
				// overwrite Arg variable
				Arg = VariablePattern.ReplaceVariables(action.FalseActionArguments);
			}
			else
			{
				Logger.Instance.LogInfoMessage("Condition evaluated true: execute internal BootStrapper action: \"{0}\"", action.Name);
				Logger.Instance.LogTraceMessage("Arguments = \"{0}\"", Arg);
				/* Update the progress bar at setup window and show information text */
			    PipeCommunication.Instance.SendMessage(string.Format("{0}{1}Processing {2} ...",
			                                                         Progress.CurrentOverAllProgress + 10, "#",
			                                                         action.Name), false, false);

                InternalBsActionStore.ExecuteFunction(CommandLine, Arg, out actionResultString);

				// check if result of internal function call is ok
				if (!string.IsNullOrEmpty(actionResultString))
				{
					if (!"BOOTSTRAPPER_FINISH_EXCECUTE".Equals(actionResultString))
					{

						ErrorState.InternalBSActionStoreErrorLevel_5 =
							(int)InternalBSActionStoreErrorLevels.ActionStore_InternalActionUnknownReturnValue;
						Logger.Instance.LogErrorMessage("internal BootStrapper action returns: {0}", actionResultString);
						return false;
					}
				}

				Logger.Instance.LogInfoMessage("Finished internal BootStrapper action: \"{0}\"", action.Name);
			}
			return true;
		}

		/// <summary>
		/// Loads a bootstrapper input file, validates it and applies the contained action results.
		/// </summary>
		/// <param name="configFile">name of the configuration file that shall be imported</param>
		/// <returns>indication if the loading was successful or not</returns>
		public bool LoadBootStrapperInput(string configFile)
		{
		    Logger.Instance.LogInfoMessage("Loading configuration file: <{0}>.", configFile);
		    // Each step runs only when the one before it succeeded, so results are applied only
		    // from a file that deserializes and validates.
		    bool ok = BsUnattededData.DeserializeBsInput(configFile);

            if ( ok )
            {
                ok = BsUnattededData.ValidateBsInput();

                if ( ok )
                {
                    ok = BsUnattededData.SetActionResultsFromXml();
                }
            }
		    
		    return ok;
		}

        /// <summary>
        /// loads an ini file with action results from a former installation und restore the saved computer state
        /// </summary>
        /// <param name="loadFileName">the full file name with the stored action results</param>
        /// <remarks>
        /// !!! OBSOLETE !!!
        /// </remarks>
        public bool LoadResultStringsFromIniFile(string loadFileName)
		{
		    bool ok = true;
		    Logger.Instance.LogInfoMessage("Loading ini file \"{0}\".", loadFileName);

		    IniFileHandler iniHandler = new IniFileHandler();
		    try
		    {
		        iniHandler.ReadFile(loadFileName);
		    }
		    catch (Exception ex)
		    {
		        Logger.Instance.LogErrorMessage("Can't read configuration file \"{0}\", exception: \"{1}\".",
		                                        loadFileName, ex.Message);
		        Logger.Instance.LogErrorMessage(Logger.Instance.GetFullStackTrace(ex));
		        throw new InvalidOperationException("Can't read configuration file \"" + loadFileName + "\".", ex);
		    }

		    // the ini file is read, process the sections
		    try
		    {
		        // search and process a section containing saved machine state
		        Section iniSystemInfo = iniHandler.Sections.GetSection("SystemInfo");

		        if (iniSystemInfo == null)
		        {
		            Logger.Instance.LogErrorMessage("No saved computer state found in configuration file \"" + loadFileName +
		                                            "\".");
		            throw new InvalidOperationException("No saved computer state found in configuration file \"" +
		                                                loadFileName + "\".");
		        }
		        Logger.Instance.LogTraceMessage("Comparing the saved system settings with the active values.");
                bool sysInformationValid = true;
                
                // main productcode
                {
                    string activeProductCode = Globals.Properties.GetProperty("MAINPRODUCTCODE");
                    string savedProductCode  = iniSystemInfo.Setting("MAINPRODUCTCODE");
                    sysInformationValid = sysInformationValid && Helpers.ValidateMainProductCode(activeProductCode, savedProductCode);
                }

                // if not valide return with false
			    if ( !sysInformationValid ) 
			    {
					ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_ConfigModeIncompatible;
					Logger.Instance.LogWarningMessage(Resources.Resources.Msg_ConfigFileIncompatible_Mpc);
					return false;
			    }

		        {
		            Section iniCustomTreeDeselection =
		                iniHandler.Sections.GetSection("CustomFeatureTreeDeSelection");
		            if (iniCustomTreeDeselection != null)
		            {
		                Logger.Instance.LogTraceMessage("Found CustomFeatureTreeDeSelection section.");
		                // Only the "c" key is read here. Its values are added to the loaded
		                // selection list without clearing earlier entries.
		                foreach (KeyValuePair<string, IList<string>> pair in iniCustomTreeDeselection.Settings)
		                {
		                    if ("c" == pair.Key)
		                    {
		                        foreach (string str in pair.Value)
		                        {
		                            Logger.Instance.LogTraceMessage("Found CustomFeatureTreeDeSelection:{0}", str);
		                            CustomFeatureTreeSelection.LoadedCustomFeatureTreeSelection.Add(str);
		                        }
		                    }
		                }
		            }
		        }
		        // now search for BootstrapperAction sections
		        foreach (string sectionName in (NameObjectCollectionBase)iniHandler.Sections)
		        {
		            Section section = iniHandler.GetSection(sectionName);
		            Logger.Instance.LogTraceMessage("Section \"{0}\"", sectionName);
		            // Only sections whose "g" setting is the exact string "true" are taken as
		            // dialog results. The section name must match a registered UI action, or the
		            // whole load fails and all loaded results are cleared.
		            if (section.ContainsSetting("g") &&
		                "true" == section.Setting("g"))
		            {
		                //! we found a GUI action
		                // check if ui-action is valid
		                if (!UIActions.Actions.ContainsKey(section.Name))
		                {
		                    // ghost section, no action with that name found
		                    ok = false;
		                    Logger.Instance.LogErrorMessage("Invalid ini file: no UI action with the same name as section \"" +
		                                                    section.Name + "\" found.");
		                    LoadedPreMsiActionResults.Clear();
		                    throw new InvalidOperationException("Invalid ini file: no UI action with the same name as section \"" +
		                                                        section.Name + "\" found.");
		                }
		                StringBuilder sbLoadResultString = new StringBuilder();
		                if ("FeatureTreeSelectionDialog" == section.Name ||
		                    "NoFeatureTreeSelectionDialog" == section.Name)
		                {
		                    //treat differently this sections
		                    // reconstruct the original return string from the ini file

		                    foreach (KeyValuePair<string, IList<string>> pair in section.Settings)
		                    {
		                        if ("f" == pair.Key)
		                        {
		                            foreach (string str in pair.Value)
		                            {
		                                // Empty "f" values are dropped, so the rebuilt tree string
		                                // has one non-empty line per value.
		                                if (!string.IsNullOrEmpty(str))
		                                {
		                                    sbLoadResultString.AppendLine(str);
		                                    Logger.Instance.LogTraceMessage("Ini file information \"{0}\"", str);
		                                }
		                            }
		                        }
		                    }
		                }
		                else
		                {
		                    StringBuilder sbPattern = new StringBuilder();
		                    StringBuilder sbFileList = new StringBuilder();
		                    StringBuilder sbErrorMessage = new StringBuilder();
		                    // reconstruct the original return string from the ini file

		                    foreach (KeyValuePair<string, IList<string>> pair in section.Settings)
		                    {
		                        if ("p" == pair.Key)
		                        {
		                            foreach (string str in pair.Value)
		                            {
		                                sbPattern.AppendLine(str);
		                            }
		                            continue;
		                        }
		                        else if ("f" == pair.Key)
		                        {
		                            foreach (string str in pair.Value)
		                            {
		                                sbFileList.AppendLine(str);
		                            }
		                            continue;
		                        }
		                        else if ("e" == pair.Key)
		                        {
		                            foreach (string str in pair.Value)
		                            {
		                                sbErrorMessage.AppendLine(str);
		                            }
		                            continue;
		                        }
		                        else if ("g" == pair.Key)
		                            continue;
		                        else
		                        {
		                            // this key is not known
		                            ok = false;
		                            Logger.Instance.LogErrorMessage("Unknown key: \"{0}\".", pair.Key);
		                        }
		                    }
		                    // Copying stops at the first empty line, so anything after a blank
		                    // pattern line is lost. The same applies to the expanded file list and
		                    // the error lines below.
		                    TextReader tr = new StringReader(sbPattern.ToString());
		                    string line = tr.ReadLine();
		                    while (!string.IsNullOrEmpty(line))
		                    {
		                        sbLoadResultString.AppendLine(line);
		                        line = tr.ReadLine();
		                    }
		                    if (sbFileList.Length != 0)
		                    {
		                        // "all" or "custom" only match when the "f" key held a single
		                        // value. sbFileList always ends in a newline after AppendLine, so
		                        // the text only matches when it is exactly that word with no
		                        // terminator. Otherwise it is expanded line by line.
		                        if (sbFileList.ToString().Equals("all", StringComparison.OrdinalIgnoreCase))
		                        {
		                            sbLoadResultString.Append(sbFileList.ToString());
		                        }
		                        else if (sbFileList.ToString().Equals("custom",
		                                                              StringComparison.OrdinalIgnoreCase))
		                        {
		                            sbLoadResultString.Append(sbFileList.ToString());
		                        }
		                        else
		                        {
		                            tr = new StringReader(Helpers.Expand(sbFileList.ToString()));
		                            line = tr.ReadLine();
		                            while (!string.IsNullOrEmpty(line))
		                            {
		                                sbLoadResultString.AppendLine(line);
		                                line = tr.ReadLine();
		                            }
		                        }
		                    }
		                    tr = new StringReader(sbErrorMessage.ToString());
		                    line = tr.ReadLine();
		                    while (!string.IsNullOrEmpty(line))
		                    {
		                        sbLoadResultString.AppendLine(line);
		                        line = tr.ReadLine();
		                    }
		                }
		                // store result and corresponding action name to the list
		                LoadedPreMsiActionResults[section.Name] = sbLoadResultString.ToString();
		                continue;
		            }
		            else
		                Logger.Instance.LogTraceMessage(
		                    "Ignoring ini file section \"{0}\": contains no \"gui\" setting.", section.Name);
		        }
		    }
		    catch (Exception ex)
		    {
		        ok = false;
		        Logger.Instance.LogErrorMessage("Error interpreting configuration file \"" + loadFileName + "\". Reason: \"" +
		                                        ex.Message + "\".");
		        Logger.Instance.LogErrorMessage(Logger.Instance.GetFullStackTrace(ex));
		        ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_ConfigFileLoadError;
                // do not import old results sets
		        LoadedPreMsiActionResults.Clear();
                throw new InvalidOperationException("Error interpreting configuration file \"" + loadFileName + "\".", ex);
            }
		    return ok;
		}

        // This method compares a saved setting value of the product state with the current value.
        // The saved value is read from savedSystemInfo, the current value from the global properties.
		private static bool CheckSavedSystemSetting(string settingName, Section savedSystemInfo)
		{
            string savedValue = savedSystemInfo.Setting(settingName);
            string currentValue = Globals.Properties.GetProperty(settingName);
			// A missing saved value always fails the check, even if the current property is null
			// too.
			if (savedValue == null || currentValue != savedValue)
			{
				ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_ConfigModeIncompatible;
				Logger.Instance.LogErrorMessage("Value {0} does not match. Saved: \"{1}\", active: \"{2}\".", settingName, savedValue, currentValue);
				return false;
			}
            return true;
		}

        #region	 serializing and deserializing action lists

        /// <summary>
        /// Get a string representing an action list.
        /// 
        /// Format: one line per action.
        ///         Every line starts with '<' and ends with '>'.
        ///         The fields are separated by '><'.
        ///         Field definition order: SequenceNumber, Name, IsUI, IsVital, ExecutePostMsiInstall, IsInternal, Executable, TrueActionArguments, FalseActionArguments, QueryValue, UiErrorMessage
        /// </summary>
        /// <param name="actionList">the action list object to be serialized</param>
        /// <returns>string representing an action list</returns>
        public static string ActionListToString(SortedList<uint, Action> actionList)
        {
            StringBuilder bldActionListString = new StringBuilder();

            try
            {
                foreach (KeyValuePair<uint, Action> pair in actionList)
                {
                    // The output is plain text values between '<' and '>' joined by "><". The
                    // free-text fields are escaped with Parser.EscapeSaveString, so they must be
                    // unescaped with UnescapeSaveString when read, and the whole text is passed
                    // through Helpers.Compact. For example,
                    // "<10><Welcome><True><False><False><False><WelcomeDlg><><><><>".
                    bldActionListString.Append("<");
                    bldActionListString.Append(pair.Value.SequenceNumber);
                    bldActionListString.Append("><");
                    bldActionListString.Append(pair.Value.Name);
                    bldActionListString.Append("><");
                    bldActionListString.Append(pair.Value.IsUI);
                    bldActionListString.Append("><");
                    bldActionListString.Append(pair.Value.IsVital);
                    bldActionListString.Append("><");
                    bldActionListString.Append(pair.Value.ExecutePostMsiInstall);
                    bldActionListString.Append("><");
                    bldActionListString.Append(pair.Value.IsInternal);
                    bldActionListString.Append("><");
                    bldActionListString.Append(Parser.EscapeSaveString(pair.Value.Executable));
                    bldActionListString.Append("><");
                    bldActionListString.Append(Parser.EscapeSaveString(pair.Value.TrueActionArguments));
                    bldActionListString.Append("><");
                    bldActionListString.Append(Parser.EscapeSaveString(pair.Value.FalseActionArguments));
                    bldActionListString.Append("><");
                    bldActionListString.Append(Parser.EscapeSaveString(pair.Value.QueryValue));
                    bldActionListString.Append("><");
                    bldActionListString.Append(Parser.EscapeSaveString(pair.Value.UiErrorMessage));
                    bldActionListString.AppendLine(">");
                }
            }
            catch (Exception ex)
            {
                ErrorState.PreMsiErrorLevel_3 = (int)PreMsiErrorLevels.ActionStore_ActionListSerializeError;
                Logger.Instance.LogErrorMessage("Can't save the action list: exception \"{0}\".", ex);
                throw new InvalidOperationException("Can't save the action list");
            }

            // ActionListFromString reverses this with Helpers.Expand, so the two must stay paired.
            return Helpers.Compact(bldActionListString.ToString());
        }

        /// <summary>
        /// Creates an action list object from a serialized action list string.
        /// </summary>
        /// <param name="actionListInfoString">the action list string information</param>
        /// <param name="actionList">here the result is written.</param>
        /// <returns>true, if the action list was read successfully.</returns>
        public static bool ActionListFromString(string actionListInfoString, out SortedList<uint, Action> actionList)
        {
            Logger.Instance.LogTraceMessage("Loading action list from string.");

            actionList = new SortedList<uint, Action>();
            bool ok = true;

            try
            {
                using (TextReader trActionListString =
                    new StringReader(Helpers.Expand(actionListInfoString)))
                {
                    string strTmp = trActionListString.ReadLine();
                    // Reading stops at the first empty line. Lines after a blank line are ignored,
                    // and an empty input yields an empty list with true.
                    while (!string.IsNullOrEmpty(strTmp) & ok)
                    {

                        // match a line with a read RegEx
                        Match mtch =
                            Regex.Match(strTmp,
                                        @"<(?<SequenceNumber>[^>]+)><(?<Name>[^>]+)><(?<IsUI>[^>]+)><(?<IsVital>[^>]+)><(?<" +
                                        @"ExecutePostMsiInstall>[^>]+)><(?<IsInternal>[^>]+)><(?<Executable>[^>]*)><(?<" +
                                        @"TrueActionArguments>[^>]*)><(?<FalseActionArguments>[^>]*)><(?<QueryValue>[^>]*)><(?<" +
                                        @"UiErrorMessage>[^>]*)>");

                        // if the line matches
                        if (mtch.Success)
                        {
                            // create an Msi action from the given data
                            uint newSequenceNumber =
                                uint.Parse(mtch.Groups["SequenceNumber"].Captures[0].ToString());
                            string newName = mtch.Groups["Name"].Captures[0].ToString();
                            bool newIsUI = bool.Parse(mtch.Groups["IsUI"].Captures[0].ToString());
                            bool newIsVital = bool.Parse(mtch.Groups["IsVital"].Captures[0].ToString());
                            bool newExecutePostMsiInstall =
                                bool.Parse(mtch.Groups["ExecutePostMsiInstall"].Captures[0].ToString());
                            bool newIsInternal = bool.Parse(mtch.Groups["IsInternal"].Captures[0].ToString());

                            // this is for executable
                            string tmp =
                                mtch.Groups["Executable"].Captures[0].ToString();
                            string newExecutable = Parser.UnescapeSaveString(tmp);

                            tmp =
                                mtch.Groups["TrueActionArguments"].Captures[0].ToString();
                            string newTrueActionArguments = Parser.UnescapeSaveString(tmp);

                            tmp =
                                mtch.Groups["FalseActionArguments"].Captures[0].ToString();
                            string newFalseActionArguments = Parser.UnescapeSaveString(tmp);

                            tmp =
                                mtch.Groups["QueryValue"].Captures[0].ToString();
                            string newQueryValue = Parser.UnescapeSaveString(tmp);

                            tmp =
                                mtch.Groups["UiErrorMessage"].Captures[0].ToString();
                            string newUiErrorMessage = Parser.UnescapeSaveString(tmp);

                            // create new action
                            Action newAction = new Action();
                            newAction.SequenceNumber = newSequenceNumber;
                            newAction.Name = newName;
                            newAction.IsUI = newIsUI;
                            newAction.IsVital = newIsVital;
                            newAction.ExecutePostMsiInstall = newExecutePostMsiInstall;
                            newAction.IsInternal = newIsInternal;
                            newAction.Executable = newExecutable;
                            newAction.TrueActionArguments = newTrueActionArguments;
                            newAction.FalseActionArguments = newFalseActionArguments;
                            newAction.QueryValue = newQueryValue;
                            newAction.UiErrorMessage = newUiErrorMessage;

                            // A duplicate sequence number keeps the first definition and is only
                            // traced. It does not fail the parse.
                            if (!actionList.ContainsKey(newSequenceNumber))
                            {
                                actionList.Add(newSequenceNumber, newAction);
                            }
                            else
                            {
                                string text = string.Format("Bootstrapper action with sequence number {0} has multiple definitions in bootstrapper.data.", newSequenceNumber);
                                
                                Logger.Instance.LogTraceMessage(text);
                            }
                        }
                        else
                        {
                            Logger.Instance.LogErrorMessage("Error parsing action list line: \"{0}\".", strTmp);
                            ok = false;
                            // Any bad line or parse exception clears the whole list, so callers
                            // never get a partial list with false.
                            actionList.Clear();
                            break;
                        }
                        strTmp = trActionListString.ReadLine();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogErrorMessage("Can't reconstruct action list from string. Exception: \"{0}\".", ex.Message);
                ok = false;
                actionList.Clear();
            }
            Logger.Instance.LogTraceMessage("Finished loading action list from string.");

            return ok;
        }

        #endregion
    }

}
