namespace torneTec.Visualization.PropertyGrid
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;

	/// <summary>
	/// This class is used to implement a vistual editing control for the property grid. It displays a
	/// button with a text that could be clicked by the users.
	/// </summary>
	public abstract class EditableButtonControlBase : GridCellEditingControlBase, IGridCellEditingControlCopyPasteProvider
	{
		#region Members

		/// <summary>
		/// The text box of the editing control.
		/// </summary>
		private System.Windows.Forms.TextBox textBox;

		/// <summary>
		/// Flag to detect, if a key press event has initiated removing the editor.
		/// </summary>
		private bool isRemoving;

		/// <summary>
		/// The controller that draws the button and handles its mouse input.
		/// </summary>
		private ButtonController buttonController = new ButtonController();
		#endregion

		#region Constructors

		/// <summary>
		/// The constructor of the EditableButtonControlBase class.
		/// </summary>
		protected EditableButtonControlBase()
		{
			this.buttonController.ButtonPressed += this.OnButtonPressed;
			this.isRemoving = false;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the text box used to edit the button text.
		/// </summary>
		protected abstract System.Windows.Forms.TextBox TextBox { get; }

		/// <inheritdoc />
		public override IPropertyHolder PropertyHolder
        {
			get
			{
				return base.PropertyHolder;
			}
			set
			{
				if (this.PropertyHolder != null)
				{
					// The handler is removed from the old holder first, so replacing the holder
					// leaves no subscription behind on it.
					this.PropertyHolder.PropertyValueChanged -= OnPropertyValueChanged;
				}

				value.PropertyValueChanged += OnPropertyValueChanged;

				base.PropertyHolder = value;
				// Providers are refreshed only after the base holder is set, so CellText reflects
				// the new holder. The text box is updated only once InitializeComponent has
				// created it.
				this.buttonController.InitializePropertyProviders(this.PropertyHolder);

				if (this.textBox != null)
				{
					this.textBox.Text = this.buttonController.CellText;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ButtonText we are setting it in the buttoncell we do the editing and set it in the propertyvalue
		/// </summary>
		protected internal string ButtonText
		{
			set
			{
				this.textBox.Text = value;
				// The caret is moved to the end so further typing appends to the text.
				this.textBox.SelectionStart = this.textBox.Text.Length;
			}
		}

		/// <summary>
		/// Gets the array of provider for the ButtonCell.
		/// </summary>
		protected ButtonCellConfigProviderBase[] ButtonConfigProviders
		{
			get
			{
				return this.buttonController.ButtonConfigProviders;
			}
		}
		#endregion

		#region Methods

		/// <inheritdoc />
		public void CopyAll()
		{
			if (this.textBox != null)
			{
				this.textBox.SelectAll();
				this.textBox.Copy();
			}
		}

		/// <inheritdoc />
		public void CutAll()
		{
			if (this.textBox != null)
			{
				this.textBox.SelectAll();
				this.textBox.Cut();
			}
		}

		/// <inheritdoc />
		public override void FocusEditControl()
		{
			this.textBox.Focus();
			this.textBox.SelectionStart = this.textBox.Text.Length;
		}

		/// <inheritdoc />
		public void Paste()
		{
			if (this.textBox != null)
			{
				// The whole text is selected first, so pasting replaces the value rather than
				// inserting into it.
				this.textBox.SelectAll();
				this.textBox.Paste();
			}
		}

		/// <inheritdoc />
		public void SelectAll()
		{
			if (this.textBox != null)
			{
				this.textBox.SelectAll();
			}
		}

		/// <inheritdoc />
		public override void WriteValue()
		{
			// This is necessary, because the OnTextChanged-Event does not occur in every case.
			ButtonCellConfigProviderBase[] providers = this.buttonController.ButtonConfigProviders;
			string text = this.textBox.Text;

			foreach (ButtonCellConfigProviderBase provider in providers)
			{
				// Every provider receives the same final text when the value is written.
				provider.OnTextChanged(text);
			}
		}

		/// <inheritdoc />
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (this.textBox != null)
			{
				this.textBox.KeyDown -= TextBox_KeyDown;
				this.textBox.KeyPress -= TextBox_KeyPress;
				this.textBox.LostFocus -= TextBox_LostFocus;
			}

			if (this.buttonController != null)
			{
				this.buttonController.ButtonPressed -= this.OnButtonPressed;
				// Setting the controller to null makes OnPropertyValueChanged ignore any change
				// that arrives after disposal.
				this.buttonController.ResetProviders();
				this.buttonController = null;
			}
		}

		/// <summary>
		/// Initializes all the controls and adds these controls to the active form.
		/// </summary>
		protected void InitializeComponent()
		{
			this.textBox = this.TextBox;
			this.textBox.Text = this.buttonController.CellText;
			this.textBox.TabIndex = 0;
			this.Controls.Add(this.textBox);
			this.textBox.BorderStyle = BorderStyle.None;

			this.textBox.KeyDown += TextBox_KeyDown;
			this.textBox.KeyPress += TextBox_KeyPress;
			this.textBox.LostFocus += TextBox_LostFocus;
		}

		/// <summary>
		/// The handler for the ButtonPressed method of the EditableButtonControlBase class
		/// </summary>
		/// <param name="isButtonInTristate">Indicates whether the corresponding button is in its tri-state mode after being pressed.</param>
		protected virtual void OnButtonPressed(bool isButtonInTristate)
		{
			// After a press, the text box shows the controller's new cell text, and the button is
			// repainted.
			this.ButtonText = this.buttonController.CellText;
			this.Invalidate();
		}

		/// <inheritdoc />
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			// Remove the editing control if the key Enter is pressed. The Keydown Event is not used, so the focus is kept in the textbox.
			if (e.KeyChar == Convert.ToChar(Keys.Enter))
			{
				this.PropertyGridContainer.RemoveControl(true);
			}
		}

		/// <inheritdoc />
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			this.buttonController.OnMouseDown(e);
		}

		/// <inheritdoc />
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);

			this.buttonController.OnMouseLeave(e);
		}

		/// <inheritdoc />
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);

			this.buttonController.OnMouseMove(e);
		}

		/// <inheritdoc />
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);

			this.buttonController.OnMouseUp(e);
		}

		/// <inheritdoc />
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			this.buttonController.DrawButton(e);
		}

		/// <inheritdoc />
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			this.buttonController.OwningControl = this.Parent;
			this.buttonController.CellBounds = this.Bounds;
			// The text box sits 2 pixels inside the controller's text area and is 2 pixels
			// narrower than it.
			this.textBox.Bounds = new Rectangle(this.buttonController.TextBounds.X + 2, this.buttonController.TextBounds.Y + 2, this.buttonController.TextBounds.Width - 2, this.buttonController.TextBounds.Height);
		}

		/// <summary>
		/// Handles key pressing events of the internal textbox.
		/// </summary>
		/// <param name="sender">The internal textbox.</param>
		/// <param name="e">Information about the event</param>
		private static void TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter and Escape are handled in TextBox_KeyDown; marking their characters handled
			// keeps them from reaching the text box as input.
			if (e.KeyChar == '\r' || e.KeyChar == (char)Keys.Escape)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The handler for the OnPropertyValueChanged method of the EditableButtonControlBase class.
		/// </summary>
		/// <param name="sender">Object which fires this Event.</param>
		/// <param name="e">Arguments about the cell that has cause this event.</param>
		private void OnPropertyValueChanged(object sender, EventArgs e)
		{
			if (this.buttonController != null)
			{
				this.buttonController.InitializePropertyProviders(this.PropertyHolder);
				this.textBox.Text = this.buttonController.CellText;
				this.textBox.SelectionStart = this.textBox.Text.Length;
			}
		}

		/// <summary>
		/// Detect and handle keydown event of the text box of the editor control.
		/// </summary>
		/// <param name="sender">The TextBox of the editor control.</param>
		/// <param name="e">Information about the event.</param>
		private void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyData)
			{
				// Close the editor with modified value on Enter
				case Keys.Enter:
					// isRemoving stops TextBox_LostFocus from committing again when removing the
					// editor takes focus away. This matters for Escape, which would otherwise be
					// turned into a commit.
					this.isRemoving = true;
					this.PropertyGridContainer.RemoveControl(true);
					break;

				// Close the editor without modifying the value on Escape
				case Keys.Escape:
					this.isRemoving = true;
					this.PropertyGridContainer.RemoveControl(false);
					break;
			}
		}

		/// <summary>
		/// The handler for the lostFocus method of the EditableButtonControlBase class.
		/// </summary>
		/// <param name="sender">The object firing the event.</param>
		/// <param name="eventArgs">Arguments about the cell that has cause this event.</param>
		private void TextBox_LostFocus(object sender, EventArgs eventArgs)
		{
			if (!this.isRemoving)
			{
				// Losing focus in any other way commits the edited value.
				this.PropertyGridContainer.RemoveControl(true);
			}
		}
		#endregion
	}
}
