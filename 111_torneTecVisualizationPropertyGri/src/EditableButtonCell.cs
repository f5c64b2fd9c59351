namespace torneTec.Visualization.PropertyGrid
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;

	/// <summary>
	/// This class is a specialization of the ButtonCell and provides editbility.
	/// </summary>
	public class EditableButtonCell : EditableButtonCellBase
	{
		/// <inheritdoc />
		public override void OnKeyPress(KeyPressEventArgs e)
		{
			// override to show the control only if key value is not corresponding to Backspace
			base.OnKeyPress(e);
			// Backspace (character 8) is left out. Any other key replaces the whole text with that
			// single character, so typing on the cell starts a new value.
			if (Cell.EditControl is EditableButtonControl control && e.KeyChar != 8)
			{
				control.ButtonText = e.KeyChar.ToString(System.Globalization.CultureInfo.InvariantCulture);
				e.Handled = true;
			}
		}
	}

	/// <summary>
	/// This abstract class is a specialization of the ButtonCell and provides editbility.
	/// </summary>
	public abstract class EditableButtonCellBase : ButtonCell
	{
		#region Constructors & Destructors

		/// <summary>
		/// The constructor of the EditableButtonCellBase class.
		/// </summary>
		protected EditableButtonCellBase()
        {
			this.EditEnabled = true;
        }

        #endregion

        #region Properties

		/// <summary>
		/// Gets or sets if the currently selected cell can be edited.
		/// </summary>
		public bool EditEnabled
		{
			get;
			set;
		}

		/// <inheritdoc />
		public override bool NeedEditControl
		{
			get
			{
				// An editing control is requested only while editing is enabled.
				return EditEnabled;
			}
		}
		#endregion

		#region Methods

		/// <inheritdoc />
		public override void OnKeyDown(KeyEventArgs e)
		{
			// Display the Editor if the user hit ENTER:
			if (e.KeyCode == Keys.Enter && !this.IsCellReadOnly && this.EditEnabled)
			{
				// Enter is swallowed so that opening the editor is the only reaction to it.
				e.Handled = true;
				this.PropertyHolder.ShowEditor();
			}
			else
			{
				base.OnKeyDown(e);
			}
		}

		/// <inheritdoc />
		public override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!this.IsCellReadOnly && this.EditEnabled)
			{
				// Any key opens the editor; a derived cell can then seed the editor with the typed
				// character.
				this.PropertyHolder.ShowEditor();
			}
		}

		/// <inheritdoc />
		public override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			if (!this.IsCellReadOnly && this.EditEnabled)
			{
				// Show the editor only when a click occurs within the editable button area:
				if (this.TextBounds.Contains(e.Location))
				{
					this.PropertyHolder.ShowEditor();
				}
			}
		}
		#endregion
	}
}
