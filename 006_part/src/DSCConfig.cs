/*
 * Wraps configuration interfaces from torneTec.Common.Configuration in plain classes whose methods
 * pass each call straight to a held interface reference and return its result. Properties become
 * Get methods, and one bool becomes an int. EnvironmentAccessorDelegate reads product, path,
 * version and per-index product extension data from one IEnvironmentAccessor3.
 * ReadWriteSettingsDelegate sends reads to an IReadSettings or IReadSettingsGlobal, and sends
 * writes and save operations to an IWriteSettings. Each forwarding method calls GC.KeepAlive(this)
 * after the call it forwards. IxmeNo installs an AssemblyResolve handler from its static
 * constructor, so the first use of that class, such as Init, registers it.
 */
using System;
using System.Reflection;
using torneTec.Common.Configuration;

/// <summary>
/// Stateless facade over one accessor: every method reads or writes a single member of
/// m_rEnvironmentAccessor and adds no caching, so each call sees the accessor's current value.
/// </summary>
public class EnvironmentAccessorDelegate
{
	private IEnvironmentAccessor3 m_rEnvironmentAccessor;

	/// <summary>
	/// The reference is stored without a null check, so a null accessor only fails later, with a
	/// NullReferenceException on the first method call.
	/// </summary>
	public EnvironmentAccessorDelegate(IEnvironmentAccessor3 environmentAccessor)
	{
		m_rEnvironmentAccessor = environmentAccessor;
	}

	// implementation of the 'IEnvironmentAccessor' interface function            
	public int IsConfigurationValid()
	{
		int tmp_result = 0;

		// Turns the accessor's bool into an int, so callers get 1 for a valid configuration and 0
		// otherwise.
		tmp_result = m_rEnvironmentAccessor.IsConfigurationValid() ? 1 : 0;

		// GC.KeepAlive keeps this wrapper reachable until the forwarded call has returned. Without
		// it, the runtime may treat the object as collectable once its field has been read.
		GC.KeepAlive(this);

		return tmp_result;
	}

	public void SetExecutablePath(string strExecutablePath)
	{
		// Assigns the accessor's ExecutablePath property, which is the same property
		// GetExecutablePath reads back.
		m_rEnvironmentAccessor.ExecutablePath = strExecutablePath;

		GC.KeepAlive(this);

		return;
	}

	public string GetApplicationSettingsPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ApplicationSettingsPath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetCommonApplicationSettingsPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.CommonApplicationSettingsPath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetCommonGlobalSettingsPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.CommonGlobalSettingsPath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetExecutableName()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ExecutableName;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetExecutablePath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ExecutablePath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetInstallationSetPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.InstallationSetPath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetTemporaryPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.TempPath;

		GC.KeepAlive(this);

		return tmp_result;
	}


	public string GetProductName()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductName;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetInstallationGuid()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.InstallationGuid;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetOnlineHelpPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.OnlineHelpPath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductRoot()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductRoot;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetUserWorkFolder()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.UserWorkFolder;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetLogPath()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.LogPath;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetRelease()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.Release;

		GC.KeepAlive(this);

		return tmp_result;
	}
	public string GetMajorVersion()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.MajorVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}
	public string GetMinorVersion()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.MinorVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}
	public string GetMaintenanceVersion()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.MaintenanceVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}
	public string GetBuildVersion()
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.BuildVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}

	/// <summary>
	/// Each indexed getter fetches ProductExtensions and calls Item(index) again on every call.
	/// Reading Kind and then Version of extension 2 therefore makes two separate lookups. The index
	/// range and its out-of-range behaviour belong to that collection, not to this class.
	/// </summary>
	public string GetProductExtensionKind(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).Kind;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionVersion(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).Version;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionIssueId(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).IssueId;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionUser(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).User;

		GC.KeepAlive(this);

		return tmp_result;
	}
	public string GetProductExtensionDate(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).Date;

		GC.KeepAlive(this);

		return tmp_result;
	}
	public string GetProductExtensionMajorVersion(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).MajorVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionMinorVersion(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).MinorVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionMaintenanceVersion(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).MaintenanceVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionBuildVersion(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).BuildVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionSubBuildVersion(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).SubBuildVersion;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionPatchLevel(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).PatchLevel;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionHotfixLevel(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).HotfixLevel;

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string GetProductExtensionServicePackLevel(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).ServicePackLevel;

		GC.KeepAlive(this);

		return tmp_result;

	}

	public string GetProductExtensionFileName(int index)
	{
		string tmp_result = null;

		tmp_result = m_rEnvironmentAccessor.ProductExtensions.Item(index).FileName;

		GC.KeepAlive(this);

		return tmp_result;
	}
}

