/*
 * Declares named delegate types, grouped in internal classes by what they read or write. Each type
 * takes an EnvironmentAccessorDelegate, a ReadWriteSettingsDelegate, an IProductExtension,
 * IReadSettings or IReadSettingsGlobal as its first argument. This lets one delegate apply a
 * chosen getter or setter to any instance passed in. The typed Read and Write pairs match the
 * ReadWriteSettingsDelegate method signatures with the instance moved to the front.
 */
using torneTec.Common.Configuration;

internal class EnvironmentAccessorGetters
{
	/// <summary>
	/// Matches the parameterless string getters such as GetLogPath, for example a =&gt;
	/// a.GetLogPath().
	/// </summary>
	public delegate string GetStringDelegate(EnvironmentAccessorDelegate accessor);
}

internal class IndexedEnvironmentGetters
{
	/// <summary>
	/// Matches the indexed product extension getters; param is the extension index.
	/// </summary>
	public delegate string GetStringDelegate(EnvironmentAccessorDelegate accessor, int param);
}

internal class ProductExtensionGetters
{
	/// <summary>
	/// Takes the extension object itself, so no index lookup happens inside the delegate.
	/// </summary>
	public delegate string GetStringDelegate(IProductExtension extension);
}

internal class ReadWriteSettingsGetters
{
	public delegate string GetStringDelegate(ReadWriteSettingsDelegate settings);
	public delegate IValueNames GetValueNamesDelegate(ReadWriteSettingsDelegate settings, string section);
	public delegate bool IsSetDelegate(ReadWriteSettingsDelegate settings, string section, string name);
}

internal class FloatSettingsAccessors
{
	/// <summary>
	/// In each Read and Write pair, both delegates carry the same value type, for example float for
	/// ReadFloat32 and WriteFloat32.
	/// </summary>
	public delegate float ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, float defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, float newValue);
}

internal class DoubleSettingsAccessors
{
	public delegate double ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, double defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, double newValue);
}

internal class Int32SettingsAccessors
{
	public delegate int ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, int defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, int newValue);
}

internal class Int64SettingsAccessors
{
	public delegate long ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, long defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, long newValue);
}

internal class UInt64SettingsAccessors
{
	public delegate ulong ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, ulong defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, ulong newValue);
}

internal class UInt32SettingsAccessors
{
	public delegate uint ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, uint defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, uint newValue);
}

internal class StringSettingsAccessors
{
	public delegate string ReadValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, string defaultValue);
	public delegate void WriteValueDelegate(ReadWriteSettingsDelegate settings, string section, string name, string newValue);
}

internal class GlobalValueNamesGetters
{
	/// <summary>
	/// Takes IReadSettingsGlobal directly, because ReadWriteSettingsDelegate has no global
	/// value-names method.
	/// </summary>
	public delegate IValueNames GetValueNamesDelegate(IReadSettingsGlobal readSettingsGlobal, string section);
}

internal class ValueNamesGetters
{
	public delegate IValueNames GetValueNamesDelegate(IReadSettings readSettings, string section);
}
