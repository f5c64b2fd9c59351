// The automation interfaces name, in using directives, the namespaces of the platform management
// implementation assemblies. That implementation is not part of this project; no type of these
// namespaces is used here, so they are declared empty to let the interfaces compile.
namespace InterlinkServices { }
namespace torneTec.Common.Exceptions { }
namespace torneTec.Common.Management { }
namespace torneTec.ConfigurationDeskCore.Exceptions { }
namespace torneTec.ConfigurationDeskCore.ProjectModel { }
namespace torneTec.ConfigurationDeskCore.Settings { }
namespace torneTec.ImplementationServices { }
namespace torneTec.Platform.Exceptions { }
namespace torneTec.Platform.VariableTrace { }
namespace torneTec.PlatformManagementInterfaces { }
namespace torneTec.Runtime.InterfaceDefinitions.Events { }
namespace torneTec.Runtime.InterfaceDefinitions.Trace { }
namespace torneTec.Runtime.InterfaceDefinitions.Utility { }