/// <summary>
/// Groups three settings interfaces behind one object. Plain read methods go to m_rReadSettings,
/// the methods suffixed Global go to m_rReadSettingsGlobal, and writes, saving and GetFileExtension
/// go to m_rWriteSettings.
/// </summary>
public class ReadWriteSettingsDelegate
{
	private IReadSettings m_rReadSettings;
	private IWriteSettings m_rWriteSettings;
	private IReadSettingsGlobal m_rReadSettingsGlobal;

	/// <summary>
	/// The three interfaces are supplied separately, so they may be different objects. None is
	/// checked for null, and a null one fails only when a method that uses it is called.
	/// </summary>
	public ReadWriteSettingsDelegate(IReadSettings readSettings, IWriteSettings writeSettings, IReadSettingsGlobal readSettingsGlobal)
	{
		m_rReadSettings = readSettings;
		m_rWriteSettings = writeSettings;
		m_rReadSettingsGlobal = readSettingsGlobal;
	}

	/// <summary>
	/// Copies the three settings properties once, at construction. If the accessor later returns
	/// other settings objects, this wrapper keeps the ones it read here.
	/// </summary>
	public ReadWriteSettingsDelegate(IEnvironmentAccessor2 environmentAccessor)
	{
		m_rReadSettings = environmentAccessor.ReadSettings;
		m_rWriteSettings = environmentAccessor.WriteSettings;
		m_rReadSettingsGlobal = environmentAccessor.ReadSettingsGlobal;

		// Keeps the wrapper reachable until the property reads above have finished, in the same
		// way as every forwarding method.
		GC.KeepAlive(this);
	}

