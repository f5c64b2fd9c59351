/*
 * Routes help requests to one CobriliManager: Initialize creates the manager and its viewer, and
 * Process refuses work until the viewer is both activated and registered, then maps the request's
 * CommandName to open or close and finally raises the help process window. IsCobriliDocumentOpen
 * and IsCobriliHelpOpen report state by querying the manager, and the former also closes the
 * tracked document when the viewer is no longer visible. Failures are logged instead of thrown.
 */
using System;
using static torneTec.Common.Help.HelpAbsLayerHelper.Enums;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.Grpc.HandlerToViewer;
using torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Chm;
namespace torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Cobrili
{
    /// <summary>
    /// Manage help requests for the cobrili viewer instance
    /// </summary>
    internal class HelpRequestProcessorCobrili
    {
        private readonly ILogger logger;
        /// <summary>
        /// Null until Initialize runs; each Initialize call replaces it with a new manager.
        /// </summary>
        private CobriliManager? cobriliManager;
        public HelpRequestProcessorCobrili(ILogger logger)
        {
            this.logger = logger;
        }
        /// <summary>
        /// create COBRILI instance
        /// </summary>
        internal void Initialize()
        {
            try
            {
                cobriliManager = new CobriliManager(logger);
                cobriliManager.Initialize();
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// process the current help request - open page by external id of helpset
        /// </summary>
        /// <param name="helpRequest"></param>
        internal void Process(HelpRequest helpRequest)
        {
            logger.Log(String.Format("processing..."), MessageType.Info);
            try
            {
                // A manager that exists but failed registration is rejected here; a missing
                // manager falls through to the next check, where the null-conditional gives null.
                if (cobriliManager != null && !cobriliManager.Initialized)
                {
                    logger.Log(String.Format("Cobrili application not initialized"), MessageType.Error);
                    return;
                }
                // Reading Application may try viewer activation again if no instance is cached.
                if (cobriliManager?.Application == null)
                {
                    logger.Log(String.Format("Cobrili application is null"), MessageType.Error);
                    return;
                }
                // Enum.Parse is case-sensitive and throws for unknown names; the catch below logs
                // it, and the window is not raised.
                var command = (CommandType)Enum.Parse(typeof(CommandType), helpRequest.CommandName);
                switch (command)
                {
                    case CommandType.Open:
                        cobriliManager.OpenHelp(helpRequest);
                        break;
                    case CommandType.Close:
                        cobriliManager.CloseDocument();
                        break;
                    // Needs no manager call, since the window is raised after the switch for every
                    // parsed command, Close included.
                    case CommandType.BringHelpWindowToFront:
                        break;
                }
                BringHelpWindowToFront();
                logger.Log(String.Format("processing success"), MessageType.Info);
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// check if template (tab) for help is open
        /// </summary>
        /// <returns>bool</returns>
        internal bool IsCobriliDocumentOpen()
        {
            try
            {
                if (cobriliManager != null && !cobriliManager.Initialized)
                {
                    logger.Log("Cobrili application not initialized.", MessageType.Info);
                    return false;
                }
                if (cobriliManager?.Application == null)
                {
                    logger.Log("Cobrili application is null.", MessageType.Info);
                    return false;
                }
                // An empty id means no document was opened since the last confirmed close.
                if (string.IsNullOrEmpty(cobriliManager.DocumentId))
                {
                    logger.Log("Cobrili document id is null or empty.", MessageType.Info);
                    return false;
                }
                // Re-reads the viewer's document list on each call.
                if (cobriliManager.Documents.Count == 0)
                {
                    logger.Log("Cobrili document is 0.", MessageType.Info);
                    return false;
                }
                if (cobriliManager.Document == null)
                {
                    logger.Log("Current Cobrili document null.", MessageType.Info);
                    return false;
                }
                if (cobriliManager.Document.IsOpen != 1)
                {
                    logger.Log("Current Cobrili document is closed.", MessageType.Info);
                    return false;
                }
                // Side effect: a hidden viewer causes the tracked document to be closed, so the
                // next Open creates a new document.
                if (cobriliManager != null && !cobriliManager.ApplicationVisible)
                {
                    logger.Log("Cobrili application is closed (not visible).", MessageType.Info);
                    cobriliManager.CloseDocument();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            return false;
        }
        /// <summary>
        /// check if cobrili viewer application is visible
        /// </summary>
        /// <returns></returns>
        internal bool IsCobriliHelpOpen()
        {
            try
            {
                // ApplicationVisible goes through the lazy Application getter, so this check can
                // activate the viewer if none is cached.
                if (cobriliManager != null && cobriliManager.ApplicationVisible)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            return false;
        }
        private void BringHelpWindowToFront()
        {
            try
            {
                // Raises every running process whose name is exactly torneTecHelp; failures are
                // logged only as warnings.
                var processCollection = System.Diagnostics.Process.GetProcesses();
                foreach (System.Diagnostics.Process p in processCollection)
                {
                    if (p.ProcessName == "torneTecHelp")
                    {
                        HtmlHelpApiInterop.PutWindowToForeground(p.MainWindowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Warning);
            }
        }
    }
}
