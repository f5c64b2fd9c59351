/*
 * Document window: gets a site, reads a file, and saves per SaveBehavior.
 */
namespace torneTec.Common.FrameComponent {
	public interface IDocumentWindow : IWindow {
		void SetSite(IDocumentWindowSite site);

		bool ReadDocumentFile(string fileName);

		bool SaveChanges(SaveBehavior saveBehavior);
	}
}
