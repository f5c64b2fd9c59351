/*
 * Registry of FrameCommand instances by ID, created on first request, which also forwards icon
 * operations to an injected IIconRegistry. GetCommandForConfiguration creates commands without
 * marking them, while GetCommand also marks them as component-defined. ShowControls and
 * HideControls toggle visibility of existing commands only. The predefined ApplicationCommands
 * object is built in the constructor but is set up only when InitializeApplicationCommands is
 * called.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System.Collections.Generic;
    using System.Windows.Media;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.Utilities;

    internal class FrameCommandManager : IFrameCommandManager, IFrameCommandRegistry, IIconRegistry
    {
        private readonly IFrameCommandHandler commandHandler;
        private readonly IIconRegistry icons;
        private readonly ApplicationCommands predefinedCommands;

        /// <summary>
        /// Uses the default case-sensitive comparer; each ID maps to a single instance, so repeated
        /// lookups return the same object.
        /// </summary>
        private readonly Dictionary<string, FrameCommand> commands = new Dictionary<string, FrameCommand>();

        internal FrameCommandManager(IFrameCommandHandler commandHandler, IIconRegistry icons)
        {
            Guard.NotNull(commandHandler, nameof(commandHandler));
            Guard.NotNull(icons, nameof(icons));

            this.commandHandler = commandHandler;
            this.icons = icons;
            // Receives this manager before the constructor finishes; its commands are created
            // later by InitializeApplicationCommands.
            this.predefinedCommands = new ApplicationCommands(this);
        }

        public IPredefinedFrameCommands PredefinedCommands => this.predefinedCommands;
        
        internal ApplicationCommands Commands => this.predefinedCommands;

        public FrameCommand TryGetCommand(string commandId)
        {
            // A null or empty ID returns null instead of throwing, and an unknown ID is never
            // created here.
            if (!string.IsNullOrEmpty(commandId) && commands.TryGetValue(commandId, out FrameCommand command))
            {
                return command;
            }

            return null;
        }

        public FrameCommand GetCommandForConfiguration(string commandId)
        {
            Guard.NotEmpty(commandId, nameof(commandId));

            // Get-or-create: the first call with "X" adds a command, and later calls with "X"
            // return that same instance.
            if (!commands.TryGetValue(commandId, out FrameCommand command))
            {
                command = new FrameCommand(this.commandHandler, this.icons, commandId);
                commands.Add(commandId, command);
            }

            return command;
        }

        public IFrameCommand GetCommand(string commandId)
        {
            Guard.NotEmpty(commandId, nameof(commandId));

            FrameCommand command = GetCommandForConfiguration(commandId);
            // The flag is set on every call and never cleared in this class.
            command.IsDefinedByComponent = true;

            return command;
        }

        public void ShowControls(string[] commandIds)
        {
            // A null array is ignored, and null or empty IDs are skipped silently. Unknown IDs are
            // logged rather than thrown and, unlike with GetCommand, are not created.
            if (commandIds != null)
            {
                foreach (string id in commandIds)
                {
                    if (!StringMethods.IsNullOrEmpty(id))
                    {
                        if (this.commands.TryGetValue(id, out FrameCommand command))
                        {
                            command.Visible = true;
                        }
                        else
                        {
                            Log.Warning($"Cannot show command {id}, ID not found.");
                        }
                    }
                }
            }
        }

        public void HideControls(string[] commandIds)
        {
            if (commandIds != null)
            {
                foreach (string id in commandIds)
                {
                    if (!StringMethods.IsNullOrEmpty(id))
                    {
                        if (this.commands.TryGetValue(id, out FrameCommand command))
                        {
                            command.Visible = false;
                        }
                        else
                        {
                            Log.Warning($"Cannot hide command {id}, ID not found.");
                        }
                    }
                }
            }
        }

        public ImageSource TryGetIcon(string key)
        {
            // These icon members are pure pass-throughs, letting DocumentType read and store icons
            // through this manager.
            return this.icons.TryGetIcon(key);
        }

        public ImageSource TryGetLargeIcon(string key)
        {
            return this.icons.TryGetLargeIcon(key);
        }

        public void AddBitmap(string key, object bitmap)
        {
            this.icons.AddBitmap(key, bitmap);
        }

        public string RegisterBitmap(object bitmap)
        {
            return this.icons.RegisterBitmap(bitmap);
        }

        public ImageSource ImageFromBitmap(object bitmap)
        {
            return this.icons.ImageFromBitmap(bitmap);
        }

        internal void InitializeApplicationCommands()
        {
            // Must run after construction for the predefined commands to exist.
            this.predefinedCommands.InitializeCommands();
        }
    }
}
