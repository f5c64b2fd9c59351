using torneTec.Common.Help;
using torneTec.Common.HelpAccess;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.FirmwareManager.Gui.Messages;
using torneTec.FirmwareManager.Gui.Utils;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;

#pragma warning disable CA1303

namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Help Manager responsible for displaying help pages.
    /// </summary>
    public sealed class HelpManager : IHelpManager, INotifyPropertyChanged
    {
        private IHelpDesk _helpDesk;
        private Window _view;
        private MessageWrapper? _messageWrapper;
        private int _lastRequestedHelpID = 0;

        /// <summary>
        /// Help context ID belonging to mouse right click order
        /// </summary>
        public static int MouseHelpContextId { get; set; } = 0;

        /// <summary>
        /// Help context ID belonging to active dock item
        /// </summary>
        public static int DockItemHelpContextId { get; set; } = 0;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="productName">Name of help file without .chm e.g. "RapidPro". The file has to be within CHMS in torneTec Help folder</param>
        /// <param name="messageWrapper">The message wrapper</param>
        /// <param name="view">The view bound to the help</param>
        public HelpManager(string productName, MessageWrapper messageWrapper, Window view)
        {
            _messageWrapper = messageWrapper;
            _view = view;
            try
            {

                // If either version value cannot be converted to an unsigned number, the exception
                // lands in the catch below just as a factory failure does.
                uint majorVersion = Convert.ToUInt32(VersionProvider.GetAssemblyMajorVersion());
                uint minorVersion = Convert.ToUInt32(VersionProvider.GetAssemblyMinorVersion());
                // When this throws, _helpDesk stays null. Help then reports CanExecute false, and
                // every display request below does nothing.
                _helpDesk = HelpDeskFactory.CreateHelpDeskAccess(productName, majorVersion, minorVersion, Environment.MachineName, Environment.UserName);
            }
            catch (Exception e)
            {
                _messageWrapper.Submit(new UniversalError(e.Message));
            }

            // The window handles ApplicationCommands.Help (F1 by default), so every help request
            // routed through this window ends up in HelpExecuted.
            var helpBinding = new CommandBinding(ApplicationCommands.Help, HelpExecuted, HelpCanExecute);
            _view.CommandBindings.Add(helpBinding);
            _view.Closed += _view_Closed;
        }

        private void _view_Closed(object? sender, EventArgs e)
        {
            if (_helpDesk != null)
            {
                _helpDesk.Close();
                // Cleared so that CanExecute turns false and later requests are ignored. A second
                // Closed event does not call Close again.
                _helpDesk = null!;
            }
        }

        /// <summary>
        /// The message wrapper.
        /// </summary>
        public MessageWrapper? MessageWrapper
        {
            get { return _messageWrapper; }
            set { _messageWrapper = value; }
        }

        /// <summary>
        /// Last requested help-ID
        /// </summary>
        public int LastRequestedHelpID
        {
            get { return _lastRequestedHelpID; }
            set { _lastRequestedHelpID = value; OnPropertyChanged("LastRequestedHelpID"); }
        }

        /// <summary>
        /// Determines whether e.g. the help button is enabled.
        /// </summary>
        private void HelpCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {
                e.CanExecute = _helpDesk != null;
            }
            catch (ArgumentException)
            {
                e.CanExecute = false;
            }
        }

        private void CloseBackstageView()
        {
            Workspace.Instance.CloseBackstageView();
        }

        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // An int parameter is a command ID or a page ID. Without one, the right-click context
            // wins over the active dock item, and the contents page is the last fallback.
            if (e.Parameter is int)
            {
                var commandID = (int)e.Parameter;

                if (CommandID.HelpContents == commandID)
                {
                    DisplayHelp(-1);
                }
                else if (CommandID.HelpSearch == commandID)
                {
                    if (_helpDesk != null)
                    {
                        try
                        {
                            _helpDesk.Search("FirmwareManager");
                            CloseBackstageView();
                        }
                        catch (Exception exception)
                        {
                            _messageWrapper.Submit(new UniversalError(exception.Message));
                        }
                    }
                }
                else if (CommandID.HelpFeaturesAndMigration == commandID)
                {
                    DisplayHelp(commandID);
                }
                else if (CommandID.HelpPdfFiles == commandID)
                {
                    if (_helpDesk != null)
                    {
                        try
                        {
                            _helpDesk.OpenMedia("OpenPdfFolder");
                            CloseBackstageView();
                        }
                        catch (Exception exception)
                        {
                            _messageWrapper.Submit(new UniversalError(exception.Message));
                        }
                    }
                }
                else if (CommandID.HelpDesk == commandID)
                {
                    // Help on help lives in its own search domain, so it uses page 10001 there
                    // instead of the FirmwareManager domain.
                    DisplayHelp(10001, "torneTecHelpOnHelp");
                }
                else
                {
                    // Any other int is taken directly as a help page ID in the default domain.
                    DisplayHelp(commandID);
                }
            }
            else if (MouseHelpContextId > 0)
            {
                DisplayHelp(MouseHelpContextId);
            }
            else if (DockItemHelpContextId > 0)
            {
                DisplayHelp(DockItemHelpContextId);
            }
            else if (DockItemHelpContextId == 0)
            {
                // Reached only when neither context ID is positive. The contents open only when
                // the dock item ID is exactly zero.
                DisplayHelp(-1);
            }
            // Marked handled even when no page was opened, so the command stops routing here.
            e.Handled = true;
        }

        /// <summary>
        /// Displays help for the command with the specified help-ID. 
        /// </summary>
        /// <param name="helpID">The ID of the help page to show. -1 stands for no specific page.</param>
        /// <param name="domain">Help search domain as defined in chm.</param>
        public void DisplayHelp(int helpID, string domain = "FirmwareManager")
        {
            if (_helpDesk != null)
            {
                try
                {
                    // Set before opening, so the property reports the request even when Open
                    // throws.
                    LastRequestedHelpID = helpID;
                    if (helpID == -1)
                    {
                        // -1 opens the domain without a specific page.
                        _helpDesk.Open(domain);
                    }
                    else
                    {
                        // The page ID is passed as its decimal text, for example 10001 becomes
                        // "10001".
                        _helpDesk.Open(domain, helpID.ToString());
                    }
                    CloseBackstageView(); // needed for the case that help is opened via backstage
                }
                catch (Exception exception)
                {
                    _messageWrapper.Submit(new UniversalError(exception.Message));
                }
            }

        }

        #region IHelpManager Members

        /// <summary>
        /// Displays help of control bar sensitive help button. See interface for further details.
        /// </summary>
        int IHelpManager.DisplayHelp(string helpFile, int helpID, HelpCommands command, int hwndCaller)
        {
            // 0 indicates that there is no help page associated yet with the given help ID
            if (helpID > 0)
            {
                // Only positive IDs open a page. The result is 0 whether or not a page was shown.
                DisplayHelp(helpID);
            }
            return 0;
        }

        /// <summary>
        /// Displays help of control bar sensitive help button. See interface for further details.
        /// </summary>
        int IHelpManager.DisplayHelp(string helpFile, string placeHolderString, HelpCommands command, int hwndCaller)
        {
            // Not implemented

            return 0;
        }

        /// <summary>
        /// Displays the index-page of the help and highlights the keyword-entry as specified.
        /// </summary>
        int IHelpManager.KeywordLookUp(string helpFile, string keyword, int hwndCaller)
        {
            // Not implemented

            return 0;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler? PropertyChanged;

        [SuppressMessage("Minor Code Smell", "S1144:Unused private types or members should be removed", Justification = "Will be used in the future.")]
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
