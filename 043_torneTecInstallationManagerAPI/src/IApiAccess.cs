namespace torneTec.InstallationManager.API
{
    /// <summary>Access options of the API: ForceAccess skips the precondition checks.</summary>
    public interface IApiAccess
    {
        bool ForceAccess { get; set; }
    }
}
