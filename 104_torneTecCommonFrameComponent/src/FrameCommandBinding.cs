/*
 * Ties one command id to Executed and UpdateCommandState handlers. FrameCommandBindings indexes
 * bindings by that id.
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class FrameCommandBinding {
		public string CommandID { get; }
		
		public FrameCommandBinding(string commandId) {
			if (string.IsNullOrEmpty(commandId)) {
				throw new ArgumentException(nameof(commandId));
			}

			CommandID = commandId;
		}

		/// <summary>
		/// Takes the id from the command, so a command with a null or empty CommandID is rejected
		/// like an empty id string.
		/// </summary>
		public FrameCommandBinding(IFrameCommand command) {
			if (command == null) {
				throw new ArgumentNullException(nameof(command));
			}

			if (string.IsNullOrEmpty(command.CommandID)) {
				throw new ArgumentException(nameof(command));
			}

			CommandID = command.CommandID;
		}

		public event EventHandler<EventArgs>? Executed;
		public event EventHandler<UpdateCommandStateEventArgs>? UpdateCommandState;

		public void OnExecuted(EventArgs e) {
			Executed?.Invoke(this, e);
		}

		/// <summary>
		/// With no subscriber, the command is reported enabled, because UpdateCommandStateEventArgs
		/// starts with IsEnabled false. With subscribers, only they decide.
		/// </summary>
		public void OnUpdateCommandState(UpdateCommandStateEventArgs e) {
			if (UpdateCommandState != null) {
				UpdateCommandState(this, e);
			}
			else {
				e.IsEnabled = true;
			}
		}
	}
}
