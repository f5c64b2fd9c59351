// The module names the session manager's product extension, app extension, extension and extension kind types by
// their short names; these point them at the session manager's classes and interfaces.
global using ProductExtension = torneTec.SessionManager.Interfaces.IProductExtension;
global using AppExtension = torneTec.SessionManager.Interfaces.IAppExtension;
global using Extension = torneTec.SessionManager.Extension;
global using ExtensionKind = torneTec.SessionManager.Configuration.ExtensionKind;
