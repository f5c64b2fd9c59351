/*
 * Holds one non-empty keyboard context name and its key bindings; callers fill the internal list,
 * and consumers read the same list read-only through the interface.
 */
using System;
using System.Collections.Generic;

using torneTec.Common;

namespace torneTec.Common.Windows.Frame.Environment
{
	internal class KeyboardContextBindings : IKeyboardContextBindings
	{
		private readonly List<KeyBinding> bindings = new List<KeyBinding>();

		internal KeyboardContextBindings(string keyboardContext)
		{
			if (string.IsNullOrEmpty(keyboardContext))
			{
				throw new ArgumentException(nameof(keyboardContext));
			}

			this.KeyboardContext = keyboardContext;
		}

		public string KeyboardContext { get; }

		/// <summary>
		/// Returns the same list instance as Bindings, so bindings added internally later are seen
		/// through the interface.
		/// </summary>
		IEnumerable<KeyBinding> IKeyboardContextBindings.Bindings => this.bindings;

		internal List<KeyBinding> Bindings => this.bindings;
	}
}
