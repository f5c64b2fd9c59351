namespace torneTec.SetupGen.PreMastersetup.Core.Interfaces
{
    /// <summary>Logger of the pre-setup; hands each message to all its sinks.</summary>
    public interface IPreMsLogger
    {
        void Trace(string message);
        void Debug(string message);
        void Info(string message);
        void Warn(string message);
        void Error(string message);
    }

    /// <summary>One output of the pre-setup log (file, console).</summary>
    public interface ILogger
    {
        void Write(string level, string message);
    }

    public interface IGeneralLogInfos
    {
        string ProgramFileVersion();
        string ProgramCopyright();
    }

    public interface IHelpText
    {
        string GetHelpTitle();
        string GetHelpHeaderText();
    }

    public interface IOperatingSystemCommands
    {
        void RestartWindowsComputer();
    }
}
