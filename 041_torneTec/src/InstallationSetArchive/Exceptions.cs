using System;

namespace torneTec.InstallationSetArchive.Exceptions
{
    /// <summary>
    /// Error of the archive API; its message is the message of the wrapped exception. The lowest
    /// <see cref="PriorityOrder"/> is shown first when several archives failed.
    /// </summary>
    public class DSDecryptAPIException : Exception
    {
        public DSDecryptAPIException(Exception innerException)
            : base(innerException?.Message, innerException)
        {
        }

        public int PriorityOrder => InnerException is MutexNotAccessableException ? 0 : InnerException is TeldevelException ? 1 : 2;
    }

    /// <summary>Another process holds the extraction mutex of the installation set.</summary>
    public class MutexNotAccessableException : Exception
    {
        public MutexNotAccessableException(string mutexName, string message)
            : base(message)
        {
            MutexName = mutexName;
        }

        public string MutexName { get; }
    }

    /// <summary>The native decryption library reported an error.</summary>
    public class TeldevelException : Exception
    {
        public TeldevelException(string message)
            : base(message)
        {
        }
    }
}
