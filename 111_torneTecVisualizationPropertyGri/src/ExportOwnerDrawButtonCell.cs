namespace torneTec.Visualization.PropertyGrid
{
	using System.Windows.Forms;

	/// <summary>
	/// Represents an owner draw button cell that invokes the export function and shows the given text.
	/// </summary>
	public class ExportOwnerDrawButtonCell : ImportExportBaseButton
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportOwnerDrawButtonCell" /> class.
		/// </summary>
		public ExportOwnerDrawButtonCell()
        {
			// Export acts on one cell, so multi-selection is turned off.
			this.SupportsMultiSelection = false;
        }
		#endregion

		#region Methods

		/// <inheritdoc />
		public override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Enter or Alt+Down starts the export once base handling has run.
			if (e.KeyValue == (int)Keys.Enter || (e.KeyCode == Keys.Down && e.Modifiers == Keys.Alt))
			{
				Export();
			}
		}

		/// <inheritdoc />
		public override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if (this.ClickIsValid)
			{
				Export();
			}
		}

		/// <summary>
		/// Invokes the export function.
		/// </summary>
		private void Export()
		{
			if (ImportExportProvider is not null)
			{
				SaveFileDialog dialog = new SaveFileDialog();
				// Only the first provider supplies the filter, the default name and the export
				// itself.
				dialog.Filter = ImportExportProvider[0].FileFormat;
                dialog.FileName = ImportExportProvider[0].DefaultFileName;

                if (dialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = dialog.FileName;
					// Names that do not end in ".csv" get it appended. Example: "settings" becomes
					// "settings.csv".
					if (fileName.Substring(fileName.Length - 4, 4) != ".csv")
					{
						fileName += ".csv";
					}

					ImportExportProvider[0].Export(fileName);
				}
			}
		}
		#endregion
	}
}
