/*
 * Keeps at most one FrameCommandBinding per command id in a dictionary with the default string
 * comparer, so lookups are case-sensitive.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.FrameComponent {
	public class FrameCommandBindings {
		private readonly Dictionary<string, FrameCommandBinding> bindings = new Dictionary<string, FrameCommandBinding>();

		public FrameCommandBindings() {
		}

		public void Add(FrameCommandBinding binding) {
			if (binding == null) {
				throw new ArgumentNullException(nameof(binding));
			}

			// A second binding for an id that is already present is silently ignored, so the first
			// one added stays in force.
			if (!bindings.ContainsKey(binding.CommandID)) {
				bindings.Add(binding.CommandID, binding);
			}
		}

		public FrameCommandBinding? TryGetBinding(string commandId) {
			// Null and empty ids both throw ArgumentNullException. An unknown id returns null.
			if (string.IsNullOrEmpty(commandId)) {
				throw new ArgumentNullException(nameof(commandId));
			}

			FrameCommandBinding binding;
			if (bindings.TryGetValue(commandId, out binding)) {
				return binding;
			}
			else {
				return null;
			}
		}
	}
}
