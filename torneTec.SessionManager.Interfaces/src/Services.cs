// Service interfaces of the session manager, written from their callers (no part holds them).
using System.Collections.Generic;

namespace torneTec.SessionManager.Interfaces.Enums
{
    /// <summary>Which information a diagnostics report collects.</summary>
    public enum ReportContent
    {
        Basic,
        Extended,
        Custom,
        Full,
        All = Full,
    }
}

namespace torneTec.SessionManager.Interfaces.Services
{
    using torneTec.SessionManager.Interfaces.Enums;

    /// <summary>Writes a diagnostics report (a ZIP file).</summary>
    public interface IDiagnostics
    {
        void GenerateReport(string subject, string problemDescription, ReportContent reportContent, IEnumerable<string> installations, IEnumerable<string> attachments, string reportFileFullPath, bool overwriteExisting);
    }
}

namespace torneTec.SessionManagerInterfaces.Enums
{
    /// <summary>Which information a diagnostics report collects (older interface namespace).</summary>
    public enum ReportContent
    {
        Basic,
        Extended,
        Custom,
        Full,
        All = Full,
    }
}

namespace torneTec.SessionManagerInterfaces.Services
{
    using torneTec.SessionManagerInterfaces.Enums;

    /// <summary>Writes a diagnostics report (older interface namespace).</summary>
    public interface IDiagnostics
    {
        void GenerateReport(string subject, string problemDescription, ReportContent reportContent, IEnumerable<string> installations, IEnumerable<string> attachments, string reportFileFullPath, bool overwriteExisting);
    }

    /// <summary>Environment information of the legacy helper assembly.</summary>
    public interface IEnvironmentInfo
    {
    }

    /// <summary>32-bit environment access of the legacy helper assembly.</summary>
    public interface IEnvironmentAccess32
    {
    }

    /// <summary>64-bit environment access of the legacy helper assembly.</summary>
    public interface IEnvironmentAccess64
    {
    }
}
