namespace torneTec.AutosarCompare.Core.Environment;

/// <summary>
/// Represents a (sub)module of the application
/// </summary>
public class AppModule
{
    /// <summary>
    /// The main module number of the application
    /// </summary>
    public int MainModuleNumber { get; }

    /// <summary>
    /// The submodule number
    /// </summary>
    public int SubModuleNumber { get; }

    /// <summary>
    /// Only this assembly can create instances, so module numbers come from a fixed set.
    /// </summary>
    internal AppModule(int mainModuleNumber, int subModuleNumber)
    {
        MainModuleNumber = mainModuleNumber;
        SubModuleNumber = subModuleNumber;
    }
}
