/*
 * Exposes a COM-visible properties reconciliation dialog. Callers set display options and messages
 * through the properties or the Set methods, then call ReconciliateProperties with a title, set
 * names and properties. That method packs the options into a ReconciliationDialogBehaviour, builds
 * a GridModel from them, and shows a TreeGridControl when the options allow. It returns the
 * selection that the grid model writes. An object[] overload converts nested object arrays to
 * typed properties and back for callers that cannot pass the typed arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;

namespace torneTec.Common.Types.PropertiesReconciliation
{
	/// <summary>
	/// Registers the class for COM with a late-bound dispatch interface, a fixed class GUID and
	/// IPropertiesReconciliation as its default interface.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ComDefaultInterface(
		typeof(torneTec.Common.PropertiesReconciliation.IPropertiesReconciliation)
		)]
	[Guid("6CD8FAE7-5FAB-47A1-98CE-F05BFDFA69C0")]
	public class PropertiesReconciliationDialog : torneTec.Common.PropertiesReconciliation.IPropertiesReconciliation
	{
		public bool ShowDifferencesOnly { get; set; }
		public bool ShowDialogOnNoDifferences { get; set; }
		public string TreeNodesSeparator { get; set; }
		public bool ShowResultColumn { get; set; }
		public MessageBoxImage MainMessageImage { get; set; }
		public string MainMessageText { get; set; }
		public MessageBoxImage OptionalMessageImage { get; set; }
		public string OptionalMessageText { get; set; }

		/// <summary>
		/// By default the dialog shows even when there are no differences, lists every property
		/// rather than only differing ones, shows the result column and carries no messages.
		/// </summary>
		public PropertiesReconciliationDialog()
			: base()
		{
			this.ShowDifferencesOnly = false;
			this.ShowDialogOnNoDifferences = true;
			this.TreeNodesSeparator = string.Empty;
			this.ShowResultColumn = true;

			this.MainMessageImage = MessageBoxImage.None;
			this.OptionalMessageImage = MessageBoxImage.None;
			this.MainMessageText = null;
			this.OptionalMessageText = null;
		}

		/// <summary>
		/// Each Set method only assigns its property; the values are read when
		/// ReconciliateProperties runs, so they must be set before that call.
		/// </summary>
		public void SetShowDifferencesOnly(bool showDifferencesOnly)
		{
			this.ShowDifferencesOnly = showDifferencesOnly;
		}
		
		public void SetShowDialogOnNoDifferences(bool showDialogOnNoDifferences)
		{
			this.ShowDialogOnNoDifferences = showDialogOnNoDifferences;
		}

		public void SetShowResultColumn(bool showResultColumn)
		{
			this.ShowResultColumn = showResultColumn;
		}

		public void SetTreeNodesSeparator(string treeNodesSeparator)
		{
			this.TreeNodesSeparator = treeNodesSeparator;
		}

		public void SetMessage(string messageText, MessageBoxImage messageImage)
		{
			this.MainMessageText = messageText;
			this.MainMessageImage = messageImage;
		}

		public void SetAdditionalMessage(string messageText, MessageBoxImage messageImage)
		{
			this.OptionalMessageText = messageText;
			this.OptionalMessageImage = messageImage;
		}

		public torneTec.Common.PropertiesReconciliation.ReconciliationProperty[] ReconciliateProperties(string title, string[] sets, torneTec.Common.PropertiesReconciliation.ReconciliationProperty[] properties)
		{
			var result = new List<torneTec.Common.PropertiesReconciliation.ReconciliationProperty>();

			ReconciliationDialogBehaviour behaviour = new ReconciliationDialogBehaviour(ShowDialogOnNoDifferences, 
				ShowDifferencesOnly,
				TreeNodesSeparator,
				ShowResultColumn);

			GridModel GridModel_ = new GridModel(sets, properties, behaviour);
			if (GridModel_ != null)
			{
				// The dialog opens either when ShowDialogOnNoDifferences is set or when the grid
				// finds a difference; otherwise no UI is shown and an empty array is returned.
				bool calldialog = false;
				if (behaviour.ShowDialogOnNoDifferences)
				{
					calldialog = true;
				}
				else
				{
					if (GridModel_.HasDifference)
					{
						calldialog = true;
					}
				}

				if (calldialog)
				{
					DialogMessages messages = new DialogMessages(MainMessageText, MainMessageImage, OptionalMessageText, OptionalMessageImage);
					bool? CallResult = new TreeGridControl(title, messages, GridModel_).ShowDialog();

					// ShowDialog returns a nullable bool; only an explicit true takes the grid
					// selection, while false or null leaves the result empty.
					if ((CallResult.HasValue) && (CallResult.Value))
					{
						bool no_changes = false;
						result = GridModel_.WriteSelectionToList(ref no_changes);
					}
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Converts the inputs, runs the typed overload, and converts the result back into the same
		/// nested array shape.
		/// </summary>
		public object[] ReconciliateProperties(string title, object[] sets, object[] properties)
		{
			return ConvertPropertiesArray(this.ReconciliateProperties(title, ConvertSetsArray(sets), ConvertPropertiesArray(properties)));
		}

		/// <summary>
		/// Casts each element to string; a non-string element throws InvalidCastException, while
		/// null elements pass through as null.
		/// </summary>
		private string[] ConvertSetsArray(object[] setsAsObjectsArray)
		{
			var result = new List<string>();
			foreach (object set in setsAsObjectsArray)
			{
				result.Add((string)set);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Expects each property as object[] { name, object[] of pairs }, where each pair is
		/// object[] { value, set name }; for example { "Width", { { 10, "A" }, { 12, "B" } } }
		/// gives one property with two values.
		/// </summary>
		private torneTec.Common.PropertiesReconciliation.ReconciliationProperty[] ConvertPropertiesArray(object[] propertiesAsObjectsArray)
		{
			var result = new List<torneTec.Common.PropertiesReconciliation.ReconciliationProperty>();
			foreach (object[] property in propertiesAsObjectsArray)
			{
				var reblist = new List<torneTec.Common.PropertiesReconciliation.ReconciliationPropertyValue>();
				foreach (object[] reb in (object[])property[1])
				{
					reblist.Add(new torneTec.Common.PropertiesReconciliation.ReconciliationPropertyValue(reb[0], (string)reb[1]));
				}
				result.Add(new torneTec.Common.PropertiesReconciliation.ReconciliationProperty((string)property[0], reblist.ToArray()));
			}
			return result.ToArray();
		}

		/// <summary>
		/// Emits each property as { Name, array of { Value, Set } pairs }, in input order, matching
		/// the shape the other conversion reads.
		/// </summary>
		private object[] ConvertPropertiesArray(torneTec.Common.PropertiesReconciliation.ReconciliationProperty[] properties)
		{
			var result = new List<object>();

			foreach (var property in properties)
			{
				var property_ = new List<object>();
				var reblist = new List<object>();

				foreach (var reb in property.Values)
				{
					var reb_ = new List<object>();
					reb_.Add(reb.Value);
					reb_.Add(reb.Set);

					reblist.Add(reb_.ToArray());
				}

				property_.Add(property.Name);
				property_.Add(reblist.ToArray());

				result.Add(property_.ToArray());
			}

			return result.ToArray();
		}
	}

	/// <summary>
	/// Bundles the display options that are handed to GridModel as a single value.
	/// </summary>
	public struct ReconciliationDialogBehaviour
	{
		public bool ShowDialogOnNoDifferences;
		public bool ShowDifferencesOnly;
		public string TreeSeparator;
		public bool ShowResultColumn;

		public ReconciliationDialogBehaviour(bool showDialogOnNoDifferences, bool showDifferencesOnly, string treeSeparator, bool showResultColumn)
		{
			this.ShowDialogOnNoDifferences = showDialogOnNoDifferences;
			this.ShowDifferencesOnly = showDifferencesOnly;
			this.TreeSeparator = treeSeparator;
			this.ShowResultColumn = showResultColumn;
		}
	}

	/// <summary>
	/// Bundles the main and optional message texts and icons that are handed to TreeGridControl.
	/// </summary>
	public struct DialogMessages
	{
		public MessageBoxImage MainMessageImage;
		public string MainMessageText;
		public MessageBoxImage OptionalMessageImage;
		public string OptionalMessageText;

		public DialogMessages(string mainMessageText, MessageBoxImage mainMessageImage, string optionalMessageText, MessageBoxImage optionalMessageImage)
		{
			this.MainMessageText = mainMessageText;
			this.MainMessageImage = mainMessageImage;
			this.OptionalMessageText = optionalMessageText;
			this.OptionalMessageImage = optionalMessageImage;
		}
	}
}
