/*
 * Routes each help request to a CHM or Cobrili processor chosen by the request's desk type,
 * creating each processor on first use. DisplayingHelp is raised after a processor handles a
 * request. The two visibility queries let the controller decide whether to show the splash screen
 * and when to exit.
 */
using System;

using torneTec.Common.Help.Grpc.HandlerToViewer;

using static torneTec.Common.Help.HelpAbsLayerHelper.Enums;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Chm;
using torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Cobrili;

using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Help.HelpAbsLayerViewer
{
    [SuppressMessage("Code Smell", "S6672:Generic logger injection should match enclosing type", Justification = "<Pending>")]
    internal class HelpViewer
    {
        private readonly ILogger logger;

        private HelpRequestProcessorChm? processorChm;
        private HelpRequestProcessorCobrili? processorCobrili;

        internal HelpViewer(ILogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Created on the first CHM request. The visibility checks read the field directly, so they
        /// never create it.
        /// </summary>
        private HelpRequestProcessorChm ProcessorChm => processorChm ??= new HelpRequestProcessorChm(logger);

        /// <summary>
        /// The Cobrili processor is also initialized when it is created. The visibility checks go
        /// through this property, so the first check creates and initializes it even before any
        /// Cobrili request.
        /// </summary>
        private HelpRequestProcessorCobrili ProcessorCobrili
        {
            get
            {
                if (processorCobrili == null)
                {
                    processorCobrili = new HelpRequestProcessorCobrili(logger);
                    processorCobrili.Initialize();
                }

                return processorCobrili;
            }
        }

        internal event EventHandler? DisplayingHelp;

        internal void ProcessHelpRequest(HelpRequest helpRequest)
        {
            try
            {
                // Enum.Parse throws for an unknown name, and the catch below logs it. A numeric
                // string parses even when undefined and falls into the default branch.
                switch ((InternalHelpDeskType)Enum.Parse(typeof(InternalHelpDeskType), helpRequest.InternalHelpDeskType))
                {
                    case InternalHelpDeskType.Chm:
                        ProcessorChm.Process(helpRequest);
                        // Raised only after Process returns, so a request that throws does not
                        // stop the idle timer.
                        DisplayingHelp?.Invoke(this, EventArgs.Empty);
                        break;

                    case InternalHelpDeskType.Cobrili:
                        ProcessorCobrili.Process(helpRequest);
                        DisplayingHelp?.Invoke(this, EventArgs.Empty);
                        break;

                    default:
                        logger.Log("Type of viewer request is invalid: " + helpRequest.InternalHelpDeskType, MessageType.Error);
                        break;
                }
            }
            catch (Exception exception)
            {
                logger.Log(exception, MessageType.Error);
            }
        }

        internal bool IsHelpDocumentVisible()
        {
            if (processorChm != null && processorChm.IsVisible())
            {
                return true;
            }

            if (ProcessorCobrili.IsCobriliDocumentOpen())
            {
                return true;
            }

            return false;
        }

        internal bool IsHelpVisible()
        {
            if (processorChm != null && processorChm.IsVisible())
            {
                return true;
            }

            if (ProcessorCobrili.IsCobriliHelpOpen())
            {
                return true;
            }

            return false;
        }
    }
}
