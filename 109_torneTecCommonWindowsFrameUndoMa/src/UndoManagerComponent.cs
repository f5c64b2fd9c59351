/*
 * Owns one undo manager for the frame application and wires it into the frame: it publishes the
 * manager as a service, creates the undo and redo commands with their captions and icons, and adds
 * the two popup lists. SetSite must run first, since it stores the site that every later handler
 * dereferences and subscribes to the site's connect and user-interface events. Changes to the
 * active undo stack or to the user commands make the application update command states, so the
 * enabled state of the bound commands follows the stack sizes.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.TraceLog;
using torneTec.Common.UndoService;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media.Imaging;

namespace torneTec.Common.Windows.Frame.UndoManager
{
    /// <summary>
    /// Frame component providing the undo manager and the undo and redo commands in NX frame applications
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1310:Field names should not contain underscore", Justification = "Reviewed.")]
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1121:Use built-in type alias", Justification = "Reviewed.")]
    public class UndoManagerComponent : IFrameComponent
    {
        /// <summary>
        /// Created with the component and shared by the exported service, the commands and both
        /// popup lists.
        /// </summary>
        readonly torneTec.Common.UndoService.UndoManager undoManager = new torneTec.Common.UndoService.UndoManager();
        IFrameComponentSite? site = null;
        /// <summary>
        /// Stays null when the site offers no logger factory, so errors in undo or redo are then
        /// not logged.
        /// </summary>
        private ILogger? logger = null;

        internal static BitmapImage Icon(string name)
        {
            // Builds a WPF pack URI into the Icons folder of the assembly named in the URI, so a
            // name such as undo16 loads Icons/undo16.png.
            return new BitmapImage(new Uri($"pack://application:,,,/NXFrameUndoManager;component/Icons/{name}.png"));
        }

        /// <summary>
        /// Sets the frame component site for binding the component to the NX frame.
        /// </summary>
        /// <param name="theSite">The instance of <see cref="IFrameComponentSite"/>.</param>
        public void SetSite(IFrameComponentSite theSite)
        {
            this.site = theSite;

            ILoggerFactory? loggerFactory = theSite.Services.TryGetExport<ILoggerFactory>();
            if (loggerFactory != null)
            {
                logger = loggerFactory.GetLogger("NXFrameUndoManager");
            }

            site.ConnectToOtherComponents += this.OnConnectToOtherComponents;
            site.CreateUserInterface += this.OnCreateUserInterface;
            
            UndoCommands.ActiveUndoStackChangedHandler += this.OnUndoStackStateChangedHandler;  // Handler so we are always synchronized, even when someone works directly with the UndoCommands
            UndoCommands.UserCommandsChangedHandler += this.OnUndoStackStateChangedHandler;      // Handler so we are always synchronized, even when someone works directly with the UndoCommands
        }

        private void OnUndoStackStateChangedHandler(object? sender, EventArgs args)
        {
            // Asks the application to update command states, so the enabled state set by the
            // UpdateCommandState handlers below tracks the stacks.
            site?.Application.UpdateCommandStates();
        }

        private IUndoUserCommands UndoCommands => this.undoManager.Commands;

        private void OnConnectToOtherComponents(object? sender, EventArgs args)
        {
            // Exports the manager so other components can look it up as IUndoManager once
            // components connect.
            site!.Services.Export<IUndoManager>(undoManager);
        }

        private void OnCreateUserInterface(object? sender, CreateUserInterfaceEventArgs args)
        {
            // Commands are set up before the popup controls are added; the first list works on the
            // undo stack, the second on the redo stack.
            this.CreateCommands();
            args.AddPopupButtonControl(Id.Control.UndoList, new UndoActionsList(UndoCommands, false));
            args.AddPopupButtonControl(Id.Control.RedoList, new UndoActionsList(UndoCommands, true));
        }

        private void CreateCommands()
        {
            {
                // Each block fetches a command by id, sets its texts and its two icon sizes, and
                // binds execution and enabled state to the single-step undo or redo methods.
                var command = site!.GetCommand(Id.Command.EditUndo);
                command.Caption = Properties.Resources.EditUndoCommandCaption;
                command.Tooltip = Properties.Resources.EditUndoCommandTooltip;
                command.Description = Properties.Resources.EditUndoCommandDescription;
                command.AddIcon(Icon("undo16"));
                command.AddIcon(Icon("undo32"));
                var binding = new FrameCommandBinding(command);
                binding.Executed += (object? sender, EventArgs args) =>
                {
                    this.ExecuteUndoCommand();
                };
                binding.UpdateCommandState += (object? sender, UpdateCommandStateEventArgs args) =>
                {
                    args.IsEnabled = this.CanExecuteUndoCommand();
                };
                site.Commands.Add(binding);
            }

            {
                var command = site!.GetCommand(Id.Command.EditRedo);
                command.Caption = Properties.Resources.EditRedoCommandCaption;
                command.Tooltip = Properties.Resources.EditRedoCommandTooltip;
                command.Description = Properties.Resources.EditRedoCommandDescription;
                command.AddIcon(Icon("redo16"));
                command.AddIcon(Icon("redo32"));
                var binding = new FrameCommandBinding(command);
                binding.Executed += (object? sender, EventArgs args) =>
                {
                    this.ExecuteRedoCommand();
                };
                binding.UpdateCommandState += (object? sender, UpdateCommandStateEventArgs args) =>
                {
                    args.IsEnabled = this.CanExecuteRedoCommand();
                };
                site.Commands.Add(binding);
            }

            {
                // The undo list control also gets a command: pressing it undoes one step and it is
                // enabled only while the undo stack is non-empty, while its popup lets several
                // steps be chosen.
                var command = site!.GetCommand(Id.Control.UndoList);
                command.Caption = Properties.Resources.EditUndoCommandCaption;
                command.Tooltip = Properties.Resources.EditUndoCommandTooltip;
                command.Description = Properties.Resources.EditUndoCommandDescription;
                command.AddIcon(Icon("undo16"));
                command.AddIcon(Icon("undo32"));
                var binding = new FrameCommandBinding(command);
                binding.Executed += (object? sender, EventArgs args) =>
                {
                    this.ExecuteUndoCommand();
                };
                binding.UpdateCommandState += (object? sender, UpdateCommandStateEventArgs args) =>
                {
                    args.IsEnabled = this.CanExecuteUndoCommand();
                };
                site.Commands.Add(binding);
            }

            {
                // Same binding for the redo list control, tied to the redo stack.
                var command = site!.GetCommand(Id.Control.RedoList);
                command.Caption = Properties.Resources.EditRedoCommandCaption;
                command.Tooltip = Properties.Resources.EditRedoCommandTooltip;
                command.Description = Properties.Resources.EditRedoCommandDescription;
                command.AddIcon(Icon("redo16"));
                command.AddIcon(Icon("redo32"));
                var binding = new FrameCommandBinding(command);
                binding.Executed += (object? sender, EventArgs args) =>
                {
                    this.ExecuteRedoCommand();
                };
                binding.UpdateCommandState += (object? sender, UpdateCommandStateEventArgs args) =>
                {
                    args.IsEnabled = this.CanExecuteRedoCommand();
                };
                site.Commands.Add(binding);
            }
        }

        private void ExecuteUndoCommand()
        {
            // The size check makes the command do nothing on an empty stack; an
            // InvalidOperationException from Undo is logged, when a logger exists, and not
            // rethrown.
            if (UndoCommands.UndoStackSize > 0)
            {
                try
                {
                    UndoCommands.Undo(1);
                }
                catch (InvalidOperationException ex)
                {
                    logger?.Error(ex, "Inconsistent undo stack state in Undo");
                }
            }
        }

        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1121:Use built-in type alias", Justification = "Reviewed.")]
        private bool CanExecuteUndoCommand()
        {
            // Enabled only while at least one undoable step exists; a stack size of 0 disables
            // both the undo command and the undo list command.
            return UndoCommands.UndoStackSize > 0;
        }

        private void ExecuteRedoCommand()
        {
            // Mirrors ExecuteUndoCommand on the redo stack, redoing one step and logging an
            // InvalidOperationException instead of letting it escape.
            if (UndoCommands.RedoStackSize > 0)
            {
                try
                {
                    UndoCommands.Redo(1);
                }
                catch (InvalidOperationException ex)
                {
                    logger?.Error(ex, "Inconsistent undo stack state in Redo");
                }
            }
        }

        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1121:Use built-in type alias", Justification = "Reviewed.")]
        private bool CanExecuteRedoCommand()
        {
            // Enables the redo command and the redo list command only while the redo stack holds
            // an entry.
            return UndoCommands.RedoStackSize > 0;
        }
    }
}
