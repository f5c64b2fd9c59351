/*
 * Runs the console side of a firmware tool against an update manager. It lets the user choose a
 * platform, a platform type and an installed archive from numbered menus. It then creates and
 * loads a command list and views versions or runs program, repair, update and boot firmware
 * restore operations on it. Init creates the list and registers this class's progress, message,
 * reboot and yes/no handlers as callbacks; the operations take the list id it returns. Program,
 * Repair and Update print a column table, confirm, open a transaction over the affected platforms,
 * start the list, poll its status every 200 ms, print results and set an exit code. Static fields
 * hold the progress animation state and the reboot-shown flag for every caller, and most methods
 * turn failures into their own exception types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;

using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.FwUpdateManager;
using torneTec.PlatformManagement.FwManagerCmd.Messages;
using torneTec.Common;
using torneTec.PlatformManagement.Foundation.Utils;



namespace torneTec.PlatformManagement.FwManagerCmd
{
    /// <summary>
    /// Encapsulates FwUpdateManager instance handling within the FwManagerCmd tool. 
    /// </summary>
    internal static class FwUpdateManagerCommands
    {
        /// <summary>
        /// Animation step shared by CmdProgressListener and CmdMessageListener. Values 0 to 11
        /// choose the next progress line, and 255 is written by CmdMessageListener so the next
        /// progress call first records a fresh cursor anchor. The starting value -1 matches
        /// neither, so progress calls print nothing until a status message has been written.
        /// Program, Repair and Update each declare a local of the same name with a different type,
        /// which hides this field inside those methods.
        /// </summary>
        private static int progressState = -1;
        /// <summary>
        /// Column and row of the progress line's anchor, captured when a progress call sees state
        /// 255. Every later progress call moves the cursor back here, so the line is redrawn in
        /// place instead of scrolling. Both stay 0 when the console cannot report its cursor
        /// position.
        /// </summary>
        private static int outputXPos = 0;
        private static int outputYPos = 0;
        /// <summary>
        /// Becomes true when a reboot dialog or reboot message has been shown, either through
        /// RebootDialog or after a successful operation or boot firmware restore. Because the field
        /// is private and no code in this class assigns false, it stays true for the rest of the
        /// process once set.
        /// </summary>
        private static bool rebootDialogExecuted = false;
        /// <summary>
        /// Optional logger used only by ConnectedPlatformUserSelect. Every use there is guarded by
        /// a null check and wrapped in a catch, so leaving it unset or letting logging fail only
        /// drops log entries and never changes a selection.
        /// </summary>
        internal static MessageHandlerAccessor msgHandlerAccessor = null;

        /// <summary>The message handler instance that is used by the fw manager cmd.
        /// </summary>
        public static MessageHandlerAccessor MsgHandlerAccessor
        {
            // Reads and writes the same static field, so a value set here is seen by every later
            // call in the process, not just by one command.
            get { return FwUpdateManagerCommands.msgHandlerAccessor; }
            set { FwUpdateManagerCommands.msgHandlerAccessor = value; }
        }

        /// <summary>An event to check if the reboot dialog was executed.
        /// </summary>
        public static bool RebootDialogExecuted
        {
            // Read-only to callers, who can query it after an operation to learn whether a reboot
            // notice was displayed; only code inside this class can set it.
            get { return FwUpdateManagerCommands.rebootDialogExecuted; }
        }

        /// <summary>The listener to get the actual program and repair progress.
        /// </summary>
        /// <param name="CmdListIndex"></param>
        /// <param name="CmdProgress"></param>
        public static void CmdProgressListener(UInt32 CmdListIndex, UInt32 CmdProgress)
        {
            // Progress output is skipped when input is redirected or console output is disabled,
            // so scripted runs get no cursor movement and no carriage-return redraws; only status
            // messages from CmdMessageListener still appear in that case, and only if output is
            // enabled.
            if ( (NativeMethods.IsInputRedirected == false && ConsoleOutput.ConsoleOutputEnable == true) )
            {
                // State 255 means a status message was just written. The cursor now sits on the
                // line below it, so that position becomes the new anchor and the animation
                // restarts at state 0; without this, the next redraw would jump back over the
                // message to the old progress line.
                if (progressState == 255)
                {
                    outputXPos = 0;
                    outputYPos = 0;
                    // Reading the cursor can throw when no real console is attached. The error is
                    // ignored, the anchor stays at column 0, row 0, and the animation still
                    // starts.
                    try
                    {
                        outputXPos = global::System.Console.CursorLeft;
                        outputYPos = global::System.Console.CursorTop;
                    }
                    catch { };
                    // Starting at 0 means the first line after a message shows one dot, and the
                    // branch chain below then prints that line in this same call.
                    progressState = 0;
                }
                else
                {
                    // For every other state the cursor returns to the saved anchor first, so the
                    // text written below overwrites the previous progress line. A failure to move
                    // the cursor is ignored and the text is written wherever the cursor is.
                    try
                    {
                        global::System.Console.SetCursorPosition(outputXPos, outputYPos);
                    }
                    catch { };
                }


                // States 0 to 11 form a ring, and exactly one branch runs per call because each
                // one prints and returns. Each pair of states prints the same number of dots, one
                // to six, so the trail grows by one dot every second call; e.g. calls in states 4
                // and 5 both show three dots.
                if (progressState == 0)
                {
                    // {0, 3} right-aligns the percentage in three characters, e.g. 7 prints as '
                    // 7%' and 100 as '100%'. The padding after the dots keeps every variant 14
                    // characters long past the percent sign, so a short trail fully overwrites a
                    // longer one drawn before it.
                    global::System.Console.Write("\r    Progress: {0, 3}%       .      ", CmdProgress);
                    progressState = 1;
                    return;
                }
                if (progressState == 1)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       .      ", CmdProgress);
                    progressState = 2;
                    return;
                }
                if (progressState == 2)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ..     ", CmdProgress);
                    progressState = 3;
                    return;
                }
                if (progressState == 3)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ..     ", CmdProgress);
                    progressState = 4;
                    return;
                }
                if (progressState == 4)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ...    ", CmdProgress);
                    progressState = 5;
                    return;
                }
                if (progressState == 5)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ...    ", CmdProgress);
                    progressState = 6;
                    return;
                }
                if (progressState == 6)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ....   ", CmdProgress);
                    progressState = 7;
                    return;
                }
                if (progressState == 7)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ....   ", CmdProgress);
                    progressState = 8;
                    return;
                }
                if (progressState == 8)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       .....  ", CmdProgress);
                    progressState = 9;
                    return;
                }
                if (progressState == 9)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       .....  ", CmdProgress);
                    progressState = 10;
                    return;
                }
                if (progressState == 10)
                {
                    // Six dots is the longest trail; the two states that print it are the last in
                    // the ring.
                    global::System.Console.Write("\r    Progress: {0, 3}%       ...... ", CmdProgress);
                    progressState = 11;
                    return;
                }
                if (progressState == 11)
                {
                    global::System.Console.Write("\r    Progress: {0, 3}%       ...... ", CmdProgress);
                    // Wrapping to 0 restarts the trail at one dot on the next call, so the
                    // animation cycles for as long as progress callbacks arrive.
                    progressState = 0;
                    return;
                }
            }
        }

        /// <summary>The listener to get firmware update dependent status changes.
        /// </summary>
        /// <param name="Message"></param>
        public static void CmdMessageListener(String Message)
        {

            // Status messages only depend on the output switch, not on input redirection, so they
            // also appear in runs where the progress animation is suppressed.
            if (ConsoleOutput.ConsoleOutputEnable == true)
            {
                // Forces the next progress call to take a new anchor below this message; otherwise
                // the progress redraw would move the cursor back up and overwrite the message just
                // printed.
                progressState = 255;
                // The leading carriage return starts at column 0, so the message overwrites any
                // progress text on the current line, and the newline leaves the cursor on a fresh
                // line for the next anchor.
                global::System.Console.Write("\r{0}\n", Message);
            }
        }
        /// <summary>The reboot dialog, that is shown at the end of repair, update or the bfw restore process, when needed.
        /// </summary>
        /// <param name="UserInfo"></param>
        public static void RebootDialog(String UserInfo)
        {
            // A null text means no reboot notice is required: nothing is printed, no key is
            // awaited and the flag keeps whatever value it had.
            if (UserInfo != null)
            {
                ConsoleOutput.TextOutput(UserInfo);
                ConsoleInput.waitForKeyPressed("Press any key to continue.\n");

                // Set only after the key press has returned, so the flag reports a notice the user
                // actually acknowledged.
                rebootDialogExecuted = true;
            }

        }

        /// <summary>The yes/no dialog, that is shown e.g. in secured mode at the end of update process, if needed.
        /// </summary>
        /// <param name="UserInfo"></param>
        /// <returns></returns>
        public static bool YesNoDialog(String UserInfo)
        {
            // A null question is answered as No without prompting, so the manager's action that
            // asked for confirmation does not proceed.
            if (UserInfo != null)
            {

                return ConsoleInput.userAcknowledgeGet(UserInfo);
            }
            else
            {
                return false;
            }
        }



        /// <summary>Performs the FW Manager command tool part reagrding initialization and loading of an archive.
        /// </summary>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="ArchiveFileName"></param>
        /// <param name="PlatformTypeString"></param>
        /// <param name="commandOptions"></param>
        /// <param name="ProcessId"></param>
        /// <param name="SelectedArchiveFileName"></param>
        /// <param name="ErrorOccurred"></param>
        /// <returns></returns>
        public static bool Init(IFwUpdateManager FwUpdateInstance, PlatformObjectBExtended CurrentPlatform, String ArchiveFileName, string PlatformTypeString, CommandOptions commandOptions, out UInt32 ProcessId, out String SelectedArchiveFileName, out bool ErrorOccurred)
        {
            // Every out value is given a default before the try, so ProcessId,
            // SelectedArchiveFileName and ErrorOccurred are defined even when the method leaves
            // through InitializationException.
            ProcessId = 0;
            SelectedArchiveFileName = null;
            // This flag is the return value: true tells the caller to stop, because the user left
            // the archive menu, the manager's load reported termination, or platform access failed
            // during loading.
            bool terminationFlag = false;
            ErrorOccurred = false;

            try
            {
                // Init ...

                FwUpdateInstance.FwUpdateManagerCmdListCreate(out ProcessId);

                // The progress, message, reboot and yes/no callbacks are attached to the new list
                // before any loading, so messages and dialogs raised while the archive and
                // inventory load are already routed to this class's console handlers. The yes/no
                // callback needs the command-tool interface, so the cast at the next line throws
                // for a manager that lacks it.
                FwUpdateInstance.FwUpdateManagerCmdListCmdProgressListenerSet(ProcessId, new ProgressListenerDelegate(CmdProgressListener));
                FwUpdateInstance.FwUpdateManagerCmdListMessageListenerSet(ProcessId, new MessageListenerDelegate(CmdMessageListener));
                FwUpdateInstance.FwUpdateManagerCmdListUserRebootDialogSet(ProcessId, new UserRebootDialogDelegate(RebootDialog));
                ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUserYesNoDialogSet(ProcessId, new UserYesNoDialogDelegate(YesNoDialog));


                // Archive loading ...

                List<IPlatformObjectBase> childPlatfforms = null;
                IPlatformObject parentObject = null;
                // With no current platform both the child list and the parent stay null; the load
                // at the end then receives nulls and depends on the platform type string alone.
                if (CurrentPlatform != null)
                {
                    if (CurrentPlatform.child != null)
                    {
                        // The child list carries at most one entry, the current platform's own
                        // child, and stays null when there is none.
                        childPlatfforms = new List<IPlatformObjectBase>();
                        childPlatfforms.Add(CurrentPlatform.child);
                    }
                    // The parent is cast to IPlatformObject; a parent of another type throws here
                    // and the method ends with InitializationException.
                    parentObject = (IPlatformObject)CurrentPlatform.parent;
                }



                string platfType = null;

                // Stays Unknown unless a platform type passes SmartAPIUpdatePlatformCheck; Unknown
                // keeps the installed-archive menu below from opening.
                PfmPlatformType provPlatfType = PfmPlatformType.Unknown;

                // The type comes from the parent whenever there is one; the command-line option is
                // consulted only without a parent, even when the parent's type fails the check.
                if (parentObject != null)
                {
                    if (CommonUtils.SmartAPIUpdatePlatformCheck(parentObject.ProvidedPlatformType))
                    {
                        provPlatfType = parentObject.ProvidedPlatformType;
                    }
                }
                else
                {
                    // Any exception from checking or converting the command-line type string is
                    // ignored, and the type simply stays Unknown.
                    try
                    {
                        if (CommonUtils.SmartAPIUpdatePlatformCheck(commandOptions.PlatformType))
                        {
                            provPlatfType = CommonUtils.GetPlatformtypeFromString(commandOptions.PlatformType);
                        }
                    }
                    catch { };

                }

                // The installed-archive menu opens only when the option asks for it and a type is
                // known. The path chosen there replaces the ArchiveFileName argument for the load
                // below.
                if (commandOptions.AttribArcSelect == true && provPlatfType != PfmPlatformType.Unknown)
                {

                    InstalledArchiveUserSelect(FwUpdateInstance, provPlatfType, out platfType);
                    // InstalledArchiveUserSelect returns an empty string for no archives, for quit
                    // and for any error, so each of these stops initialization.
                    if (platfType == String.Empty)
                    {
                        terminationFlag = true;
                    }
                    else
                    {
                        ArchiveFileName = platfType;
                    }
                }
                // After a quit in the archive menu no load happens; the method prints the abort
                // message and returns true.
                if (!terminationFlag)
                {


                    try
                    {
                        // With a parent, the view flags choose one of three numbered load
                        // variants, tested in order so that archive plus hardware is matched
                        // before either flag alone. Any other combination, or a parent whose type
                        // fails the check, uses the overload without a number. In every case the
                        // manager's result becomes the termination flag and the archive it
                        // actually used comes back in SelectedArchiveFileName.
                        if (parentObject != null)
                        {
                            if (commandOptions.CmdView == true && commandOptions.AttribArchive == true && commandOptions.AttribHardware == true && CommonUtils.SmartAPIUpdatePlatformCheck(parentObject.ProvidedPlatformType))
                            {
                                terminationFlag = ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, parentObject, childPlatfforms, ArchiveFileName, 0x1, out SelectedArchiveFileName, PlatformTypeString);
                            }
                            else if (commandOptions.CmdView == true && commandOptions.AttribArchive == true && CommonUtils.SmartAPIUpdatePlatformCheck(parentObject.ProvidedPlatformType))
                            {
                                terminationFlag = ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, parentObject, childPlatfforms, ArchiveFileName, 0x2, out SelectedArchiveFileName, PlatformTypeString);
                            }
                            else if (commandOptions.CmdView == true && commandOptions.AttribHardware == true && CommonUtils.SmartAPIUpdatePlatformCheck(parentObject.ProvidedPlatformType))
                            {
                                terminationFlag = ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, parentObject, childPlatfforms, ArchiveFileName, 0x3, out SelectedArchiveFileName, PlatformTypeString);
                            }
                            else
                            {
                                terminationFlag = ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, parentObject, childPlatfforms, ArchiveFileName, out SelectedArchiveFileName, PlatformTypeString);
                            }
                        }
                        else
                        {

                            if (PlatformTypeString.Equals("DS1403"))
                            {
                                PlatformTypeString = "DS1403";
                            }
                            if (PlatformTypeString.Equals("DS1203"))
                            {
                                PlatformTypeString = "DS1203";
                            }

                            // Without a parent, the load receives a null parent and null children
                            // and works from the platform type string alone.
                            terminationFlag = ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, parentObject, childPlatfforms, ArchiveFileName, out SelectedArchiveFileName, PlatformTypeString);

                        }
                    }
                    catch (System.Exception exc)
                    {
                        // Only this exception type is handled here: a reboot notice is printed,
                        // ErrorOccurred is reported and the failure becomes an ordinary
                        // termination. terminationFlag is still false on entry because the
                        // throwing call never assigned it, so every other exception reaches the
                        // rethrow below.
                        if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfAccessException)
                        {
                            // control flow if SCALEXIO update was in progress before
                            terminationFlag = true;

                            ConsoleOutput.TextOutput(ConsoleOutput.msgHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SCALEXIOAccessRebootInfo()));

                            ErrorOccurred = true;
                        }

                        if (terminationFlag == false)
                        {
                            // The bare throw keeps the original stack; the outer catch then wraps
                            // the exception into InitializationException.
                            throw;
                        }
                    }
                }
                // After a load that did not ask for termination the command list is reset before
                // returning; on termination the list is left untouched and the abort message is
                // printed and logged instead.
                if (terminationFlag == false)
                {
                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListReset(ProcessId);
                }
                else
                {
                    ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                }

            }
            catch (System.Exception exc)
            {
                // Every exception, including the rethrow above and failures while registering
                // callbacks, leaves as InitializationException; the original is attached as inner
                // exception only when it is a FwUpdateManagerException.
                if (exc is torneTec.PlatformManagement.FwUpdateManager.FwUpdateManagerException)
                {
                    throw new InitializationException(exc);
                }
                else
                {
                    throw new InitializationException();
                }
            }
            // true means the caller should stop without running an operation. ProcessId holds the
            // created list id whenever list creation succeeded, even when the result is true.
            return terminationFlag;
        }



        /// <summary>Performs the platform select command tool part regarding names of already registered platforms.
        /// </summary>
        /// <param name="pmAccessor"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="PlatformString"></param>
        /// <param name="CurrentPlatform"></param>
        public static void ConnectedPlatformByPlatformNameSelect(PlatformManagementAccessor pmAccessor, IFwUpdateManager FwUpdateInstance, String PlatformString, ref PlatformObjectBExtended CurrentPlatform)
        {
            try
            {
                // A null name or a single space is treated as no name and fails exactly like an
                // unknown one.
                if (PlatformString != null && !PlatformString.Equals(" "))
                {
                    PlatformObjectBExtended patformToSet;
                    pmAccessor.RegisteredPlatformByPlatformNameGet(PlatformString, out patformToSet);
                    // The lookup result is written to the caller's variable before the null check,
                    // so after a failed lookup the caller's CurrentPlatform may already be null.
                    CurrentPlatform = patformToSet;

                    if (CurrentPlatform == null)
                    {
                        throw new System.Exception();
                    }
                }
                else
                {
                    throw new System.Exception();
                }
            }
            catch
            {
                // Every failure, whether a missing name, a null lookup result or an exception from
                // the accessor, is reported as RegisterSpecifiedPlatformException without the
                // original exception.
                throw new RegisterSpecifiedPlatformException();
            }
        }

        /// <summary>Performs the platform select command tool part regarding a list of registered platforms.
        /// </summary>
        /// <param name="pmAccessor"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="terminationFlag"></param>
        public static void ConnectedPlatformUserSelect(PlatformManagementAccessor pmAccessor, IFwUpdateManager FwUpdateInstance, ref PlatformObjectBExtended CurrentPlatform, ref bool terminationFlag)
        {
            try
            {
                List<PlatformObjectBExtended> registeredPlatforms = null;
                List<Boolean> scalexioState = null;
                // The accessor returns the platforms and a Boolean list read in parallel by index;
                // a platform whose flag is true is marked with ' (*)' after its type in the menu.
                pmAccessor.GetRegisteredPlatforms(out registeredPlatforms, out scalexioState);

                int numberOfRegistPlatf = registeredPlatforms.Count;

                // With no platforms the error is printed and terminationFlag set, but the method
                // continues: CurrentPlatform is cleared below and the selection block is skipped.
                if (numberOfRegistPlatf == 0)
                {
                    ConsoleOutput.errorOutputAndLog("No platform connected.\n");
                    terminationFlag = true;
                }



                // Cleared on every path that reaches this line, so the caller's previous platform
                // is lost even when nothing is selected.
                CurrentPlatform = null;

                string tmpName;
                string tmpSerNr;
                string tmpType;
                string tmpConnType;



                // terminationFlag is a ref parameter that this method never resets, so a caller
                // passing true gets no selection and CurrentPlatform stays null.
                if (terminationFlag == false)
                {

                    // nur eine platform der entsprechenden plattformklasse gefunden -> user nicht fragen
                    if (numberOfRegistPlatf == 1)
                    {
                        CurrentPlatform = registeredPlatforms[0];
                    }

                    else if (numberOfRegistPlatf > 1)
                    {
                        // With several platforms a five-column table is printed and the user picks
                        // a one-based index from it.
                        ConsoleOutput.TextOutputAndLog("\nThe following platforms are registered at the Host PC:");

                        // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                        List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();
                        // Each fwOutputFormat describes one column: Order is its position, Width
                        // and Spacing its size and Headline its title;
                        // ConsoleOutput.fwUpdateInfoOutput applies the layout when the table is
                        // printed.
                        ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                        outputFormat1.Order = 1;
                        outputFormat1.Width = 8;
                        outputFormat1.Spacing = 1;
                        outputFormat1.Alignment = -1; // LeftPadded;
                        outputFormat1.Headline = "Index";
                        outputFormatList.Add(outputFormat1);

                        ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                        outputFormat2.Order = 2;
                        outputFormat2.Width = 17;
                        outputFormat2.Spacing = 1;
                        outputFormat2.Alignment = -1; // LeftPadded;
                        outputFormat2.Headline = "Platform Name";
                        outputFormatList.Add(outputFormat2);

                        ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                        outputFormat3.Order = 3;
                        outputFormat3.Width = 12;
                        outputFormat3.Spacing = 1;
                        outputFormat3.Alignment = -1; // LeftPadded;
                        outputFormat3.Headline = "Platform Type";
                        outputFormatList.Add(outputFormat3);

                        ConsoleOutput.fwOutputFormat outputFormat4 = new ConsoleOutput.fwOutputFormat();
                        outputFormat4.Order = 4;
                        outputFormat4.Width = 12;
                        outputFormat4.Spacing = 1;
                        outputFormat4.Alignment = -1; // LeftPadded;
                        outputFormat4.Headline = "Connection Type";
                        outputFormatList.Add(outputFormat4);

                        ConsoleOutput.fwOutputFormat outputFormat5 = new ConsoleOutput.fwOutputFormat();
                        outputFormat5.Order = 5;
                        outputFormat5.Width = 12;
                        outputFormat5.Spacing = 1;
                        outputFormat5.Alignment = -1; // LeftPadded;
                        outputFormat5.Headline = "Serial Number";
                        outputFormatList.Add(outputFormat5);

                        // The row data is column-major: five lists, one per column, each receiving
                        // one entry per platform, so entry i of every list together forms row i of
                        // the table.
                        List<List<string>> create1LineInfoList = new List<List<string>>();
                        for (int i = 0; i < 5; i++)
                        {
                            List<string> lineStuffFor_i = new List<string>();
                            create1LineInfoList.Add(lineStuffFor_i);
                        }

                        // Logging is optional here and its failures are swallowed, so a broken
                        // logger cannot stop the menu.
                        if (FwUpdateManagerCommands.msgHandlerAccessor != null)
                        {
                            try
                            {
                                FwUpdateManagerCommands.msgHandlerAccessor.WriteToLog(new COMMON_INFO_STRING("Available platforms:"));
                            }
                            catch { };
                        }


                        for (int i = 0; i < numberOfRegistPlatf; i++)
                        {

                            try
                            {
                                // Name and serial number fall back to 'unknown' when reading them
                                // throws, so a platform with incomplete information still gets a
                                // row.
                                tmpName = ((IPlatformInformation)registeredPlatforms[i].accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.InstallationModule).ToString();
                            }
                            catch
                            {
                                tmpName = "unknown";
                            }
                            try
                            {
                                tmpSerNr = ((IPlatformInformation)registeredPlatforms[i].accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.SerialNumber).ToString();
                            }
                            catch
                            {
                                tmpSerNr = "unknown";
                            }


                            // Type and connection type come from the platform's access object when
                            // it carries them, otherwise from its parent. Unlike name and serial
                            // these reads have no fallback, so a failure ends the whole method
                            // with ConnectedPlatformUserSelectException.
                            if (((IPlatformInformation)registeredPlatforms[i].accessObject()).HasPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.PlatformOriginalType))
                            {
                                tmpType = ((IPlatformInformation)registeredPlatforms[i].accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.PlatformOriginalType).ToString();
                            }
                            else
                            {
                                tmpType = ((IPlatformInformation)registeredPlatforms[i].parent).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.PlatformOriginalType).ToString();
                            }

                            if (((IPlatformInformation)registeredPlatforms[i].accessObject()).HasPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.MajorConnectionType))
                            {
                                tmpConnType = ((IPlatformInformation)registeredPlatforms[i].accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.MajorConnectionType).ToString();
                            }
                            else
                            {
                                tmpConnType = ((IPlatformInformation)registeredPlatforms[i].parent).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.MajorConnectionType).ToString();
                            }



                            if (FwUpdateManagerCommands.msgHandlerAccessor != null)
                            {
                                try
                                {
                                    // The log line packs all four values into one string, e.g. '
                                    // Name:A Ser.Nr.:123 Type:T Conn.Type:C', one per listed
                                    // platform.
                                    string tmpString = ((" Name:") + tmpName + (" Ser.Nr.:") + tmpSerNr + (" Type:") + tmpType + (" Conn.Type:") + tmpConnType);
                                    FwUpdateManagerCommands.msgHandlerAccessor.WriteToLog(new COMMON_INFO_STRING(tmpString));
                                }
                                catch { };
                            }


                            // Row labels are one-based, e.g. the third platform (i = 2) is listed
                            // as '(3)', matching the number the user types at the prompt.
                            create1LineInfoList[0].Add("(" + (i + 1).ToString() + ")");
                            create1LineInfoList[1].Add(tmpName);
                            // The Boolean list must have at least as many entries as the platform
                            // list; a shorter list throws here and the method ends with
                            // ConnectedPlatformUserSelectException.
                            if (scalexioState[i] == true)
                            {
                                create1LineInfoList[2].Add(tmpType + " (*)");
                            }
                            else
                            {
                                create1LineInfoList[2].Add(tmpType);
                            }
                            create1LineInfoList[3].Add(tmpConnType);
                            create1LineInfoList[4].Add(tmpSerNr);
                        }
                        // Blank lines before and after separate the table from the heading and
                        // from the prompt.
                        ConsoleOutput.TextOutput();

                        List<List<List<string>>> dummyList;
                        ConsoleOutput.fwUpdateInfoOutput(create1LineInfoList, outputFormatList, 9999, null, null, out dummyList);
                        ConsoleOutput.TextOutput();

                        // The number of platforms is the upper bound of the prompt. A result of 0
                        // is treated as quit, any other value n selects registeredPlatforms[n -
                        // 1], e.g. 2 selects the second row.
                        int selectedPlatf = ConsoleInput.indexInputGet(numberOfRegistPlatf, "Enter index of platform (or q to quit): ");
                        if (selectedPlatf != 0)
                        {
                            CurrentPlatform = registeredPlatforms[selectedPlatf - 1];
                        }
                        else
                        {
                            // Quitting clears the selection and sets terminationFlag so the caller
                            // stops without an operation.
                            ConsoleOutput.TextOutputAndLog("\nExiting without any changes.\n");
                            CurrentPlatform = null;
                            terminationFlag = true;
                        }
                    }
                }
                // The chosen platform, whether taken automatically or picked from the menu, is
                // written to the log. The whole block sits in a catch that discards errors, so
                // logging never changes the selection.
                if (CurrentPlatform != null)
                {
                    if (FwUpdateManagerCommands.msgHandlerAccessor != null)
                    {
                        try
                        {
                            try
                            {
                                tmpName = ((IPlatformInformation)CurrentPlatform.accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.InstallationModule).ToString();
                            }
                            catch
                            {
                                tmpName = "unknown";
                            }
                            try
                            {
                                tmpSerNr = ((IPlatformInformation)CurrentPlatform.accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.SerialNumber).ToString();
                            }
                            catch
                            {
                                tmpSerNr = "unknown";
                            }

                            if (((IPlatformInformation)CurrentPlatform.accessObject()).HasPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.PlatformOriginalType))
                            {

                                // A present but null original type falls back to the name of the
                                // platform's provided type, so the log line still shows a type.
                                object inf = ((IPlatformInformation)CurrentPlatform.accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.PlatformOriginalType);
                                if (inf != null)
                                {
                                    tmpType = inf.ToString();
                                }
                                else
                                {
                                    tmpType = CurrentPlatform.accessObject().ProvidedPlatformType.ToString();
                                }

                            }
                            else
                            {
                                tmpType = ((IPlatformInformation)CurrentPlatform.parent).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.InstallationModule).ToString();
                            }

                            if (((IPlatformInformation)CurrentPlatform.accessObject()).HasPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.MajorConnectionType))
                            {
                                tmpConnType = ((IPlatformInformation)CurrentPlatform.accessObject()).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.MajorConnectionType).ToString();
                            }
                            else
                            {
                                tmpConnType = ((IPlatformInformation)CurrentPlatform.parent).GetPlatformInformation(torneTec.InterfaceDefinitions.PlatformManagement.PlatformInformation.MajorConnectionType).ToString();
                            }


                            // Same field layout as the menu's log lines, so log entries for listed
                            // and selected platforms can be compared directly.
                            string tmpString = ((" Name:") + tmpName + (" Ser.Nr.:") + tmpSerNr + (" Type:") + tmpType + (" Conn.Type:") + tmpConnType);

                            FwUpdateManagerCommands.msgHandlerAccessor.WriteToLog(new COMMON_INFO_STRING("Selected platform:"));
                            FwUpdateManagerCommands.msgHandlerAccessor.WriteToLog(new COMMON_INFO_STRING(tmpString));
                        }
                        catch { };
                    }
                }
            }
            catch
            {
                // Any failure, including a null platform list from the accessor, is reported as
                // ConnectedPlatformUserSelectException without the original exception.
                throw new ConnectedPlatformUserSelectException();
            }

        }





        /// <summary>Performs the archive select command tool part, i.e. lists all available archives of a specific platform type.
        /// </summary>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="PlatformType"></param>
        /// <param name="ArchiveFileName"></param>
        public static void InstalledArchiveUserSelect(IFwUpdateManager FwUpdateInstance, PfmPlatformType PlatformType, out string ArchiveFileName)
        {
            // Installed archives arrive as a two-level sorted map whose inner entries each hold a
            // property dictionary. Sorting fixes the iteration order, so the numbered menu rows
            // and the path list built below stay in step.
            SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> availableInstArchives = new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>();
            Dictionary<string, string> metaProperties = new Dictionary<string, string>();
            Boolean terminationFlag = false;
            // The out value starts empty and stays empty when no archives exist, when the user
            // quits and when anything throws; Init treats an empty result as a request to stop.
            ArchiveFileName = string.Empty;

            try
            {
                FwUpdateInstance.FwUpdateManagerInstalledArchivesInfoGet(PlatformType, out availableInstArchives, out metaProperties);
                int archiveCount;
                bool noArchivesFound = false;
                // noArchivesFound ends false only if at least one outer entry has an inner entry;
                // e.g. a map with two outer keys that each hold zero entries still counts as no
                // archives and prints the error.
                if (availableInstArchives.Count != 0)
                {
                    noArchivesFound = true;
                    try
                    {
                        // Stops at the first non-empty outer entry, since one is enough to show
                        // the menu.
                        foreach (KeyValuePair<string, SortedDictionary<string, Dictionary<string, string>>> fileName in availableInstArchives)
                        {
                            if (fileName.Value.Count != 0)
                            {
                                noArchivesFound = false;
                                break;
                            }
                        }
                    }
                    catch { };
                }
                else 
                {
                    noArchivesFound = true;
                }

                if (noArchivesFound == true)
                {
                    ConsoleOutput.errorOutputAndLog("\nNo installed archives found.\n");
                    // Setting terminationFlag skips the menu, so the out value stays empty and the
                    // caller stops.
                    terminationFlag = true;
                }


                if (terminationFlag == false)
                {
                    ConsoleOutput.TextOutputAndLog("\nThe following installed archives are available:");

                    // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                    List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    outputFormat1.Order = 1;
                    outputFormat1.Width = 8;
                    outputFormat1.Spacing = 1;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Index";
                    outputFormatList.Add(outputFormat1);

                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    outputFormat2.Order = 2;
                    outputFormat2.Width = 30;
                    outputFormat2.Spacing = 1;
                    outputFormat2.Alignment = -1; // LeftPadded;
                    outputFormat2.Headline = "Archive Filename";
                    outputFormatList.Add(outputFormat2);

                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                    outputFormat3.Order = 3;
                    outputFormat3.Width = 15;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = -1; // LeftPadded;
                    outputFormat3.Headline = "torneTec Release";
                    outputFormatList.Add(outputFormat3);

                    ConsoleOutput.fwOutputFormat outputFormat4 = new ConsoleOutput.fwOutputFormat();
                    outputFormat4.Order = 4;
                    outputFormat4.Width = 26;
                    outputFormat4.Spacing = 1;
                    outputFormat4.Alignment = -1; // LeftPadded;
                    outputFormat4.Headline = "Archive of active release";
                    outputFormatList.Add(outputFormat4);

                    // Four column lists are filled in parallel, one entry per inner entry across
                    // all outer entries.
                    List<List<string>> create1LineInfoList = new List<List<string>>();
                    for (int i = 0; i < 4; i++)
                    {
                        List<string> lineStuffFor_i = new List<string>();
                        create1LineInfoList.Add(lineStuffFor_i);
                    }


                    List<string> pathAndFileNames = new List<string>();

                    // archiveCount numbers every inner entry across all outer entries
                    // consecutively; e.g. a first outer entry with two inner entries and a second
                    // with one gives rows (1) to (3), with their paths at indices 0 to 2 of
                    // pathAndFileNames.
                    archiveCount = 0;
                    foreach (KeyValuePair<string, SortedDictionary<string, Dictionary<string, string>>> fileName in availableInstArchives)
                    {
                        foreach (KeyValuePair<string, Dictionary<string, string>> version in fileName.Value)
                        {
                            String fNameTmp;
                            // TryGetValue leaves a missing key as null. A null root directory or
                            // file name makes Path.Combine throw, and a null third value makes
                            // Equals throw; either ends in the catch that returns an empty name.
                            version.Value.TryGetValue("FILENAME", out fNameTmp);
                            String releaseTmp;
                            version.Value.TryGetValue("TORNETEC_RELEASE", out releaseTmp);
                            String activeRcp;
                            version.Value.TryGetValue("BELONGS_TO_ACTIVE_RCP_HIL", out activeRcp);
                            String rootDir;
                            version.Value.TryGetValue("ROOT_DIRECTORY", out rootDir);

                            // The full path is stored apart from the displayed file name, so the
                            // menu shows short names while the selection returns a path the loader
                            // can use.
                            pathAndFileNames.Add(Path.Combine(rootDir, fNameTmp));

                            create1LineInfoList[0].Add("(" + (archiveCount + 1).ToString() + ")");
                            create1LineInfoList[1].Add(fNameTmp);
                            create1LineInfoList[2].Add(releaseTmp);

                            // Only the exact uppercase value TRUE shows as yes; any other value,
                            // including lowercase true, shows as no.
                            if (activeRcp.Equals("TRUE"))
                            {
                                create1LineInfoList[3].Add("yes");
                            }
                            else
                            {
                                create1LineInfoList[3].Add("no");
                            }
                            archiveCount++;
                        }
                    }
                    ConsoleOutput.TextOutput();

                    List<List<List<string>>> dummyList;
                    ConsoleOutput.fwUpdateInfoOutput(create1LineInfoList, outputFormatList, 9999, null, null, out dummyList);
                    ConsoleOutput.TextOutput();


                    // The prompt bound is the total row count. 0 quits and leaves ArchiveFileName
                    // empty; n returns pathAndFileNames[n - 1].
                    int selectedArchive = ConsoleInput.indexInputGet(archiveCount, "Enter index of archive (or q to quit): ");
                    if (selectedArchive != 0)
                    {
                        ArchiveFileName = pathAndFileNames[selectedArchive - 1];
                    }
                }

            }
            catch
            {
                // Errors are not rethrown; the empty name alone tells the caller that no archive
                // was chosen.
                ArchiveFileName = string.Empty;
            }
        }

        /// <summary>This method is a helper method to restrict the archive select dialog to platform specific archives. The method reads the platform type information from archive file names.
        /// </summary>
        /// <param name="archiveFileName"></param>
        /// <param name="platformType"></param>
        public static void PlatformTypeFromArchiveFilenameGet(String archiveFileName, ref String platformType)
        {
            // Only the file name part is examined, so a directory name containing the marker has
            // no effect.
            string archiveName = Path.GetFileName(archiveFileName);
            // Everything before the first occurrence of FwArchive becomes the type, e.g. a path
            // ending in XYZFwArchive_2.zip gives XYZ. A name without the marker is returned whole,
            // a name starting with it gives an empty string, and a null path makes Split throw.
            platformType = archiveName.Split(new String[] { "FwArchive" }, StringSplitOptions.None)[0];
        }

        /// <summary>Performs the platform type select command tool part, i.e. generates a list of selectable archive platform types.
        /// </summary>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="commandOptions"></param>
        /// <param name="platformTypeString"></param>
        /// <param name="terminationFlag"></param>
        public static void ArchiveSupportedPlatformUserSelect(IFwUpdateManager FwUpdateInstance, CommandOptions commandOptions, ref string platformTypeString, ref Boolean terminationFlag)
        {
            int selectedPlatfType;
            try
            {
                // An explicit, non-empty platform type option wins and no menu is shown.
                if (commandOptions.PlatformType != null && commandOptions.PlatformType.Equals("") == false)
                {
                    platformTypeString = commandOptions.PlatformType;
                }
                else
                {
                    // When an archive file name is given on the command line and no type is,
                    // platformTypeString keeps the value the caller passed and nothing is asked.
                    if (commandOptions.ArchiveFileName == null)
                    {
                        List<string> platformTypesList;
                        ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerArchiveSupportedPlatformTypeNamesGet(out platformTypesList);
                        // No supported types means no installed archives for any type; the method
                        // reports it and sets terminationFlag instead of throwing.
                        if (platformTypesList.Count == 0)
                        {
                            ConsoleOutput.TextOutput();
                            ConsoleOutput.errorOutputAndLog("No archive(s) found.\n");
                            ConsoleOutput.TextOutput();
                            ConsoleOutput.TextOutputAndLog("Exiting without any changes.\n");
                            terminationFlag = true;
                        }
                        else
                        {
                            if (platformTypesList.Count == 1)
                            {
                                // A single supported type is taken without a menu, and without the
                                // name filter that the menu below applies.
                                platformTypeString = platformTypesList[0];
                            }
                            else
                            {
                                // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                                List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();
                                ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                                outputFormat1.Order = 1;
                                outputFormat1.Width = 8;
                                outputFormat1.Spacing = 1;
                                outputFormat1.Alignment = -1; // LeftPadded;
                                outputFormat1.Headline = "Index";
                                outputFormatList.Add(outputFormat1);

                                ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                                outputFormat2.Order = 2;
                                outputFormat2.Width = 9;
                                outputFormat2.Spacing = 1;
                                outputFormat2.Alignment = -1; // LeftPadded;
                                outputFormat2.Headline = "Platform Type";
                                outputFormatList.Add(outputFormat2);

                                List<List<string>> create1LineInfoList = new List<List<string>>();
                                for (int i = 0; i < 2; i++)
                                {
                                    List<string> lineStuffFor_i = new List<string>();
                                    create1LineInfoList.Add(lineStuffFor_i);
                                }

                                // The two type names compared here are never offered. Menu numbers
                                // refer to the filtered list, so the user's choice n maps to
                                // displayedPlatformTypes[n - 1], not to platformTypesList.
                                List<string> displayedPlatformTypes = new List<string>();
                                for (int k = 0; k < platformTypesList.Count; k++)
                                {
                                    if (!platformTypesList[k].Equals("DS1103") && !platformTypesList[k].Equals("DS1005"))
                                    {
                                        displayedPlatformTypes.Add(platformTypesList[k]);
                                    }
                                }

                                string platformType;
                                int typeIndex;
                                // After the loop typeIndex equals the number of displayed types
                                // and serves as the prompt's upper bound; if the filter removed
                                // every type, that bound is 0.
                                for (typeIndex = 0; typeIndex < displayedPlatformTypes.Count; typeIndex++)
                                {
                                    platformType = displayedPlatformTypes[typeIndex];

                                    if (platformType.Equals("DS1403"))
                                    {
                                        platformType = "DS1403";
                                    }

                                    if (platformType.Equals("DS1203"))
                                    {
                                        platformType = "DS1203";
                                    }

                                    // Labels are one-based, e.g. the first displayed type is
                                    // '(1)', matching the prompt.
                                    create1LineInfoList[0].Add("(" + (typeIndex + 1).ToString() + ")");
                                    create1LineInfoList[1].Add(platformType);
                                }

                                ConsoleOutput.TextOutput();
                                ConsoleOutput.TextOutputAndLog("Installed firmware archives support the following platform types:");
                                ConsoleOutput.TextOutput();

                                List<List<List<string>>> dummyList;
                                ConsoleOutput.fwUpdateInfoOutput(create1LineInfoList, outputFormatList, 9999, null, null, out dummyList);
                                ConsoleOutput.TextOutput();


                                selectedPlatfType = ConsoleInput.indexInputGet(typeIndex, "Enter index of platform type to be displayed (or q to quit): ");
                                if (selectedPlatfType != 0)
                                {
                                    platformTypeString = displayedPlatformTypes[selectedPlatfType - 1];
                                }
                                else
                                {
                                    // Quitting sets terminationFlag and leaves platformTypeString
                                    // as the caller passed it.
                                    ConsoleOutput.TextOutputAndLog("\nExiting without any changes.\n");
                                    terminationFlag = true;
                                }
                            }
                        }
                    }
                }
            }

            catch
            {
                // Any failure, including one from the manager's type query, is reported as
                // ArchiveSupportedPlatformUserSelectException without the original exception.
                throw new ArchiveSupportedPlatformUserSelectException();
            }

        }



        /// <summary>Performs the viewversion command tool part.
        /// </summary>
        /// <param name="ProcessId"></param>
        /// <param name="messageHandlerAccessor"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="commandOptions"></param>
        /// <param name="selectedArchiveFileName"></param>
        /// <param name="currentPlatformName"></param>
        /// <param name="currentPlatform"></param>
        /// <param name="scalexioSystemFlag"></param>
        /// <param name="terminationFlag"></param>
        /// <param name="exitCode"></param>
        public static void ViewVersions(UInt32 ProcessId, MessageHandlerAccessor messageHandlerAccessor, IFwUpdateManager FwUpdateInstance, CommandOptions commandOptions, string selectedArchiveFileName, string currentPlatformName, IPlatformObjectBase currentPlatform, Boolean scalexioSystemFlag, out bool terminationFlag, out int exitCode)
        {
            bool cleanupNeeded = false;
            // Filled only by the archive-plus-hardware and hardware-only info calls; the
            // archive-only call has no such output, so it stays false there and the
            // corrupt-inventory handling below is skipped.
            bool inventoryMissing = false;
            terminationFlag = false;
            exitCode = 0;

            try
            {
                List<List<string>> fwInfoList = new List<List<string>>();
                List<Dictionary<string, string>> additionalInfo = new List<Dictionary<string, string>>();

                // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();


                // The two view flags choose both the column set and the info type requested from
                // the manager: both flags give a three-column comparison, a single flag a
                // two-column view. With neither flag no info is generated and the table lists stay
                // empty.
                if (commandOptions.AttribArchive && commandOptions.AttribHardware)
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();

                    // Columns are added out of Order sequence; each carries its own position in
                    // Order, so Firmware Description is numbered 1 although it is added last.
                    outputFormat2.Order = 2;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1; // RightPadded;
                    outputFormat2.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 3;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1; // RightPadded;
                    outputFormat3.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 1;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);


                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.CurrentOnBothControllers, out cleanupNeeded, out inventoryMissing, out fwInfoList, out additionalInfo);
                }
                else if (commandOptions.AttribArchive)
                {
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();

                    outputFormat2.Order = 2;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1; // RightPadded;
                    outputFormat2.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat2);

                    outputFormat1.Order = 1;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);


                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.OnlyOnArchive, out cleanupNeeded, out fwInfoList, out additionalInfo);
                }
                else if (commandOptions.AttribHardware)
                {
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    outputFormat2.Order = 2;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1; // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat1.Order = 1;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);

                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.OnlyOnController, out cleanupNeeded, out inventoryMissing, out fwInfoList, out additionalInfo);
                }


                if (terminationFlag == false)
                {
                    // specific 'ControlDesk'/'ConfigurationDesk'/'MLIB-ISA' messages/handling when connected to DS1202 (large memory) - DS1007U 'hack' remove ...
                    try
                    {
                        // For one platform type, additional information is removed from the first
                        // info list before printing. The try also absorbs a null platform or an
                        // empty table, which then leave the output unchanged.
                        if (currentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                        {
                            ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                        }
                    }
                    catch { };

                    // An incomplete inventory makes the second info list show --- instead of
                    // 0.0.0, and a notice follows the table.
                    if (inventoryMissing == true)
                    {
                        // remove version strings of archive switch (produces 'corrupt' UX string -> format differences in column)
                        ConsoleOutput.fwUpdateInfoFirmwareVersionsModify(fwInfoList[1], "0.0.0", "---");
                    }

                    
                    List<string> optionalInfo;
                    List<List<List<string>>> dummyList;
                    ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);


                    ConsoleOutput.TextOutput();

                    // The notice is printed after the table so it appears directly below the
                    // affected columns.
                    if (inventoryMissing == true)
                    {
                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.CorruptBootFirmwareIncompleteInventory()));
                    }
                }

                // The secured-mode check needs hardware data, so it runs only for hardware views.
                // When active, a warning is printed, a dedicated one for one platform type, and
                // exitCode becomes 1 although the view itself succeeded.
                if (commandOptions.AttribHardware == true)
                {
                    // Secured mode

                    if (((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerGoldenCodeModeActive(ProcessId) == true)
                    {
                        if (currentPlatform.ProvidedPlatformType == PfmPlatformType.DS1007 && terminationFlag == false)
                        {
                            ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeViewWarningDS1007()));
                        }
                        else
                        {
                            ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeViewWarning()));
                        }
                        exitCode = 1;
                    }
                }
            }

            catch
            {
                // Any failure, including a null currentPlatform reaching the secured-mode check,
                // becomes ViewVersionsException without the original exception.
                throw new ViewVersionsException();
            }

        }



        /// <summary>Performs the program command tool part.
        /// </summary>
        /// <param name="ProcessId"></param>
        /// <param name="messageHandlerAccessor"></param>
        /// <param name="pmAccessor"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="commandOptions"></param>
        /// <param name="selectedArchiveFileName"></param>
        /// <param name="currentPlatformName"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="taHelper"></param>
        /// <param name="scalexioSystemFlag"></param>
        /// <param name="terminationFlag"></param>
        /// <param name="exitCode"></param>
        public static void Program(UInt32 ProcessId, MessageHandlerAccessor messageHandlerAccessor, PlatformManagementAccessor pmAccessor, IFwUpdateManager FwUpdateInstance, CommandOptions commandOptions, string selectedArchiveFileName, string currentPlatformName, IPlatformObjectBase CurrentPlatform, TransactionHelper taHelper, Boolean scalexioSystemFlag, out bool terminationFlag, out int exitCode)
        {
            List<List<string>> fwInfoList = new List<List<string>>();
            List<Dictionary<string, string>> additionalInfo = new List<Dictionary<string, string>>();

            // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
            List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

            // Set by the manager when the archive does not cover every updatable component;
            // without the allow-partial option this blocks the all-entries run.
            bool fwUpdateIndividual = false;

            // Informational messages from the manager, filled only by the all-entries info calls
            // and still null on the select path.
            List<string> additionalMessagesList = null;
            terminationFlag = false;
            exitCode = 0;

            // Command state used for status polling; this local hides the static progressState
            // field of the animation.
            FWCommandState progressState = FWCommandState.FINISHED;


            try
            {
                // With the select option the table gets an Index column and the user programs one
                // entry; otherwise every listed entry is programmed together. The repair option
                // only changes the info type requested for the all-entries table.
                if (commandOptions.AttribSelect)
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat0 = new ConsoleOutput.fwOutputFormat();
                    outputFormat2.Order = 4;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1;  // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 3;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1;  // RightPadded;
                    outputFormat3.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 2;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);

                    outputFormat0.Order = 1;
                    outputFormat0.Width = 6;
                    outputFormat0.Spacing = 2;
                    outputFormat0.Alignment = -1; // LeftPadded;
                    outputFormat0.Headline = "Index";
                    outputFormatList.Add(outputFormat0);


                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionSelect, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                }
                else
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();

                    outputFormat2.Order = 3;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1; // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 2;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1; // RightPadded;
                    outputFormat3.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 1;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);



                    if (commandOptions.AttribRepair)
                    {
                        ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionUpdateCheck, out fwUpdateIndividual, out fwInfoList, out additionalInfo, out additionalMessagesList);
                    }
                    else
                    {
                        ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionProgram, out fwUpdateIndividual, out fwInfoList, out additionalInfo, out additionalMessagesList);
                    }
                }


                // specific 'ControlDesk'/'ConfigurationDesk'/'MLIB-ISA' messages/handling when connected to DS1202 (large memory) - DS1007U 'hack' remove ...
                try
                {
                    // For one platform type, additional information is stripped from the first
                    // info list; the try also absorbs a null platform or an empty table.
                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                    {
                        ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                    }
                }
                catch { };

                List<string> optionalInfo;
                List<List<List<string>>> dummyList;
                // The select table is printed with a different mode value and fills optionalInfo,
                // which UpdateIndexCalculate needs later to turn the typed row number into the
                // manager's entry number.
                if (commandOptions.AttribSelect)
                {
                    ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 2, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                }
                else
                {
                    ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                }
                ConsoleOutput.TextOutput();


                int selectedFirmware = 0;
                int fwUpdateIndex = 0;
                // An empty first info list means nothing to program. The else branch at the end
                // then asks the manager for an update check only to choose between the no-firmware
                // and equal-versions messages.
                if (fwInfoList[0].Count > 0)
                {
                    // Without a transaction helper nothing is started and no message is printed;
                    // the method continues with the secured-mode check.
                    if (taHelper != null)
                    {
                        if (commandOptions.AttribSelect)
                        {
                            // The number of listed entries is the prompt's upper bound; 0 quits
                            // with exit code 0.
                            selectedFirmware = ConsoleInput.indexInputGet(fwInfoList[0].Count, "Enter index of firmware to be programmed on\nplatform " + currentPlatformName + " (or q to quit): ");

                            if (selectedFirmware == 0)
                            {
                                ConsoleOutput.TextOutputAndLog("\nExiting without any changes.\n");
                                terminationFlag = true;
                            }
                            else
                            {
                                if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                {
                                    ConsoleOutput.DoxBoxClearScreen();
                                }

                                // UpdateIndexCalculate turns the typed row into a one-based
                                // command index; the start calls subtract 1, so e.g. a result of 3
                                // starts entry 2.
                                fwUpdateIndex = CommonUtils.UpdateIndexCalculate(selectedFirmware, optionalInfo, null);
                            }
                        }
                        else
                        {
                            // A partial archive is refused unless allowed: the run stops with exit
                            // code 1 and nothing is written to the platform.
                            if (fwUpdateIndividual == true && commandOptions.AttribAllowPartial == false)
                            {
                                ConsoleOutput.errorOutputAndLog("Selected archive does not contain firmware for all updatable components\nof platform " + currentPlatformName + ".");
                                ConsoleOutput.errorOutputAndLog("Use the /allow_partial option to enable partial programming.\n");
                                terminationFlag = true;
                                exitCode = 1;

                            }
                            else
                            {
                                // Informational messages are written straight to the console and
                                // not to the log, before the confirmation prompt so the user can
                                // read them first.
                                if (additionalMessagesList != null)
                                {
                                    if (additionalMessagesList.Count > 0)
                                    {
                                        global::System.Console.WriteLine();
                                        global::System.Console.WriteLine();
                                        global::System.Console.WriteLine("The following informational messages are available:");
                                        global::System.Console.WriteLine();
                                        foreach (string tmpMessage in additionalMessagesList)
                                        {
                                            global::System.Console.WriteLine(tmpMessage);
                                        }
                                        global::System.Console.WriteLine();
                                    }
                                }

                                // Declining sets terminationFlag but keeps exit code 0, since the
                                // user chose to stop.
                                if (!ConsoleInput.userAcknowledgeGet("Platform " + currentPlatformName + " will be programmed with the displayed firmware components.\nContinue ?"))
                                {
                                    terminationFlag = true;
                                }
                                else
                                {
                                    if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                    {
                                        ConsoleOutput.DoxBoxClearScreen();
                                    }
                                }
                            }
                        }
                        if (terminationFlag == false)
                        {

                            ConsoleOutput.TextOutput();

                            // ApplStopCheck is consulted before anything is written; a false
                            // result aborts with the standard message and no transaction is
                            // opened.
                            if (FwUpdateInstance.FwUpdateManagerCmdListApplStopCheck(ProcessId) == true)
                            {
                                List<string> affectedPlatforms;
                                // The transaction covers every name returned by
                                // AffectedPlatformsGet, which for one platform type includes
                                // related platforms and not only the current one.
                                AffectedPlatformsGet(pmAccessor, CurrentPlatform, out affectedPlatforms);

                                // If the transaction cannot start, PlatformAllocatedByOtherTool is
                                // thrown. The catch below does not test for that type, so it
                                // leaves as ProgramException, carrying the original only if it is
                                // a FwUpdateManagerException.
                                if (taHelper.StartTransaction(affectedPlatforms, null))
                                {
                                    List<UInt32> updateIndex;
                                    if (commandOptions.AttribSelect)
                                    {
                                        // The select path prepares a one-entry list holding the
                                        // zero-based entry; e.g. fwUpdateIndex 3 prepares and
                                        // starts entry 2.
                                        updateIndex = new List<UInt32>();
                                        updateIndex.Add((UInt32)(fwUpdateIndex - 1));

                                        // StartPrepare returning false aborts before Start, so the
                                        // list is never started and the transaction stays open
                                        // until the method returns.
                                        if (FwUpdateInstance.FwUpdateManagerCmdListStartPrepare(ProcessId, updateIndex))
                                        {
                                            if (commandOptions.AttribSilent == false)
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Program, FWCommandModifier.Default, (UInt32)(fwUpdateIndex - 1));
                                            }
                                            else
                                            {
                                                // A silent select run combines Silent with
                                                // OverwriteCustom.
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Program, FWCommandModifier.Silent | FWCommandModifier.OverwriteCustom, (UInt32)(fwUpdateIndex - 1));
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                            terminationFlag = true;
                                        }

                                    }
                                    else
                                    {
                                        ConsoleOutput.TextOutput();
                                        // A null index list prepares every entry for the
                                        // all-entries run.
                                        updateIndex = null;
                                        if (FwUpdateInstance.FwUpdateManagerCmdListStartPrepare(ProcessId, updateIndex))
                                        {

                                            // Repair and program here differ only in the silent
                                            // modifiers: repair uses Silent plus OverwriteCustom,
                                            // program uses OverwriteCustom alone.
                                            if (commandOptions.AttribRepair)
                                            {
                                                // repair mode
                                                if (commandOptions.AttribSilent == false)
                                                {
                                                    FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Program, FWCommandModifier.Default);
                                                }
                                                else
                                                {
                                                    FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Program, FWCommandModifier.Silent | FWCommandModifier.OverwriteCustom);
                                                }
                                            }
                                            else
                                            {
                                                // program mode
                                                if (commandOptions.AttribSilent == false)
                                                {
                                                    FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Program, FWCommandModifier.Default);
                                                }
                                                else
                                                {
                                                    FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Program, FWCommandModifier.OverwriteCustom);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                            terminationFlag = true;
                                        }
                                    }

                                    ConsoleOutput.TextOutput();
                                    ConsoleOutput.TextOutput();
                                    if (terminationFlag == false)
                                    {
                                        // Start returns before the work is done. The status is
                                        // polled every 200 ms and the loop ends on the first state
                                        // other than PROCESSING, which need not mean success, so
                                        // the overall result is read separately below.
                                        do
                                        {
                                            Thread.Sleep(200);
                                            FwUpdateInstance.FwUpdateManagerCmdListStatusGet(ProcessId, ref progressState);

                                        } while (progressState == FWCommandState.PROCESSING);


                                        // The transaction is closed with the current platform's
                                        // name only, whatever list of names it was opened with.
                                        taHelper.FinishTransaction(new String[] { CurrentPlatform.PoName }, null);

                                        bool Result;
                                        string rebootMessage;
                                        uint testRun;



                                        try
                                        {
                                            // Reading the type may throw; the default value then
                                            // takes the plain reload branch below.
                                            PfmPlatformType tmpType = default(PfmPlatformType);
                                            try
                                            {
                                                tmpType = CurrentPlatform.ProvidedPlatformType;
                                            }
                                            catch
                                            {
                                                tmpType = default(PfmPlatformType);
                                            }

                                            // For two platform types in select mode, the reload
                                            // runs on a worker thread while this thread pumps the
                                            // Windows Forms message queue every 100 ms until the
                                            // worker ends. Every other case reloads directly on
                                            // this thread.
                                            if (tmpType == PfmPlatformType.DS1007 || tmpType == PfmPlatformType.DS1403)
                                            {
                                                if (commandOptions.AttribSelect == true)
                                                {
                                                    // thread separate intend to imporove troublesome hard systems
                                                    Thread reloadingThread = new Thread(delegate () { FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId); });
                                                    reloadingThread.Start();
                                                    do
                                                    {
                                                        System.Windows.Forms.Application.DoEvents();
                                                        System.Threading.Thread.Sleep(100);
                                                    }
                                                    while (reloadingThread.IsAlive);
                                                }
                                                else
                                                {
                                                    FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);
                                                }
                                            }
                                            else
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);
                                            }


                                        }
                                        catch
                                        {
                                            // If the reload path throws, the reload is tried once
                                            // more on this thread; an exception from that second
                                            // attempt leaves through the method's catch.
                                            FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);
                                        }



                                        // fw_update_info dump ---

                                        // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                                        outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

                                        // The result table shows previous, new and expected
                                        // version and the result, after the Firmware Description
                                        // column; the table is rebuilt from scratch because the
                                        // column set differs from the pre-run table.
                                        ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat4 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat5 = new ConsoleOutput.fwOutputFormat();

                                        outputFormat2.Order = 2;
                                        outputFormat2.Width = 12;
                                        outputFormat2.Spacing = 4;
                                        outputFormat2.Alignment = 1; // RightPadded;
                                        outputFormat2.Headline = "Previous Version on Hardware";
                                        outputFormatList.Add(outputFormat2);

                                        outputFormat3.Order = 3;
                                        outputFormat3.Width = 12;
                                        outputFormat3.Spacing = 3;
                                        outputFormat3.Alignment = 1; // RightPadded;
                                        outputFormat3.Headline = "New Version on Hardware";
                                        outputFormatList.Add(outputFormat3);

                                        outputFormat4.Order = 4;
                                        outputFormat4.Width = 12;
                                        outputFormat4.Spacing = 2;
                                        outputFormat4.Alignment = 1; // RightPadded;
                                        outputFormat4.Headline = "Expected Version on Hardware";
                                        outputFormatList.Add(outputFormat4);


                                        outputFormat5.Order = 5;
                                        outputFormat5.Width = 8;
                                        outputFormat5.Spacing = 3;
                                        outputFormat5.Alignment = 1; // RightPadded;
                                        outputFormat5.Headline = "Update Result";
                                        outputFormatList.Add(outputFormat5);


                                        outputFormat1.Order = 1;
                                        outputFormat1.Width = 44;
                                        outputFormat1.Spacing = 2;
                                        outputFormat1.Alignment = -1; // LeftPadded;
                                        outputFormat1.Headline = "Firmware Description";
                                        outputFormatList.Add(outputFormat1);

                                        // The result info type follows the run: select and repair
                                        // runs ask for select results, plain program runs for
                                        // program results.
                                        if (commandOptions.AttribSelect)
                                        {
                                            ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionSelectResult, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                                        }
                                        else
                                        {
                                            if (commandOptions.AttribRepair)
                                            {
                                                ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionSelectResult, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                                            }
                                            else
                                            {
                                                ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionResult, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                                            }
                                        }


                                        try
                                        {
                                            // Same stripping of additional information as before
                                            // the run, applied to the freshly generated result
                                            // lists.
                                            if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                                            {
                                                ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                                            }
                                        }
                                        catch { };



                                        ConsoleOutput.TextOutput();

                                        if (commandOptions.AttribSelect)
                                        {
                                            // The select result table receives the zero-based
                                            // selected row where the other tables pass 9999.
                                            ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, (selectedFirmware - 1), selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                                        }
                                        else
                                        {
                                            ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                                        }
                                        ConsoleOutput.TextOutput();


                                        // The overall result, not the polling loop, decides
                                        // success; a non-null reboot message after success is
                                        // shown and sets rebootDialogExecuted.
                                        FwUpdateInstance.FwUpdateManagerCmdListOverallResultGet(ProcessId, out Result, out testRun, out rebootMessage);

                                        if (Result == true)
                                        {
                                            ConsoleOutput.TextOutputAndLog("\nPlatform " + currentPlatformName + " has been programmed successfully.");
                                            ConsoleOutput.TextOutput();
                                            ConsoleOutput.finalUserMessageDisplay(rebootMessage);
                                            ConsoleOutput.TextOutput();
                                            if (rebootMessage != null)
                                            {
                                                rebootDialogExecuted = true;
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.errorOutputAndLog("\nProgramming of platform " + currentPlatformName + " failed.");

                                            // specific 'ControlDesk'/'ConfigurationDesk'/'MLIB-ISA' messages/handling when connected to DS1202 (large memory) - DS1007U 'hack' remove ...
                                            try
                                            {
                                                // Platforms passing SmartAPIUpdatePlatformCheck get
                                                // a power-cycle hint after a failure; the check is
                                                // wrapped so an error there cannot suppress the
                                                // failure message or the exit code.
                                                if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                                {
                                                    ConsoleOutput.errorOutputAndLog("\nPower down the platform.\nThen, switch it on again and repeat the update process, if necessary.");
                                                }
                                            }
                                            catch { };

                                            exitCode = 1;
                                        }
                                        ConsoleOutput.TextOutput();
                                        // Exit code 2, with a reboot notice, is reported only
                                        // after a successful silent run on a platform passing
                                        // SmartAPIUpdatePlatformCheck; failures keep exit code 1.
                                        if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                        {
                                            if (commandOptions.AttribSilent == true)
                                            {
                                                if (exitCode != 1)
                                                {
                                                    ConsoleOutput.TextOutput(ConsoleOutput.msgHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SCALEXIOUpdFinishRebootInfo()));
                                                    exitCode = 2;
                                                }
                                            }
                                        }
                                        ConsoleOutput.TextOutput();
                                    }
                                }
                                else
                                {
                                    throw new PlatformAllocatedByOtherTool();
                                }
                            }
                            else
                            {
                                ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                terminationFlag = true;
                            }
                        }
                    }
                }
                else
                {
                    // This extra update-check call only serves to tell an archive with no firmware
                    // for this platform from one whose versions already match.
                    ConsoleOutput.TextOutput();
                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionUpdateCheck, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                    if (fwInfoList[0].Count == 0)
                    {
                        ConsoleOutput.TextOutputAndLog("Selected archive does not contain any firmware for\nplatform " + currentPlatformName + ".\n\nExiting without any changes.\n");
                    }
                    else
                    {
                        ConsoleOutput.TextOutputAndLog("Versions in archive are equal to versions on platform " + currentPlatformName + ".\n\nExiting without any changes.\n");
                    }
                }




                // Secured mode

                if (((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerGoldenCodeModeActive(ProcessId) == true)
                {
                    // Secured mode overrides every exit code with 1, even after success or exit
                    // code 2. The dedicated warning for one platform type appears only when the
                    // run did not fail; otherwise the generic warning is shown.
                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1007 && exitCode != 1)
                    {
                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeFirmwareUpdateWarningDS1007()));
                    }
                    else
                    {
                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeFirmwareUpdateWarning()));
                    }
                    exitCode = 1;
                }


            }



            catch (System.Exception exc)
            {
                // Each recognized type is thrown again as a fresh instance of the same type, so
                // callers can tell causes apart by type but the original message and stack are not
                // carried; the first matching test wins.
                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonControlDeskNGInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonControlDeskNGInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonControlDeskInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonControlDeskInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerGuiInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerGuiInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonAutomationDeskInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonAutomationDeskInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonModelDeskInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonModelDeskInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonMotionDeskInstanceRunningException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonMotionDeskInstanceRunningException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdExitWithoutAnyChangesException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdExitWithoutAnyChangesException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingGoldenCodeAndSilentModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingGoldenCodeAndSilentModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingCorruptBootFirmwareAndSilentModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingCorruptBootFirmwareAndSilentModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingUnsupportedArchiveFormatException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingUnsupportedArchiveFormatException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport64BitException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport64BitException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport32BitException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport32BitException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfInUpdateModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfInUpdateModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingInventoryInconsistentAfterUpdateException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingInventoryInconsistentAfterUpdateException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingRootInventoryLoadError)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingRootInventoryLoadError();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingSCALEXIORootInventoryLoadError)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingSCALEXIORootInventoryLoadError();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingInconsistentArchiveException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingInconsistentArchiveException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandInSecuredModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandInSecuredModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandAndCorruptBootFirmwareException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerProgramCommandAndCorruptBootFirmwareException();
                }

                // Anything not recognized above becomes ProgramException; a
                // FwUpdateManagerException is kept as its inner exception.
                if (exc is torneTec.PlatformManagement.FwUpdateManager.FwUpdateManagerException)
                {
                    throw new ProgramException(exc);
                }
                else
                {
                    throw new ProgramException();
                }

            }

        }


        /// <summary>Performs the repair command tool part.
        /// </summary>
        /// <param name="ProcessId"></param>
        /// <param name="messageHandlerAccessor"></param>
        /// <param name="pmAccessor"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="commandOptions"></param>
        /// <param name="selectedArchiveFileName"></param>
        /// <param name="currentPlatformName"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="taHelper"></param>
        /// <param name="scalexioSystemFlag"></param>
        /// <param name="terminationFlag"></param>
        /// <param name="exitCode"></param>
        public static void Repair(UInt32 ProcessId, MessageHandlerAccessor messageHandlerAccessor, PlatformManagementAccessor pmAccessor, IFwUpdateManager FwUpdateInstance, CommandOptions commandOptions, string selectedArchiveFileName, string currentPlatformName, IPlatformObjectBase CurrentPlatform, TransactionHelper taHelper, Boolean scalexioSystemFlag, out bool terminationFlag, out int exitCode)
        {
            List<List<string>> fwInfoList = new List<List<string>>();
            List<Dictionary<string, string>> additionalInfo = new List<Dictionary<string, string>>();

            bool fwUpdateIndividual = false;
            terminationFlag = false;
            exitCode = 0;

            // Local command state for polling; it hides the static animation field of the same
            // name.
            FWCommandState progressState = FWCommandState.FINISHED;


            // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
            List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

            // Receives the mapping data from the select table that UpdateIndexCalculate needs.
            List<string> optionalInfo = null;

            try
            {
                // Assigned only on the select path, from the table output; it stays null otherwise
                // and is read only on the select path.
                List<int> repairableIndices = null;
                if (commandOptions.AttribSelect == true)
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat0 = new ConsoleOutput.fwOutputFormat();
                    outputFormat2.Order = 4;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1;  // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 3;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1;  // RightPadded;
                    outputFormat3.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 2;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);

                    outputFormat0.Order = 1;
                    outputFormat0.Width = 6;
                    outputFormat0.Spacing = 2;
                    outputFormat0.Alignment = -1; // LeftPadded;
                    outputFormat0.Headline = "Index";
                    outputFormatList.Add(outputFormat0);


                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionSelect, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                }
                else
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();

                    outputFormat2.Order = 3;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1; // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 2;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1; // RightPadded;
                    outputFormat3.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 1;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);



                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionRepair, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                }

                // specific 'ControlDesk'/'ConfigurationDesk'/'MLIB-ISA' messages/handling when connected to DS1202 (large memory) - DS1007U 'hack' remove ...
                try
                {
                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                    {
                        ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                    }
                }
                catch { };

                List<List<List<string>>> dummyList;
                if (commandOptions.AttribSelect == true)
                {
                    // Only this select call, with both trailing flags true, supplies the list of
                    // repairable rows used for the prompt and the index conversion.
                    repairableIndices = ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 2, scalexioSystemFlag, out dummyList, out optionalInfo, true, true);
                }
                else
                {
                    ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                }
                ConsoleOutput.TextOutput();



                int selectedFirmware = 0;
                int fwUpdateIndex = 0;

                // An empty first info list means nothing to repair; the else branch at the end
                // distinguishes no firmware in the archive from no matching versions.
                if (fwInfoList[0].Count > 0)
                {

                    if (taHelper != null)
                    {


                        if (commandOptions.AttribSelect == true)
                        {
                            // With no repairable rows the prompt is skipped and the run is handled
                            // like a quit, ending with exit code 0.
                            if (repairableIndices.Count != 0)
                            {
                                selectedFirmware = ConsoleInput.indexInputGet(fwInfoList[0].Count, "\n\nEnter index of firmware to be repaired on\nplatform " + currentPlatformName + " (or q to quit): ");
                            }
                            else
                            {
                                selectedFirmware = 0;
                                ConsoleOutput.TextOutputAndLog("No repair possible, because no equal firmware versions on platform and in archive.\n");
                            }
                            if (selectedFirmware == 0)
                            {
                                ConsoleOutput.TextOutputAndLog("\nExiting without any changes.\n");
                                terminationFlag = true;
                            }
                            else
                            {
                                if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                {
                                    ConsoleOutput.DoxBoxClearScreen();
                                }

                                // Unlike Program and Update, the index conversion also receives
                                // the repairable rows, so the typed row number is mapped through
                                // that list.
                                fwUpdateIndex = CommonUtils.UpdateIndexCalculate(selectedFirmware, optionalInfo, repairableIndices);
                            }
                        }
                        else
                        {
                            if (!ConsoleInput.userAcknowledgeGet("Platform " + currentPlatformName + " will be repaired with the displayed firmware components.\nContinue ?"))
                            {
                                terminationFlag = true;
                            }
                            else
                            {
                                if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                {
                                    ConsoleOutput.DoxBoxClearScreen();
                                }
                            }
                        }
                        if (terminationFlag == false)
                        {

                            ConsoleOutput.TextOutput();

                            // Same guard as in Program: ApplStopCheck must pass before a
                            // transaction is opened.
                            if (FwUpdateInstance.FwUpdateManagerCmdListApplStopCheck(ProcessId) == true)
                            {
                                List<string> affectedPlatforms;
                                AffectedPlatformsGet(pmAccessor, CurrentPlatform, out affectedPlatforms);

                                // A refused transaction throws PlatformAllocatedByOtherTool, which
                                // the catch below turns into RepairException.
                                if (taHelper.StartTransaction(affectedPlatforms, null))
                                {



                                    if (commandOptions.AttribSelect == true)
                                    {
                                        List<UInt32> updateIndex = new List<UInt32>();
                                        updateIndex.Add((UInt32)(fwUpdateIndex - 1));

                                        if (FwUpdateInstance.FwUpdateManagerCmdListStartPrepare(ProcessId, updateIndex))
                                        {
                                            if (commandOptions.AttribSilent == false)
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Repair, FWCommandModifier.Default, (UInt32)(fwUpdateIndex - 1));
                                            }
                                            else
                                            {
                                                // Silent repair runs use OverwriteCustom without the
                                                // Silent modifier, both here and in the all-entries
                                                // path.
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Repair, FWCommandModifier.OverwriteCustom, (UInt32)(fwUpdateIndex - 1));
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                            terminationFlag = true;
                                        }

                                    }
                                    else
                                    {
                                        ConsoleOutput.TextOutput();
                                        List<UInt32> updateIndex = null;

                                        if (FwUpdateInstance.FwUpdateManagerCmdListStartPrepare(ProcessId, updateIndex))
                                        {
                                            // repair mode
                                            if (commandOptions.AttribSilent == false)
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Repair, FWCommandModifier.Default);
                                            }
                                            else
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Repair, FWCommandModifier.OverwriteCustom);
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                            terminationFlag = true;
                                        }
                                    }


                                    ConsoleOutput.TextOutput();
                                    ConsoleOutput.TextOutput();
                                    if (terminationFlag == false)
                                    {
                                        do
                                        {
                                            // Same 200 ms status poll as Program; the overall
                                            // result is read after the loop.
                                            Thread.Sleep(200);
                                            FwUpdateInstance.FwUpdateManagerCmdListStatusGet(ProcessId, ref progressState);

                                        } while (progressState == FWCommandState.PROCESSING);

                                        // Closed with the current platform's name only, as in
                                        // Program.
                                        taHelper.FinishTransaction(new String[] { CurrentPlatform.PoName }, null);

                                        bool Result;
                                        string rebootMessage;
                                        uint testRun;


                                        try
                                        {
                                            PfmPlatformType tmpType = default(PfmPlatformType);
                                            try
                                            {
                                                tmpType = CurrentPlatform.ProvidedPlatformType;
                                            }
                                            catch
                                            {
                                                tmpType = default(PfmPlatformType);
                                            }

                                            // Same reload rule as Program: a worker thread with
                                            // message pumping for two platform types in select
                                            // mode, a direct reload otherwise, and one retry on
                                            // failure.
                                            if (tmpType == PfmPlatformType.DS1007 || tmpType == PfmPlatformType.DS1403)
                                            {
                                                if (commandOptions.AttribSelect == true)
                                                {
                                                    // thread separate intend to imporove troublesome hard systems
                                                    Thread reloadingThread = new Thread(delegate () { FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId); });
                                                    reloadingThread.Start();
                                                    do
                                                    {
                                                        System.Windows.Forms.Application.DoEvents();
                                                        System.Threading.Thread.Sleep(100);
                                                    }
                                                    while (reloadingThread.IsAlive);
                                                }
                                                else
                                                {
                                                    FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);
                                                }
                                            }
                                            else
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);
                                            }



                                        }
                                        catch
                                        {
                                            FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);
                                        }





                                        // fw_update_info dump ---

                                        // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                                        outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

                                        ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat4 = new ConsoleOutput.fwOutputFormat();
                                        ConsoleOutput.fwOutputFormat outputFormat5 = new ConsoleOutput.fwOutputFormat();

                                        outputFormat2.Order = 2;
                                        outputFormat2.Width = 12;
                                        outputFormat2.Spacing = 4;
                                        outputFormat2.Alignment = 1; // RightPadded;
                                        outputFormat2.Headline = "Previous Version on Hardware";
                                        outputFormatList.Add(outputFormat2);

                                        outputFormat3.Order = 3;
                                        outputFormat3.Width = 12;
                                        outputFormat3.Spacing = 3;
                                        outputFormat3.Alignment = 1; // RightPadded;
                                        outputFormat3.Headline = "New Version on Hardware";
                                        outputFormatList.Add(outputFormat3);

                                        outputFormat4.Order = 4;
                                        outputFormat4.Width = 12;
                                        outputFormat4.Spacing = 2;
                                        outputFormat4.Alignment = 1; // RightPadded;
                                        outputFormat4.Headline = "Expected Version on Hardware";
                                        outputFormatList.Add(outputFormat4);

                                        outputFormat5.Order = 5;
                                        // The result column is one character narrower here than in
                                        // Program and Update.
                                        outputFormat5.Width = 7;
                                        outputFormat5.Spacing = 3;
                                        outputFormat5.Alignment = 1; // RightPadded;
                                        outputFormat5.Headline = "Repair Result";
                                        outputFormatList.Add(outputFormat5);

                                        outputFormat1.Order = 1;
                                        outputFormat1.Width = 44;
                                        outputFormat1.Spacing = 2;
                                        outputFormat1.Alignment = -1; // LeftPadded;
                                        outputFormat1.Headline = "Firmware Description";
                                        outputFormatList.Add(outputFormat1);

                                        // Select runs ask for select results, all-entries runs for
                                        // repair results.
                                        if (commandOptions.AttribSelect)
                                        {
                                            ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionSelectResult, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                                        }
                                        else
                                        {
                                            ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.RepOptionResult, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                                        }


                                        try
                                        {
                                            if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                                            {
                                                ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                                            }
                                        }
                                        catch { };



                                        ConsoleOutput.TextOutput();

                                        if (commandOptions.AttribSelect)
                                        {
                                            // The select result table passes true for the first
                                            // trailing flag, unlike the program result table.
                                            ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, (selectedFirmware - 1), selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, true, false);
                                        }
                                        else
                                        {
                                            ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                                        }
                                        ConsoleOutput.TextOutput();


                                        FwUpdateInstance.FwUpdateManagerCmdListOverallResultGet(ProcessId, out Result, out testRun, out rebootMessage);

                                        if (Result == true)
                                        {
                                            ConsoleOutput.TextOutputAndLog("\nPlatform " + currentPlatformName + " has been repaired successfully.");
                                            ConsoleOutput.TextOutput();
                                            ConsoleOutput.finalUserMessageDisplay(rebootMessage);
                                            ConsoleOutput.TextOutput();
                                            if (rebootMessage != null)
                                            {
                                                rebootDialogExecuted = true;
                                            }
                                        }
                                        else
                                        {
                                            // A failed repair adds no power-cycle hint, unlike
                                            // Program and Update, and sets exit code 1.
                                            ConsoleOutput.errorOutputAndLog("\nRepair of platform " + currentPlatformName + " failed.");
                                            exitCode = 1;
                                        }
                                        ConsoleOutput.TextOutput();
                                        // Exit code 2 follows the same rule as in Program:
                                        // success, silent mode and a platform passing the check.
                                        if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                        {
                                            if (commandOptions.AttribSilent == true)
                                            {
                                                if (exitCode != 1)
                                                {
                                                    ConsoleOutput.TextOutput(ConsoleOutput.msgHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SCALEXIOUpdFinishRebootInfo()));
                                                    exitCode = 2;
                                                }
                                            }
                                        }
                                        ConsoleOutput.TextOutput();
                                    }
                                }
                                else
                                {
                                    throw new PlatformAllocatedByOtherTool();
                                }
                            }
                            else
                            {
                                ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                terminationFlag = true;
                            }

                        }
                    }

                }
                else
                {
                    ConsoleOutput.TextOutput();
                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionUpdateCheck, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                    if (fwInfoList[0].Count == 0)
                    {
                        ConsoleOutput.TextOutputAndLog("Selected archive does not contain any firmware for\nplatform " + currentPlatformName + ".\n\nExiting without any changes.\n");
                    }
                    else
                    {
                        // In repair, a non-empty archive with nothing to list means no version on
                        // the platform matches the archive.
                        ConsoleOutput.TextOutputAndLog("No repair possible, because no equal firmware versions on platform and in archive.\n\nExiting without any changes.\n");
                    }
                }


                // Secured mode

                if (((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerGoldenCodeModeActive(ProcessId) == true)
                {
                    // Secured mode overrides every exit code with 1, as in Program.
                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1007 && exitCode != 1)
                    {

                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeFirmwareUpdateWarningDS1007()));
                    }
                    else
                    {
                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeFirmwareUpdateWarning()));
                    }
                    exitCode = 1;
                }
            }



            catch (System.Exception exc)
            {
                // This catch tests fewer types than Program's; exceptions about other running
                // instances become RepairException here.
                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdExitWithoutAnyChangesException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdExitWithoutAnyChangesException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingGoldenCodeAndSilentModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingGoldenCodeAndSilentModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingCorruptBootFirmwareAndSilentModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingCorruptBootFirmwareAndSilentModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingUnsupportedArchiveFormatException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingUnsupportedArchiveFormatException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport64BitException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport64BitException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport32BitException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport32BitException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfInUpdateModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfInUpdateModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingInventoryInconsistentAfterUpdateException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingInventoryInconsistentAfterUpdateException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingRootInventoryLoadError)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingRootInventoryLoadError();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingSCALEXIORootInventoryLoadError)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingSCALEXIORootInventoryLoadError();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingInconsistentArchiveException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingInconsistentArchiveException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandInSecuredModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandInSecuredModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandAndCorruptBootFirmwareException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerProgramCommandAndCorruptBootFirmwareException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.FwUpdateManagerException)
                {
                    throw new RepairException(exc);
                }
                else
                {
                    throw new RepairException();
                }

            }

        }


        /// <summary>Performs the update command tool part.
        /// </summary>
        /// <param name="ProcessId"></param>
        /// <param name="messageHandlerAccessor"></param>
        /// <param name="pmAccessor"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="commandOptions"></param>
        /// <param name="selectedArchiveFileName"></param>
        /// <param name="currentPlatformName"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="taHelper"></param>
        /// <param name="scalexioSystemFlag"></param>
        /// <param name="terminationFlag"></param>
        /// <param name="exitCode"></param>
        public static void Update(UInt32 ProcessId, MessageHandlerAccessor messageHandlerAccessor, PlatformManagementAccessor pmAccessor, IFwUpdateManager FwUpdateInstance, CommandOptions commandOptions, string selectedArchiveFileName, string currentPlatformName, IPlatformObjectBase CurrentPlatform, TransactionHelper taHelper, Boolean scalexioSystemFlag, out bool terminationFlag, out int exitCode)
        {
            List<List<string>> fwInfoList = new List<List<string>>();
            List<Dictionary<string, string>> additionalInfo = new List<Dictionary<string, string>>();

            // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
            List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

            bool fwUpdateIndividual = false;
            // Set by the manager and switches the method to the boot firmware restore path, with
            // its own confirmation, no result table and restore messages.
            bool iEqualToX = false;
            // Set on the restore path when, for one platform type, the first entry of the third
            // info list mentions FPGA; it changes the confirmation text and the success message.
            bool iEqualToX_SCALEXIO_FPGA_Only = false;

            terminationFlag = false;
            exitCode = 0;

            List<string> additionalMessagesList = null;

            FWCommandState progressState = FWCommandState.FINISHED;


            try
            {
                // Select runs use the UpdOptionSelect info type and all-entries runs
                // PrgOptionUpdate; both report the restore flag, and only the latter delivers
                // informational messages.
                if (commandOptions.AttribSelect)
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat0 = new ConsoleOutput.fwOutputFormat();
                    outputFormat2.Order = 4;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1;  // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 3;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1;  // RightPadded;
                    outputFormat3.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 2;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);

                    outputFormat0.Order = 1;
                    outputFormat0.Width = 6;
                    outputFormat0.Spacing = 2;
                    outputFormat0.Alignment = -1; // LeftPadded;
                    outputFormat0.Headline = "Index";
                    outputFormatList.Add(outputFormat0);


                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.UpdOptionSelect, out fwUpdateIndividual, out iEqualToX, out fwInfoList, out additionalInfo);
                }
                else
                {
                    ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                    ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();

                    outputFormat2.Order = 3;
                    outputFormat2.Width = 12;
                    outputFormat2.Spacing = 2;
                    outputFormat2.Alignment = 1; // RightPadded;
                    outputFormat2.Headline = "Current Version on Hardware";
                    outputFormatList.Add(outputFormat2);

                    outputFormat3.Order = 2;
                    outputFormat3.Width = 12;
                    outputFormat3.Spacing = 1;
                    outputFormat3.Alignment = 1; // RightPadded;
                    outputFormat3.Headline = "Available Version in Archive";
                    outputFormatList.Add(outputFormat3);

                    outputFormat1.Order = 1;
                    outputFormat1.Width = 44;
                    outputFormat1.Spacing = 2;
                    outputFormat1.Alignment = -1; // LeftPadded;
                    outputFormat1.Headline = "Firmware Description";
                    outputFormatList.Add(outputFormat1);




                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionUpdate, out fwUpdateIndividual, out iEqualToX, out fwInfoList, out additionalInfo, out additionalMessagesList);
                }




                try
                {
                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                    {
                        ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                    }
                }
                catch { };

                // remove version strings of archive switch (produces 'corrupt' UX string -> format differences in column)
                if (iEqualToX == true)
                {
                    // On the restore path, 0.0.0 versions in the first info list are shown as ---
                    // instead.
                    ConsoleOutput.fwUpdateInfoFirmwareVersionsModify(fwInfoList[0], "0.0.0", "---");
                }

                List<string> optionalInfo;
                List<List<List<string>>> dummyList;
                // The pre-run table is printed with the same mode for select and all-entries runs,
                // unlike Program and Repair.
                ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                ConsoleOutput.TextOutput();



                int selectedFirmware = 0;
                int fwUpdateIndex = 0;

                if (fwInfoList[0].Count > 0)
                {

                    if (taHelper != null)
                    {
                        // A normal update runs when the restore flag is false; otherwise the
                        // restore path below asks its own question.
                        if (iEqualToX == false)
                        {
                            if (commandOptions.AttribSelect == true)
                            {
                                selectedFirmware = ConsoleInput.indexInputGet(fwInfoList[0].Count, "Enter index of firmware to be updated on\nplatform " + currentPlatformName + " (or q to quit): ");

                                if (selectedFirmware == 0)
                                {
                                    ConsoleOutput.TextOutputAndLog("\nExiting without any changes.\n");
                                    terminationFlag = true;
                                }


                                // The typed row is mapped to a one-based command index as in
                                // Program.
                                fwUpdateIndex = CommonUtils.UpdateIndexCalculate(selectedFirmware, optionalInfo, null);
                            }
                            else
                            {
                                // Informational messages go to the console, not the log, before
                                // the confirmation prompt.
                                if (additionalMessagesList != null)
                                {
                                    if (additionalMessagesList.Count > 0)
                                    {
                                        global::System.Console.WriteLine();
                                        global::System.Console.WriteLine();
                                        global::System.Console.WriteLine("The following informational messages are available:");
                                        global::System.Console.WriteLine();
                                        foreach (string tmpMessage in additionalMessagesList)
                                        {
                                            global::System.Console.WriteLine(tmpMessage);
                                        }
                                        global::System.Console.WriteLine();
                                    }
                                }


                                if (!ConsoleInput.userAcknowledgeGet("Platform " + currentPlatformName + " will be updated with the displayed firmware components. \nContinue ?"))
                                {
                                    terminationFlag = true;
                                }
                                else
                                {
                                    if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                    {
                                        ConsoleOutput.DoxBoxClearScreen();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With the supersilent option the restore is not offered: the run
                            // stops with exit code 1 and no prompt.
                            if (commandOptions.AttribSupersilent == false)
                            {

                                // --- SCALEXIO system specific messages ---
                                // currently only the case that archive and HOST PC showing the same firmware version but the FPGA functinality are messed up, as
                                // otherwise on SCALEXIO a boot firmware update will be always shown
                                try
                                {
                                    // The FPGA test reads fwInfoList[2][0]; a missing list or row
                                    // throws, is absorbed, and leaves the flag false.
                                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.SCALEXIO_LabBox)
                                    {
                                        if (fwInfoList[2][0].Contains("FPGA") == true)
                                        {
                                            iEqualToX_SCALEXIO_FPGA_Only = true;
                                        }
                                    }
                                }
                                catch { };




                                if (iEqualToX_SCALEXIO_FPGA_Only == false)
                                {
                                    // The standard restore question names the platform; declining
                                    // stops the run with exit code 0.
                                    if (!ConsoleInput.userAcknowledgeGet(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.BootFwRestoreConfirmation(currentPlatformName))))
                                    {
                                        terminationFlag = true;
                                    }
                                }
                                else
                                {
                                    if (!ConsoleInput.userAcknowledgeGet("Platform " + currentPlatformName + " is not working.\nYou should first cancel the current update process, then start ControlDesk\nor the Firmware Manager GUI and try to enable the platform using 'Refresh Interface Connections'.\nIf the platform still does not work, try updating the platform's FPGA code.\nDo you want to update the platform's FPGA code ?"))
                                    {
                                        terminationFlag = true;
                                    }
                                }




                                selectedFirmware = 1;
                            }
                            else
                            {

                                terminationFlag = true;
                                exitCode = 1;
                            }
                        }

                        if (terminationFlag == false)
                        {

                            ConsoleOutput.TextOutput();

                            // ApplStopCheck must pass before a transaction is opened; otherwise
                            // the run aborts without changes.
                            if (FwUpdateInstance.FwUpdateManagerCmdListApplStopCheck(ProcessId) == true)
                            {
                                List<string> affectedPlatforms;
                                AffectedPlatformsGet(pmAccessor, CurrentPlatform, out affectedPlatforms);

                                if (taHelper.StartTransaction(affectedPlatforms, null))
                                {
                                    // Modifier rules by example: silent alone adds PreserveCustom
                                    // here and the silent start call adds OverwriteCustom, so the
                                    // list starts with OverwriteCustom | PreserveCustom.
                                    // Overwrite-custom alone adds OverwriteCustom; with
                                    // preserve-custom also set, only PreserveCustom is added.
                                    FWCommandModifier extraModifiers = FWCommandModifier.Default;
                                    if (commandOptions.AttribOverwriteCustom == true && commandOptions.AttribPreserveCustom == false)
                                    {
                                        extraModifiers = extraModifiers | FWCommandModifier.OverwriteCustom;
                                    }
                                    if (commandOptions.AttribPreserveCustom == true || commandOptions.AttribSilent == true)
                                    {
                                        extraModifiers = extraModifiers | FWCommandModifier.PreserveCustom;
                                    }




                                    if (commandOptions.AttribSelect)
                                    {
                                        List<UInt32> updateIndex = new List<UInt32>();
                                        updateIndex.Add((UInt32)(fwUpdateIndex - 1));

                                        // StartPrepare returning false aborts before Start, as in
                                        // Program.
                                        if (FwUpdateInstance.FwUpdateManagerCmdListStartPrepare(ProcessId, updateIndex))
                                        {
                                            if (commandOptions.AttribSilent == false)
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Update, FWCommandModifier.Default | extraModifiers, (UInt32)(fwUpdateIndex - 1));
                                            }
                                            else
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Update, FWCommandModifier.OverwriteCustom | extraModifiers, (UInt32)(fwUpdateIndex - 1));
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                            terminationFlag = true;
                                        }

                                    }
                                    else
                                    {
                                        ConsoleOutput.TextOutput();
                                        List<UInt32> updateIndex = null;
                                        if (FwUpdateInstance.FwUpdateManagerCmdListStartPrepare(ProcessId, updateIndex))
                                        {

                                            if (commandOptions.AttribSilent == false)
                                            {

                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Update, FWCommandModifier.Default | extraModifiers);
                                            }
                                            else
                                            {
                                                FwUpdateInstance.FwUpdateManagerCmdListStart(ProcessId, FWCommand.Update, FWCommandModifier.OverwriteCustom | extraModifiers);
                                            }
                                        }
                                        else
                                        {
                                            ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                            terminationFlag = true;
                                        }
                                    }
                                    ConsoleOutput.TextOutput();
                                    ConsoleOutput.TextOutput();
                                    if (terminationFlag == false)
                                    {
                                        // Same 200 ms status poll as Program; the overall result
                                        // is read afterwards.
                                        do
                                        {
                                            Thread.Sleep(200);
                                            FwUpdateInstance.FwUpdateManagerCmdListStatusGet(ProcessId, ref progressState);
                                        } while (progressState == FWCommandState.PROCESSING);

                                        // Closed with the current platform's name only.
                                        taHelper.FinishTransaction(new String[] { CurrentPlatform.PoName }, null);

                                        // unusual fwUpdateInfoOutput output for iEqualToX == true
                                        if (iEqualToX == false)
                                        {
                                            // Only the normal update path reloads the inventory
                                            // and prints a result table; the restore path reports
                                            // from the info gathered before the run.
                                            FwUpdateInstance.FwUpdateManagerCmdListInventoryReload(ProcessId);

                                            // fw_update_info dump ---

                                            // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
                                            outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

                                            ConsoleOutput.fwOutputFormat outputFormat1 = new ConsoleOutput.fwOutputFormat();
                                            ConsoleOutput.fwOutputFormat outputFormat2 = new ConsoleOutput.fwOutputFormat();
                                            ConsoleOutput.fwOutputFormat outputFormat3 = new ConsoleOutput.fwOutputFormat();
                                            ConsoleOutput.fwOutputFormat outputFormat4 = new ConsoleOutput.fwOutputFormat();
                                            ConsoleOutput.fwOutputFormat outputFormat5 = new ConsoleOutput.fwOutputFormat();

                                            outputFormat2.Order = 2;
                                            outputFormat2.Width = 12;
                                            outputFormat2.Spacing = 4;
                                            outputFormat2.Alignment = 1; // RightPadded;
                                            outputFormat2.Headline = "Previous Version on Hardware";
                                            outputFormatList.Add(outputFormat2);

                                            outputFormat3.Order = 3;
                                            outputFormat3.Width = 12;
                                            outputFormat3.Spacing = 3;
                                            outputFormat3.Alignment = 1; // RightPadded;
                                            outputFormat3.Headline = "New Version on Hardware";
                                            outputFormatList.Add(outputFormat3);

                                            outputFormat4.Order = 4;
                                            outputFormat4.Width = 12;
                                            outputFormat4.Spacing = 2;
                                            outputFormat4.Alignment = 1; // RightPadded;
                                            outputFormat4.Headline = "Expected Version on Hardware";
                                            outputFormatList.Add(outputFormat4);


                                            outputFormat5.Order = 5;
                                            outputFormat5.Width = 8;
                                            outputFormat5.Spacing = 3;
                                            outputFormat5.Alignment = 1; // RightPadded;
                                            outputFormat5.Headline = "Update Result";
                                            outputFormatList.Add(outputFormat5);

                                            outputFormat1.Order = 1;
                                            outputFormat1.Width = 44;
                                            outputFormat1.Spacing = 2;
                                            outputFormat1.Alignment = -1; // LeftPadded;
                                            outputFormat1.Headline = "Firmware Description";
                                            outputFormatList.Add(outputFormat1);

                                            ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.UpdOptionResult, out fwUpdateIndividual, out fwInfoList, out additionalInfo);



                                            try
                                            {
                                                if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1202_large_memory)
                                                {
                                                    ConsoleOutput.fwUpdateInfoAdditionalInfoRemove(fwInfoList[0]);
                                                }
                                            }
                                            catch { };



                                            if (commandOptions.AttribSelect)
                                            {
                                                ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, (selectedFirmware - 1), selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                                            }
                                            else
                                            {
                                                ConsoleOutput.fwUpdateInfoOutput(fwInfoList, outputFormatList, 9999, selectedArchiveFileName, currentPlatformName, 1, scalexioSystemFlag, out dummyList, out optionalInfo, false, false);
                                            }
                                            ConsoleOutput.TextOutput();

                                            bool Result;
                                            string rebootMessage;
                                            uint testRun;

                                            FwUpdateInstance.FwUpdateManagerCmdListOverallResultGet(ProcessId, out Result, out testRun, out rebootMessage);

                                            if (Result == true)
                                            {
                                                // A successful result with testRun equal to 0 is
                                                // reported as exiting without changes instead of as
                                                // a successful update.
                                                if (testRun == 0)
                                                {
                                                    ConsoleOutput.TextOutputAndLog("\nExiting without any changes.\n");
                                                    ConsoleOutput.TextOutput();
                                                }
                                                else
                                                {
                                                    ConsoleOutput.TextOutputAndLog("\nPlatform " + currentPlatformName + " has been updated successfully.");
                                                    ConsoleOutput.TextOutput();
                                                    ConsoleOutput.finalUserMessageDisplay(rebootMessage);
                                                    ConsoleOutput.TextOutput();
                                                    if (rebootMessage != null)
                                                    {
                                                        rebootDialogExecuted = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                ConsoleOutput.errorOutputAndLog("\nUpdate of platform " + currentPlatformName + " failed.");

                                                // specific 'ControlDesk'/'ConfigurationDesk'/'MLIB-ISA' messages/handling when connected to DS1202 (large memory) - DS1007U 'hack' remove ...
                                                try
                                                {
                                                    if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                                    {
                                                        ConsoleOutput.errorOutputAndLog("\nPower down the platform.\nThen, switch it on again and repeat the update process, if necessary.");
                                                    }
                                                }
                                                catch { };

                                                exitCode = 1;
                                            }
                                            ConsoleOutput.TextOutput();
                                            // Exit code 2 follows the same rule as in Program:
                                            // success, silent mode and a platform passing the
                                            // check.
                                            if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                                            {
                                                if (commandOptions.AttribSilent == true)
                                                {
                                                    if (exitCode != 1)
                                                    {
                                                        ConsoleOutput.TextOutput(ConsoleOutput.msgHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SCALEXIOUpdFinishRebootInfo()));
                                                        exitCode = 2;
                                                    }
                                                }
                                            }
                                            ConsoleOutput.TextOutput();
                                        }
                                        else
                                        {
                                            String additionalInetern;
                                            try
                                            {
                                                // The restore messages take a version text from the
                                                // first entry of the second info list generated
                                                // before the run; if it is missing, the message
                                                // without a version is used.
                                                additionalInetern = fwInfoList[1][0];
                                            }
                                            catch
                                            {
                                                additionalInetern = String.Empty;
                                            }

                                            bool noProblemsDuringRestore;
                                            string bootRestoreMessage;
                                            uint bootRestoreErrorCode;

                                            FwUpdateInstance.FwUpdateManagerCmdListOverallResultGet(ProcessId, out noProblemsDuringRestore, out bootRestoreErrorCode, out bootRestoreMessage);

                                            // The success flag alone chooses between the restored
                                            // and failed messages.
                                            if (noProblemsDuringRestore == true)
                                            {
                                                if (additionalInetern != String.Empty)
                                                {
                                                    if (iEqualToX_SCALEXIO_FPGA_Only == false)
                                                    {
                                                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.RestoreBootFwSucceededVersionInfo(additionalInetern)));
                                                    }
                                                    else
                                                    {
                                                        ConsoleOutput.TextOutputAndLog("FPGA firmware restored.\nCurrent FPGA firmware version on platform: " + additionalInetern);
                                                    }
                                                }
                                                else
                                                {
                                                    ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.RestoreBootFwSucceeded()));
                                                }
                                                // Every successful restore is followed by a
                                                // power-cycle notice.
                                                ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.PowerCycleAfterRestore()));
                                            }
                                            else
                                            {
                                                // A failed restore is reported by message only;
                                                // exitCode stays as it was.
                                                ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.RestroeBootFwFailed()));
                                            }

                                        }
                                        ConsoleOutput.TextOutput();
                                    }
                                }
                                else
                                {
                                    throw new PlatformAllocatedByOtherTool();
                                }
                            }
                            else
                            {
                                ConsoleOutput.TextOutputAndLog("Operation aborted. Exiting without any changes.\n");
                                terminationFlag = true;
                            }
                        }
                    }
                }
                else
                {
                    ConsoleOutput.TextOutput();
                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FWUpdateInfoType.PrgOptionUpdateCheck, out fwUpdateIndividual, out fwInfoList, out additionalInfo);
                    if (fwInfoList[0].Count == 0)
                    {
                        ConsoleOutput.TextOutputAndLog("Selected archive does not contain any firmware for\nplatform " + currentPlatformName + ".\n\nExiting without any changes.\n");
                    }
                    else
                    {
                        // The wording depends on the platform check: passing platforms are told
                        // the versions are equal, others that the archive versions are older or
                        // equal.
                        if (CommonUtils.SmartAPIUpdatePlatformCheck(CurrentPlatform.ProvidedPlatformType) == true)
                        {
                            ConsoleOutput.TextOutputAndLog("Versions in archive are equal to versions on platform " + currentPlatformName + ".\n\nExiting without any changes.\n");
                        }
                        else
                        {
                            ConsoleOutput.TextOutputAndLog("Versions in archive are older or equal to versions on platform " + currentPlatformName + ".\n\nExiting without any changes.\n");
                        }
                    }
                }


                // Secured mode

                if (((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerGoldenCodeModeActive(ProcessId) == true)
                {
                    // Secured mode overrides every exit code with 1, as in Program.
                    if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.DS1007 && exitCode != 1)
                    {
                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeFirmwareUpdateWarningDS1007()));
                    }
                    else
                    {
                        ConsoleOutput.TextOutputAndLog(messageHandlerAccessor.MToS(new torneTec.PlatformManagement.FwManagerCmd.Messages.SecuredModeFirmwareUpdateWarning()));
                    }
                    exitCode = 1;
                }
            }



            catch (System.Exception exc)
            {
                // Same mapping as Repair: listed types are rethrown as fresh instances and
                // anything else becomes UpdateException.
                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdExitWithoutAnyChangesException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerCmdExitWithoutAnyChangesException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingGoldenCodeAndSilentModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingGoldenCodeAndSilentModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingCorruptBootFirmwareAndSilentModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingCorruptBootFirmwareAndSilentModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingUnsupportedArchiveFormatException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingUnsupportedArchiveFormatException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport64BitException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport64BitException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport32BitException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingArchiveDoesNotSupport32BitException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfInUpdateModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingPfInUpdateModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingInventoryInconsistentAfterUpdateException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingInventoryInconsistentAfterUpdateException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingRootInventoryLoadError)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingRootInventoryLoadError();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.PfHandlingSCALEXIORootInventoryLoadError)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.PfHandlingSCALEXIORootInventoryLoadError();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.ArcHandlingInconsistentArchiveException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.ArcHandlingInconsistentArchiveException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandInSecuredModeException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandInSecuredModeException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandAndCorruptBootFirmwareException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerRepairCommandAndCorruptBootFirmwareException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerProgramCommandAndCorruptBootFirmwareException)
                {
                    throw new torneTec.PlatformManagement.FwUpdateManager.CommonFwManagerProgramCommandAndCorruptBootFirmwareException();
                }

                if (exc is torneTec.PlatformManagement.FwUpdateManager.FwUpdateManagerException)
                {
                    throw new UpdateException(exc);
                }
                else
                {
                    throw new UpdateException();
                }

            }

        }

        /// <summary>Performs the bfwrestore command tool part for automated boot firmware restore without FW Selection GUI usage.
        /// </summary>
        /// <param name="ProcessId"></param>
        /// <param name="FwUpdateInstance"></param>
        /// <param name="commandOptions"></param>
        /// <param name="selectedArchiveFileName"></param>
        /// <param name="currentPlatformName"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="taHelper"></param>
        /// <param name="terminationFlag"></param>
        /// <param name="exitCode"></param>
        public static void RestoreBfw(UInt32 ProcessId, IFwUpdateManager FwUpdateInstance, CommandOptions commandOptions, string selectedArchiveFileName, string currentPlatformName, IPlatformObjectBase CurrentPlatform, TransactionHelper taHelper, out bool terminationFlag, out int exitCode)
        {
            List<List<string>> fwInfoList = new List<List<string>>();
            List<Dictionary<string, string>> additionalInfo = new List<Dictionary<string, string>>();

            // description of column width/spaces in ConsoleOutput.fwUpdateInfoOutput method!
            List<ConsoleOutput.fwOutputFormat> outputFormatList = new List<ConsoleOutput.fwOutputFormat>();

            terminationFlag = false;
            exitCode = 0;

            FWCommandState progressState = FWCommandState.FINISHED;

            // A name containing Not available ends the restore before any manager call, with exit
            // code 1 and no exception. A null name throws here, outside the try, and is not
            // converted.
            if (selectedArchiveFileName.Contains("Not available") == true)
            {
                ConsoleOutput.TextOutputAndLog("Could not find installed archive. Restore of boot firmware failed.\n");
                exitCode = 1;
            }
            else
            {
                try
                {
                    ((IFwUpdateManagerCmdTool)FwUpdateInstance).FwUpdateManagerCmdBfwRestore(ProcessId, commandOptions.PlatformType, commandOptions.PlatformType, commandOptions.PortAddress, commandOptions.NetClient, commandOptions.SerialNumber);
                    // The restore call returns before completion, so the status is polled every
                    // 200 ms until it leaves PROCESSING.
                    do
                    {
                        System.Threading.Thread.Sleep(200);
                        FwUpdateInstance.FwUpdateManagerCmdListStatusGet(ProcessId, ref progressState);
                    } while (progressState == FWCommandState.PROCESSING);


                    bool Result;
                    string rebootMessage;
                    uint testRun;

                    FwUpdateInstance.FwUpdateManagerCmdListOverallResultGet(ProcessId, out Result, out testRun, out rebootMessage);
                    // A failed result throws BfwRestoreException, which the catch below replaces
                    // with a new BfwRestoreException.
                    if (Result == false)
                    {
                        throw new BfwRestoreException();
                    }
                    else
                    {
                        // Only a non-empty reboot message is printed and logged, and only then is
                        // rebootDialogExecuted set.
                        if (rebootMessage != null && rebootMessage != "" && rebootMessage != String.Empty)
                        {
                            ConsoleOutput.TextOutputAndLog(rebootMessage);
                            rebootDialogExecuted = true;
                        }
                    }

                }
                catch (System.Exception exc)
                {
                    // Every failure leaves as BfwRestoreException; the original is attached only
                    // when it is a FwUpdateManagerException.
                    if (exc is torneTec.PlatformManagement.FwUpdateManager.FwUpdateManagerException)
                    {
                        throw new BfwRestoreException(exc);
                    }
                    else
                    {
                        throw new BfwRestoreException();
                    }
                }
            }
        }

        /// <summary>Generates a list of platforms that will be affected by a .ARC operation.
        /// </summary>
        /// <param name="pmAccessor"></param>
        /// <param name="CurrentPlatform"></param>
        /// <param name="affectedPlatforms"></param>
        public static void AffectedPlatformsGet(PlatformManagementAccessor pmAccessor, IPlatformObjectBase CurrentPlatform, out List<string> affectedPlatforms)
        {
            // The list is always created, so a null platform yields an empty list rather than
            // null.
            affectedPlatforms = new List<String>();

            if (CurrentPlatform != null)
            {
                // Platforms of any other type affect only themselves.
                if (CurrentPlatform.ProvidedPlatformType == PfmPlatformType.SCALEXIO_LabBox)
                {
                    // For the type tested above, the number stored in this platform information
                    // entry groups related platforms: every registered platform of the same type
                    // with the same number is affected. E.g. current number 3 with registered
                    // A(3), B(3), C(5) gives A and B, including the current platform when it is
                    // registered.
                    if (((IPlatformInformation)CurrentPlatform).HasPlatformInformation(PlatformInformation.SCALEXIOProcSyst))
                    {
                        // The value is unboxed to int; a value of another type throws, and the
                        // exception reaches the caller.
                        int tmpNr = (int)((IPlatformInformation)CurrentPlatform).GetPlatformInformation(PlatformInformation.SCALEXIOProcSyst);

                        // get LSPEs

                        IEnumerable<IPlatformObjectBase> scalexioPlatform = ((IPlatformObjectManager2)pmAccessor.PmCoordinator.FeatureManager.Coordinator.PlatformObjectManager).GetRegisteredPlatforms((IPlatformObject z) => z.ProvidedPlatformType == PfmPlatformType.SCALEXIO_LabBox);
                        // Where is deferred, so the comparison runs during AddRange, and any
                        // candidate whose value is not an int throws there.
                        scalexioPlatform = scalexioPlatform.Where(x => (int)((IPlatformInformation)x).GetPlatformInformation(PlatformInformation.SCALEXIOProcSyst) == tmpNr);

                        affectedPlatforms.AddRange(scalexioPlatform.Select(x => x.PoName));


                        // If no registered platform matches, the sub-platforms of the same type
                        // inside registered multiprocessor platforms of a second type are searched
                        // for the same number.
                        if (affectedPlatforms.Count == 0)
                        {
                            // try as well rcpHIL option 
                            // get LSPE-interfaces

                            IEnumerable<IPlatformObject> rcpHILPlatform = ((IPlatformObjectManager2)pmAccessor.PmCoordinator.FeatureManager.Coordinator.PlatformObjectManager).GetRegisteredPlatforms((IPlatformObject z) => z.ProvidedPlatformType == PfmPlatformType.SCALEXIO_rcpHIL);
                            List<IPlatformObject> rcpHILlspes = new List<IPlatformObject>();
                            foreach (IPlatformObjectBase platform in rcpHILPlatform)
                            {
                                // Each platform of the second type is cast to
                                // IMultiprocessorPlatform; its Platforms list is filtered by type
                                // before the number comparison.
                                rcpHILlspes.AddRange((IEnumerable<IPlatformObject>)((IMultiprocessorPlatform)platform).Platforms.FindAll(x => x.ProvidedPlatformType == PfmPlatformType.SCALEXIO_LabBox));
                            }
                            rcpHILPlatform = rcpHILlspes.Where(x => (int)((IPlatformInformation)x).GetPlatformInformation(PlatformInformation.SCALEXIOProcSyst) == tmpNr);



                            affectedPlatforms.AddRange(rcpHILPlatform.Select(x => x.PoName));
                        }

                    }
                    else
                    {
                        // Without a grouping number only the current platform is listed.
                        affectedPlatforms.Add(CurrentPlatform.PoName);
                    }
                }
                else
                {
                    affectedPlatforms.Add(CurrentPlatform.PoName);
                }
            }
        }
    }
}
