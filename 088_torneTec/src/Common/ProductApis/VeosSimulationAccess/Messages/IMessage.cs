namespace torneTec.Common.ProductApis.VeosSimulationAccess.Messages
{
    using System.Collections.Generic;

    /// <summary>
    /// Details of a message that are sent from the simulator.
    /// </summary>
    public interface IMessage
    {
        /// <summary>
        /// Gets the list of messages that resulted in the current message.
        /// </summary>
        IReadOnlyList<IMessage> Children { get; }

        /// <summary>
        /// Gets the main number of the sending module.
        /// </summary>
        int MainModuleNumber { get; }

        /// <summary>
        /// Gets the message code.
        /// </summary>
        int MessageCode { get;  }

        /// <summary>
        /// Gets the text of the message.
        /// </summary>
        string MessageText { get; }

        /// <summary>
        /// Gets the name of the sending module.
        /// </summary>
        string ModuleName { get; }

        /// <summary>
        /// Gets arguments of the message.
        /// </summary>
        IReadOnlyList<IParameter> Parameters { get; }

        /// <summary>
        /// Gets the message severity.
        /// </summary>
        Severity Severity { get; }

        /// <summary>
        /// Gets the sub number of the sending module.
        /// </summary>
        int SubModuleNumber { get; }

        /// <summary>
        /// Gets the message target.
        /// </summary>
        Target Target { get; }
    }
}
