/*
 * A read-only text column whose cells come from a DataGridTreeViewCell template.
 */
using System.Windows.Forms;

namespace torneTec.Common.Types.DataGridTreeView
{
	public class DataGridTreeViewColumn
		:
		DataGridViewTextBoxColumn
	{
		public DataGridTreeViewColumn()
			:
			base()
		{
			CellTemplate = new DataGridTreeViewCell();
			ReadOnly = true;
		}
		public override DataGridViewCell CellTemplate
		{
			get { return base.CellTemplate; }
			set
			{
				// Ensure that the cell used for the template is a DataGridTreeViewCell.
				if (value != null &&
					!value.GetType().IsAssignableFrom(typeof(DataGridTreeViewCell)))
				{
					// A rejected template is ignored without an exception, and the previous one
					// stays.
					return;
				}
				base.CellTemplate = value;
			}
		}
	}
}
