/*
 * Holds the custom commands added through automation, keyed by string, and exposes them as an
 * indexable collection. TryAddExtensionCommand builds a FrameCommand under a prefixed ID, wraps it
 * in an ExtensionCommand, and registers a binding that supplies state and, for non-menu commands,
 * execution. A non-menu execution flows from the binding's Executed event through
 * ExtensionCommand.Execute to CommandExecuted here. ShutdownAutomation shuts down this
 * collection's facade and then each command's.
 */
namespace torneTec.Common.Windows.Frame.ComponentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using torneTec.Common.Automation.UserInterface;
    using torneTec.Common.FrameComponent;
    using torneTec.Common.Windows.Frame.AutomationModel;
    using torneTec.Common.Windows.Frame.ToolAutomation;
    using torneTec.Common.Windows.Frame.Utilities;

    internal class ExtensionCommands : IUiCustomCommands, IAutomationFacadeSite
    {
        /// <summary>
        /// A key "Save" becomes the command ID "Application.Command.Extension.Save".
        /// </summary>
        private const string c_extensionCommandPrefix = "Application.Command.Extension.";

        private readonly IFrameCommandHandler commandHandler;
        private readonly IIconRegistry icons;

        /// <summary>
        /// Item's integer positions follow the enumeration order of Values, which the Dictionary
        /// type does not guarantee to be insertion order.
        /// </summary>
        private readonly Dictionary<string, ExtensionCommand> commands = new Dictionary<string, ExtensionCommand>();
        private readonly AutomationFacadeSite automationSite = new AutomationFacadeSite();

        internal ExtensionCommands(IFrameCommandHandler commandHandler, IIconRegistry icons)
        {
            Guard.NotNull(commandHandler, nameof(commandHandler));
            Guard.NotNull(icons, nameof(icons));

            this.commandHandler = commandHandler;
            this.icons = icons;
        }

        internal event Action<IUiCommand> CommandExecuted;

        int IUiCustomCommands.Count => this.commands.Count;

        IAutomationFacade IAutomationFacadeSite.Facade
        {
            get
            {
                return this.automationSite.Facade;
            }

            set
            {
                this.automationSite.Facade = value;
            }
        }

        IEnumerator IUiCustomCommands.GetEnumerator()
        {
            return this.commands.Values.GetEnumerator();
        }

        IUiCommand IUiCustomCommands.Item(object index)
        {
            // A null index is rejected as an invalid type; strings are looked up by key and ints
            // by position. Any other type, including a boxed long such as 1L, fails the pattern
            // matches and gets the same ArgumentException.
            if (index == null)
            {
                throw new ArgumentException(Resource.InvalidIndexTypeAutomationError);
            }

            if (index is string key)
            {
                if (!this.commands.TryGetValue(key, out ExtensionCommand command))
                {
                    throw new ArgumentOutOfRangeException(Resource.UnknownCommandKeyAutomationError);
                }

                return command;
            }

            if (index is int position)
            {
                if (position < 0 || position >= this.commands.Count)
                {
                    throw new IndexOutOfRangeException(Resource.IndexOutOfRangeAutomationError);
                }

                // ElementAt walks the values, so lookup by position costs time in proportion to
                // the position.
                return this.commands.Values.ElementAt(position);
            }

            throw new ArgumentException(Resource.InvalidIndexTypeAutomationError);
        }

        bool IUiCustomCommands.Contains(string key)
        {
            // A null or empty key returns false without reaching ContainsKey, which would throw on
            // null.
            return !StringMethods.IsNullOrEmpty(key) && this.commands.ContainsKey(key);
        }

        internal void ShutdownAutomation()
        {
            this.automationSite.Shutdown();

            foreach (ExtensionCommand command in this.commands.Values)
            {
                command.ShutdownAutomation();
            }
        }

        internal ExtensionCommand TryAddExtensionCommand(string key, bool isMenu, FrameCommandBindings bindings)
        {
            Guard.NotEmpty(key, nameof(key));
            Guard.NotNull(bindings, nameof(bindings));

            // A duplicate key creates nothing and returns null, so callers must check the result.
            if (this.commands.ContainsKey(key))
            {
                return null;
            }

            string commandId = c_extensionCommandPrefix + key;
            var frameCommand = new FrameCommand(this.commandHandler, this.icons, commandId);
            // This command is not registered in FrameCommandManager's dictionary; the frame
            // reaches it only through the binding added below.
            frameCommand.IsDefinedByComponent = true;

            var command = new ExtensionCommand(this, frameCommand, key);
            var binding = new FrameCommandBinding(frameCommand);
            binding.UpdateCommandState += (sender, args) =>
            {
                command.UpdateCommandState(args);
            };

            // Menu commands get no Executed handler, so invoking them never raises
            // CommandExecuted, though they still receive state updates.
            if (!isMenu)
            {
                binding.Executed += (sender, args) =>
                {
                    command.Execute();
                };
            }

            // The binding is added before the dictionary entry, so if Add throws, the key remains
            // free.
            bindings.Add(binding);
            this.commands.Add(key, command);
            return command;
        }

        internal void Execute(IUiCommand command)
        {
            Guard.NotNull(command, nameof(command));

            // Without subscribers, execution does nothing.
            this.CommandExecuted?.Invoke(command);
        }
    }
}
