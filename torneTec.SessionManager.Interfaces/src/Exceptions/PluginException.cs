using System;

namespace torneTec.SessionManager.Interfaces.Exceptions
{
    /// <summary>An error of a session manager plug-in (e.g. an installation that fails to activate), with texts for the user.</summary>
    [Serializable]
    public class PluginException : Exception
    {
        public PluginException(string userMessage, string userMessageAdditionalInfo = null, Exception innerException = null)
            : base(userMessage, innerException)
        {
            UserMessage = userMessage;
            UserMessageAdditionalInfo = userMessageAdditionalInfo;
        }

        public string UserMessage { get; }

        public string UserMessageAdditionalInfo { get; }
    }
}
