/*
 * A context menu with an item list, an optional window, and an Opening event whose arguments can
 * cancel or move it.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace torneTec.Common.FrameComponent {
	public interface IContextMenu {
		IMenuItems Items { get; }

		void ClearItems();

		IWindow? Window { get; }

		void Show();
		void Show(int x, int y);

		event EventHandler<ContextMenuOpeningEventArgs> Opening;
	}
}
