/*
 * Named status bar pane with text, enabled state and colors. The progress variant adds a maximum,
 * a current value and an increment.
 */
using System.Drawing;

namespace torneTec.Common.FrameComponent {
	public interface IStatusBarPane {
		string Name { get; }

		string Text { get; set; }

		bool Enabled { get; set; }

		Color BackgroundColor { get; set; }
		Color TextColor { get; set; }
	}

	public interface IStatusBarProgressPane : IStatusBarPane {
		int Maximum { get; set; }

		int Value { get; set; }
		
		void Increment(int value);
	}
}
