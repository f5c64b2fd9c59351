namespace torneTec.Hestia.StorageManagement.Interfaces.DataSource
{
    /// <param name="Key">Name of the key</param>
    public readonly record struct EnvironmentVariableEntry(string Section, string Key);
}
