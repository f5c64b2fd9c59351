/*
 * A view set with an id, display name, tooltip and icons. It supports activation and copying, and
 * has enabled, concealed and deleted flags.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace torneTec.Common.FrameComponent {
	public interface IViewSet {
		string ViewSetID { get; }

		bool IsActive { get; }

		bool IsPredefined { get; }

		/// <summary>
		/// Internal setters on the interface mean only this assembly can change the tooltip and
		/// icon properties.
		/// </summary>
		string? ToolTip { get; internal set; }

		string DisplayName { get; }

		bool CanActivate { get; }

		ImageSource? DefaultIcon { get; internal set; }

		BitmapSource? CustomIcon { get; internal set; }

		ImageSource? Icon { get; }

		string? IconId { get; internal set; }

		void Activate();

		IViewSet? Copy();

		void CopyFrom(IViewSet viewSet);

		bool IsEnabled { get; set; }

		bool IsConcealed { get; set; }

		bool IsDeleted { get; }
	}
}
