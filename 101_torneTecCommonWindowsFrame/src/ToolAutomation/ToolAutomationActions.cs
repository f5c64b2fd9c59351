using System;

using torneTec.Common.Automation.ApplicationEnvironment;
using torneTec.Common.Automation.ProductInformation;
using torneTec.Common.Automation.UserInterface;
using torneTec.Common.Automation.ViewSets;
using torneTec.Common.FrameComponent;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
   /// <summary>
   /// Represents objects exposed to tools by <see cref="IComServer.SetSite"/>.
   /// </summary>
   public interface IComServerSite
   {
      /// <summary>
      /// Gets the <see cref="IApplication"/> associated with this site.
      /// </summary>
      IApplication Application { get; }

      /// <summary>
      /// Gets the <see cref="ComponentServices"/> associated with this site. Using these services
      /// a tool may communicate with other tools. 
      /// </summary>
      ComponentServices Services { get; }

      /// <summary>
      /// Gets access to the top level windows of this application.
      /// </summary>
      IWindowsAccess Windows { get; }

      /// <summary>
      /// Gets the COM server's automation objects.
      /// </summary>
      IAutomationObjects AutomationObjects { get; }

      /// <summary>
      /// Locks the application. 
      /// </summary>
      /// <remarks>
      /// Locking an application will prevent the application from shutting down. A tool should lock an application while it needs access to the automation
      /// functionality given by the site. For example, all tools will need to lock the application when they create
      /// windows which do not have an owner that prevents shutting down the application via the user interface.
      /// It is recommended to lock the <see cref="IComServerSite"/> and not the <see cref="AutomationObjects"/> because the site always provides the possibility
      /// to use <see cref="ViewSets"/> and the <see cref="ApplicationEnvironment"/>. In addition the site provide the <see cref="Windows"/> access which
      /// is mandatory when using a separate apartment with an own message loop.
      /// </remarks>
      void Lock();

      /// <summary>
      /// Unlocks the application.
      /// </summary>
      /// <remarks>
      /// This will decrement the lock count by one. Tools should balance each <see cref="Lock"/> call with one call to <see cref="Unlock"/>.
      /// This is important to allow the application to shut down after all windows have been closed. The lock count is also a way of telling
      /// the embedding application that it shouldn't be closed or shut down right away.
      /// To avoid blocked threads, deadlocks and crashes on shut down it is necessary to keep a balance of Lock/Unlock.
      /// </remarks>
      void Unlock();
   }

   /// <summary>
   /// Represents the automation objects provided by <see cref="IComServerSite.AutomationObjects"/> property.
   /// </summary>
   public interface IAutomationObjects
   {
      /// <summary>
      /// Occurs when one of the <see cref="CustomCommands"/> has been executed.
      /// </summary>
      event Action<IUiCommand> CustomCommandExecuted;

      /// <summary>
      /// Occurs when the application has been started.
      /// </summary>
      event Action Started;

      /// <summary>
      /// Occurs when the application is quitting.
      /// </summary>
      event Action Quitting;

      /// <summary>
      /// Gets the environment's view set feature
      /// </summary>
      IVsViewSets ViewSets { get; }

      /// <summary>
      /// Gets the environment's ribbon interface
      /// </summary>
      IUiRibbon Ribbon { get; }

      /// <summary>
      /// Gets the list of custom commands
      /// </summary>
      IUiCustomCommands CustomCommands { get; }

      /// <summary>
      /// Gets the application's version - can be neared by using torneTec.Common.Environment.ApplicationVersionInformerAttribute attribute
      /// </summary>
      IViVersionInformation ApplicationVersion { get; }

      /// <summary>
      /// Gets the product's version - can be neared by using torneTec.Common.Environment.ProductVersionInformerAttribute attribute
      /// </summary>
      IViVersionInformation ProductVersion { get; }

      /// <summary>
      /// Gets the environment's application environment.
      /// </summary>
      IAeApplicationEnvironment ApplicationEnvironment { get; }
   }

   /// <summary>
   /// Contract a tool implements so the frame can register, unregister and hand a site to its COM
   /// server.
   /// </summary>
   public interface IComServer
   {
      Type ServerClass { get; }
      Type ServerInterface { get; }

      /// <summary>
      /// Each tuple pairs a registration argument name with its value.
      /// </summary>
      void Register(string serverPath, Tuple<string, string>[] registrationArguments);
      void Unregister(string serverPath, Tuple<string, string>[] registrationArguments);
      /// <summary>
      /// The site passed here is the tool's only route to the application, services and windows;
      /// see IComServerSite.Lock for the lifetime rules.
      /// </summary>
      void SetSite(IComServerSite site);
   }

   /// <summary>
   /// Wraps one top-level window so tools can inspect and control it, including from another
   /// apartment.
   /// </summary>
   public interface IWindowAccess
   {
      /// <summary>
      /// Gets the caption
      /// </summary>
      string Caption { get; }

      /// <summary>
      /// Gets the window's content
      /// </summary>
      object Content { get; }

      /// <summary>
      /// Gets the window's height
      /// </summary>
      double Height { get; }

      /// <summary>
      /// Gets the left position
      /// </summary>
      double Left { get; }

      /// <summary>
      /// Gets the top position
      /// </summary>
      double Top { get; }

      /// <summary>
      /// Gets or sets the window state.
      /// </summary>
      WindowState State { get; set; }

      /// <summary>
      /// Gets whether the window is visible
      /// </summary>
      bool Visible { get; }

      /// <summary>
      /// Gets the window's width
      /// </summary>
      double Width { get; }

      /// <summary>
      /// saveChanges decides whether pending changes are kept as the window closes.
      /// </summary>
      void Close(bool saveChanges);
      void Show();
      /// <summary>
      /// Tells whether this wrapper refers to the given window, since wrappers may differ for the
      /// same window.
      /// </summary>
      bool IsWindow(IWindow window);
   }
}