	// implementation of functions from the 'IReadSettings' interface
	public float ReadFloat32(string section, string name, float valueDefault)
	{
		float tmp_result = 0;

		// valueDefault is passed through unchanged. What is returned for a missing or unparsable
		// entry is decided by the IReadSettings implementation.
		tmp_result = m_rReadSettings.ReadFloat32(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public double ReadFloat64(string section, string name, double valueDefault)
	{
		double tmp_result = 0;

		tmp_result = m_rReadSettings.ReadFloat64(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public int ReadInt32(string section, string name, int valueDefault)
	{
		int tmp_result = 0;

		tmp_result = m_rReadSettings.ReadInt32(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public long ReadInt64(string section, string name, long valueDefault)
	{
		long tmp_result = 0;

		tmp_result = m_rReadSettings.ReadInt64(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public ulong ReadUInt64(string section, string name, ulong valueDefault)
	{
		ulong tmp_result = 0;

		tmp_result = m_rReadSettings.ReadUInt64(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public uint ReadUInt32(string section, string name, uint valueDefault)
	{
		uint tmp_result = 0;

		tmp_result = m_rReadSettings.ReadUInt32(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string ReadString(string section, string name, string valueDefault)
	{
		string tmp_result = null;

		tmp_result = m_rReadSettings.ReadString(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public bool IsSet(string section, string name)
	{
		bool tmp_result = false;

		tmp_result = m_rReadSettings.IsSet(section, name);

		GC.KeepAlive(this);

		return tmp_result;
	}

	/// <summary>
	/// Value names are only available from the local reader; this class has no global counterpart
	/// to GetValueNames.
	/// </summary>
	public IValueNames GetValueNames(string section)
	{
		IValueNames tmp_result = null;

		tmp_result = m_rReadSettings.GetValueNames(section);

		GC.KeepAlive(this);

		return tmp_result;
	}

	// implementation of methods and properties from the 'IReadSettingsGlobal' interface 
	public float ReadFloat32Global(string section, string name, float valueDefault)
	{
		float tmp_result = 0;

		// The Global methods take the same arguments as the local ones but query
		// m_rReadSettingsGlobal. For example, ReadInt32Global("S", "N", 5) never consults
		// m_rReadSettings.
		tmp_result = m_rReadSettingsGlobal.ReadFloat32(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public double ReadFloat64Global(string section, string name, double valueDefault)
	{
		double tmp_result = 0;

		tmp_result = m_rReadSettingsGlobal.ReadFloat64(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public int ReadInt32Global(string section, string name, int valueDefault)
	{
		int tmp_result = 0;

		tmp_result = m_rReadSettingsGlobal.ReadInt32(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public long ReadInt64Global(string section, string name, long valueDefault)
	{
		long tmp_result = 0;

		tmp_result = m_rReadSettingsGlobal.ReadInt64(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public ulong ReadUInt64Global(string section, string name, ulong valueDefault)
	{
		ulong tmp_result = 0;

		tmp_result = m_rReadSettingsGlobal.ReadUInt64(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public uint ReadUInt32Global(string section, string name, uint valueDefault)
	{
		uint tmp_result = 0;

		tmp_result = m_rReadSettingsGlobal.ReadUInt32(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public string ReadStringGlobal(string section, string name, string valueDefault)
	{
		string tmp_result = null;

		tmp_result = m_rReadSettingsGlobal.ReadString(section, name, valueDefault);

		GC.KeepAlive(this);

		return tmp_result;
	}

	public bool IsSetGlobal(string section, string name)
	{
		bool tmp_result = false;

		tmp_result = m_rReadSettingsGlobal.IsSet(section, name);

		GC.KeepAlive(this);

		return tmp_result;
	}

	// implementation of methods from the 'IWriteSettings' interface 
	public void ClearSetting(string section, string name)
	{
		// Write and clear calls go only to m_rWriteSettings. Whether they reach storage before
		// Save is called depends on that implementation.
		m_rWriteSettings.ClearSetting(section, name);

		GC.KeepAlive(this);

		return;
	}

	public void WriteFloat32(string section, string name, float valueToWrite)
	{
		m_rWriteSettings.WriteFloat32(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	public void WriteFloat64(string section, string name, double valueToWrite)
	{
		m_rWriteSettings.WriteFloat64(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	public void WriteInt32(string section, string name, int valueToWrite)
	{
		m_rWriteSettings.WriteInt32(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	public void WriteInt64(string section, string name, long valueToWrite)
	{
		m_rWriteSettings.WriteInt64(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	public void WriteUInt32(string section, string name, uint valueToWrite)
	{
		m_rWriteSettings.WriteUInt32(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	public void WriteUInt64(string section, string name, ulong valueToWrite)
	{
		m_rWriteSettings.WriteUInt64(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	public void WriteString(string section, string name, string valueToWrite)
	{
		m_rWriteSettings.WriteString(section, name, valueToWrite);

		GC.KeepAlive(this);

		return;
	}

	/// <summary>
	/// The save operations require m_rWriteSettings to also implement ISaveSettings. If it does
	/// not, the as-cast yields null and the call throws a NullReferenceException.
	/// </summary>
	public void Save()
	{
		(m_rWriteSettings as ISaveSettings).Save();

		GC.KeepAlive(this);

		return;
	}

	public void SaveAs(string fileName)
	{
		(m_rWriteSettings as ISaveSettings).SaveAs(fileName);

		GC.KeepAlive(this);

		return;
	}

	public void Import(string fileName)
	{
		(m_rWriteSettings as ISaveSettings).Import(fileName);

		GC.KeepAlive(this);

		return;
	}

	public void Reset()
	{
		(m_rWriteSettings as ISaveSettings).Reset();

		GC.KeepAlive(this);

		return;
	}


	public string GetFileExtension()
	{
		string tmp_result = null;

		// Uses the same ISaveSettings cast as Save, so the same requirement on m_rWriteSettings
		// holds.
		tmp_result = (m_rWriteSettings as ISaveSettings).FileExtension;

		GC.KeepAlive(this);

		return tmp_result;
	}

}

/// <summary>
/// Hooks the current AppDomain's AssemblyResolve event. The hook is added in the static
/// constructor, so it is registered as soon as any member of this class is first used.
/// </summary>
public static class IxmeNo
{
	/// <summary>
	/// Set to true by Init.
	/// </summary>
	static bool isInitialized = false;
	/// <summary>
	/// This field initializer runs when the type is initialized, before the static constructor
	/// body. It stores the location path string, which the catch block in the resolver prints.
	/// </summary>
	static string executingAssembly = Assembly.GetExecutingAssembly().Location;

	// Handle assembly not found
	public static Assembly InterfacesResolveEventHandler(object sender, ResolveEventArgs args)
	{
		// Stays null unless a matching file is found and loaded. Returning null tells the runtime
		// this handler could not resolve the request.
		Assembly result = null;

		try
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();

			// A request with no RequestingAssembly is declined, because the search directory is
			// taken from that assembly's location.
			if ((executingAssembly != null) && (args.Name != null) && (args.RequestingAssembly != null))
			{
				string[] nameParts = args.Name.Split(",".ToCharArray());
				if (nameParts.Length > 0)
				{
					string name = nameParts[0];
					// Only the simple name gartatointerfaces is handled, compared without regard
					// to case. Every other failed load falls through and returns null.
					if (0 == String.Compare(name, "gartatointerfaces", StringComparison.OrdinalIgnoreCase))
					{
						// Looks for name + ".dll" in the directory of the assembly that triggered
						// the request, not in the directory of this assembly.
						string path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(args.RequestingAssembly.Location), name + ".dll");
						if (System.IO.File.Exists(path))
						{
							System.Diagnostics.Debug.Print("Loading {0}", path);
							result = Assembly.LoadFile(path);
							// Accepts the loaded assembly only if its full name, including
							// version, culture and key token, equals the requested name, ignoring
							// case. Any other difference makes the handler return null.
							if (0 == String.Compare(result.FullName, args.Name, StringComparison.OrdinalIgnoreCase))
							{
								System.Diagnostics.Debug.Print("Loaded '{0}'", result.FullName);
							}
							else
							{
								System.Diagnostics.Debug.Print("Ignored '{0}' due to different version", result.FullName);
								result = null;
							}
						}
						else
						{
							System.Diagnostics.Debug.Print("Did not find {0}", path);
						}
					}
				}
			}
		}
		catch (Exception e)
		{
			// Any exception is swallowed and null is returned. Here executingAssembly refers to
			// the static location string, because the local of the same name is scoped to the try
			// block.
			System.Diagnostics.Debug.Print("Exception in assembly resolver '{0}' '{1}'", executingAssembly, e.ToString());
		}

		return result;
	}

	/// <summary>
	/// Has no work of its own beyond setting the flag. Calling it forces the static constructor to
	/// run first, and that constructor registers the resolver.
	/// </summary>
	public static void Init()
	{
		isInitialized = true;
	}

	/// <summary>
	/// Runs once per AppDomain, on the first access to a static member of the class.
	/// </summary>
	static IxmeNo()
	{
		AddHandler();
	}

	static void AddHandler()
	{
		// Adds the resolver to the current AppDomain only. Other AppDomains do not get this
		// handler.
		AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(InterfacesResolveEventHandler);
	}

	static void RemoveHandler()
	{
		// A new delegate instance still removes the registered one, because delegate equality
		// compares the target and the method.
		AppDomain.CurrentDomain.AssemblyResolve -= new ResolveEventHandler(InterfacesResolveEventHandler);
	}
}
