/*
 * Pairs a facade, which knows its Site and can detach, with the site holding it.
 */
namespace torneTec.Common.Windows.Frame.ToolAutomation
{
   public interface IAutomationFacade
   {
      object Site { get; }

      void DetachSite();

      object GetFacade();
   }

   public interface IAutomationFacadeSite
   {
      IAutomationFacade Facade { get; set; }
   }
}
