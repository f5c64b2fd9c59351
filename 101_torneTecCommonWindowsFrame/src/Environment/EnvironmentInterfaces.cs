/*
 * Declares the contracts through which the windows frame reaches its hosting environment: tracing,
 * message reporting, configuration, plugin loading, help and per-user settings. IEnvironment
 * gathers these services, and IEnvironmentFactory builds one from the command-line arguments.
 * Messages carry a Severity and can hold child messages, forming a tree. Trace output is checked
 * against a TraceLevel. Configuration also decides, through CanStart, whether the application may
 * start at all.
 */
using System;
using System.Collections.Generic;
using System.IO;

using torneTec.Common.Automation;
using torneTec.Common.Automation.ApplicationEnvironment;
using torneTec.Common.FrameComponent;
using torneTec.Common.ProductInformation;

namespace torneTec.Common.Windows.Frame.Environment
{
   /// <summary>
   /// Values 0 to 4 are consecutive, while Success, Unknown and FatalError start at 10. The aliases
   /// share values with their targets, for example Debug == Trace == 0. A switch therefore can't
   /// list both names of a pair.
   /// </summary>
   public enum Severity
   {
      Trace,
      Info,
      Warning,
      Error,
      Question,
      // Names the environments (103, 105) use.
      Success = 10,
      Unknown = 11,
      FatalError = 12,
      Information = Info,
      Undefined = Unknown,
      Debug = Trace
   }

   public interface IUserSettings
   {
      string ReadString(string name, string defaultValue = null);
      int? ReadInt(string name);
      int ReadInt(string name, int defaultValue);

      void WriteString(string name, string value);
      void WriteInt(string name, int value);

      IUserSettings GetSubsection(string section);
      void ClearSubsection(string section);
   }

   public interface IEnvironment
   {
      ITraceWriter TraceWriter { get; }
      IMessageHandler MessageHandler { get; }
      IConfiguration Configuration { get; }
      IPluginLoader PluginLoader { get; }
      IHelpProvider HelpProvider { get; }

      IUserSettings UserSettings { get; }
      IAutomationFlag AutomationFlag { get; }

      void SetIsVisible(bool isVisible);
      void PublishServices(IApplicationServices frameServices, ComponentServices environmentServices);
      void StartShutdown();
      void Shutdown();
   }

   public interface IEnvironmentFactory
   {
      /// <summary>
      /// The out exitCode must be assigned by every implementation, so callers always receive a
      /// code alongside the returned environment.
      /// </summary>
      IEnvironment Create(string[] args, out int exitCode);
   }

   public interface IHelpProvider
   {
      void OpenHelp(string helpId);
   }

   public interface IMessageInfo
   {
      Severity Severity { get; }
      int MessageCode { get; }
      string MessageText { get; }
      IReadOnlyList<string> Parameters { get; }
      IReadOnlyList<IMessageInfo> Children { get; }

      void AddChild(IMessageInfo message);
   }

   public interface IMessageHandler
   {
      void Log(IMessageInfo message);
      void Submit(IMessageInfo message);

      void Display(IntPtr ownerWindow, IMessageInfo message);
      bool Confirm(IntPtr ownerWindow, IMessageInfo message);
   }

   public interface IPluginLoader
   {
      IReadOnlyList<IFrameComponentLoader> Components { get; }
      IReadOnlyList<IComServerLoader> ComServers { get; }
   }

   public interface IFrameComponentLoader
   {
      string AssemblyName { get; }
      IFrameComponent Load();
   }

   /// <summary>
   /// Values rise from Debug (-1) to None (3), so levels compare numerically. Casting between this
   /// enum and Severity does not match names: Severity.Warning is 2 but TraceLevel.Warning is 1.
   /// </summary>
   public enum TraceLevel
   {
      // Debug is the most verbose level, below Information.
      Debug = -1,
      Information,
      Warning,
      Error,
      None,
      // Names the environments (103, 105) use.
      Info = Information,
      Off = None
   }

   public interface ITraceWriter
   {
      bool IsEnabled(TraceLevel level);

      void TraceMessage(TraceLevel level, string message, CallerContext context);
      void TraceException(TraceLevel level, Exception exception, string message, CallerContext context);
   }

   public interface IConfiguration
   {
      IProductVersion ApplicationVersion { get; }
      IProductVersion ProductVersion { get; }
      IAeApplicationEnvironment ApplicationEnvironment { get; }

      bool HasDisclaimer { get; }
      bool HasNavigationBar { get; }
      bool CanSerializeWorkingArea { get; }

      IEnumerable<IKeyboardContextBindings> KeyboardBindings { get; }

      int MaximalNumberOfRecentFiles { get; }
      string DefaultViewSetLayoutExportFile { get; }
      bool ShowTrayIconIfHidden { get; }

      string ThemeName { get; }
      string ThemeNameWindows11 { get; }
      string RibbonStyle { get; }

      bool LogShutdownRequestMessages { get; }
      bool MayCustomizeViewSets { get; }
      bool MayCustomizeRibbon { get; }

      bool ForwardCommandLine { get; }
      bool RemoveTimerMessages { get; }
      bool UseProductVersionAsApplicationVersion { get; }

      /// <summary>
      /// Besides the bool result, the rejection reason, another process id and an exit code come
      /// back through out parameters, which are assigned on every return.
      /// </summary>
      bool CanStart(out string startupRejectedReason, out int otherProcessId, out int exitCode);
      Stream CreateUiConfigStream();
      Stream CreateViewSetLayoutStream();
   }

   public interface IKeyboardContextBindings
   {
      string KeyboardContext { get; }
      IEnumerable<KeyBinding> Bindings { get; }
   }
}
