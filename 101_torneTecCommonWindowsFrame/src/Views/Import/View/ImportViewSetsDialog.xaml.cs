/*
 * Shows the view sets found in an import file as a dialog. It builds its view model from that list
 * and the help provider and sets it as DataContext before InitializeComponent, so the bindings
 * find it at load. The view model closes the dialog through IClosableDialog, and the caller reads
 * the outcome through DialogResult and Overwrite.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.ViewModels;
using torneTec.Common.Windows.Frame.Views.Import.ViewModel;
using System;
using System.Collections.Generic;

namespace torneTec.Common.Windows.Frame.Views.Import.View
{
	/// <summary>
	/// Interaction logic for ImportViewSetsDialog.xaml
	/// </summary>
	internal partial class ImportViewSetsDialog : FrameWindow, IClosableDialog, IDisposable
	{
		private ImportViewSetsViewModel viewModel;
		private IHelpProvider helpProvider;
		private bool isDisposed = false;

		internal ImportViewSetsDialog(List<IViewSet> viewSetsInImportFile, IHelpProvider helpProvider)
		{
			this.helpProvider = helpProvider;
			this.viewModel = new ImportViewSetsViewModel(viewSetsInImportFile, this, helpProvider);
			DataContext = viewModel;
			InitializeComponent();
		}

		internal bool Overwrite
		{
			get { return viewModel.OverwriteIfExists; }
		}

		#region IClosableDialog implementation
		/// <summary>
		/// Called by the view model: true for import, false for cancel.
		/// </summary>
		void IClosableDialog.Close(bool answer)
		{
			this.DialogResult = answer;
			this.Close();
		}
		#endregion IClosableDialog implementation

		#region IDisposable implementation
		public void Dispose()
		{
			if (!isDisposed)
			{
				if (viewModel != null)
				{
					// The view model is released only on the first Dispose call.
					viewModel.Dispose();
				}
				isDisposed = true;
			}
		}
		#endregion IDisposable implementation

		#region NativeMethods
		protected override void AdaptWindowStyle(nint hwnd)
		{
			base.AdaptWindowStyle(hwnd);
			// The dialog can't be minimized once its native window exists.
			NativeMethods.RemoveMinimizeBox(hwnd);
		}
		#endregion NativeMethods

		protected override void OpenHelp()
		{
			helpProvider.OpenHelp("Application.Help.ImportViewSetsPage");
		}
	}
}
