/*
 * Drives a COM help viewer: it creates the viewer application on demand, registers the calling
 * application and master helpset on it, opens one help document and jumps to topics inside it.
 * OpenHelp is the entry point; it either opens a document through CreateDocument or navigates the
 * current one through NavigateHelp, and both paths end by making the viewer visible. A
 * COMException from opening or jumping goes to HandleFallback, which takes a helpset id and
 * external id from the exception's HelpLink and retries once through NavigateHelpFallBackCall; if
 * that also throws, OpenHelpStartPage jumps to an empty topic. DocumentId, Document and
 * HasDocument are shared state that CreateDocument sets, HandleFallback can restore and
 * CloseDocument clears. Viewer calls report success as the integer 1, which the code compares
 * against and logs rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using torneTec.Common.Help.Grpc.HandlerToViewer;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using Cobrili;
namespace torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Cobrili
{
    /// <summary>
    /// manage the cobrili help viewer
    /// </summary>
	public class CobriliManager
    {
        private readonly ILogger logger;
        /// <summary>
        /// Cached viewer instance; null until CreateApplication activates one, and left null if
        /// activation throws.
        /// </summary>
        private global::Cobrili.IApplication? cobrili;
        /// <summary>
        /// Snapshot of the viewer's documents, overwritten on every read of Documents.
        /// </summary>
        private List<ICobriliDocument>? documents;
        public CobriliManager(ILogger logger)
        {
            this.logger = logger;

            DocumentId = string.Empty;
            Initialized = false;
            HasDocument = false;
        }
        /// <summary>
        /// GUID string assigned by each CreateDocument call and used as the document's id in the
        /// viewer; HandleFallback finds the document again by comparing it with each document's Id,
        /// and a confirmed close resets it to empty.
        /// </summary>
        internal string DocumentId { get; private set; }
        /// <summary>
        /// True only when both registration calls in CreateApplication returned 1, so an activated
        /// viewer can still leave this false.
        /// </summary>
        internal bool Initialized { get; private set; } = false;
        /// <summary>
        /// Decides in OpenHelp whether to navigate the current document or open a new one; set by
        /// CreateDocument when IsOpen is 1 or by HandleFallback, cleared by a confirmed close.
        /// </summary>
        internal bool HasDocument { get; private set; } = false;
        internal bool ApplicationVisible => IsApplicationVisible();
        /// <summary>
        /// Lazy accessor: while the cached instance is null each read calls CreateApplication
        /// again, so a viewer that cannot be activated is retried on every access, including each
        /// loop test in ReadDocuments.
        /// </summary>
        internal global::Cobrili.IApplication? Application
        {
            get
            {
                if (cobrili == null)
                {
                    cobrili = CreateApplication();
                }
                return cobrili;
            }
        }
        internal ICobriliDocument? Document { get; private set; } = null;
        /// <summary>
        /// Re-queries the viewer on each read through ReadDocuments; an unavailable viewer yields
        /// an empty list, not null.
        /// </summary>
        internal List<ICobriliDocument> Documents
        {
            get
            {
                documents = ReadDocuments();
                return documents;
            }
        }
        /// <summary>
        /// Activates the viewer up front so Initialized is known before the first request;
        /// exceptions are logged, not rethrown.
        /// </summary>
        internal void Initialize()
        {
            try
            {
                if (cobrili == null)
                {
                    cobrili = CreateApplication();
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// A null request throws before the try, so only that case reaches the caller; later
        /// failures are logged.
        /// </summary>
        internal void OpenHelp(HelpRequest helpRequest)
        {
            if (helpRequest == null)
            {
                throw new ArgumentNullException(nameof(helpRequest));
            }
            try
            {
                // With a document already open, the request becomes a jump inside that document.
                if (HasDocument)
                {
                    NavigateHelp(helpRequest);
                }
                else
                {
                    // The result replaces Document, which becomes null if opening failed without a
                    // COMException.
                    Document = CreateDocument(helpRequest);
                    // Opening already targets ExternalId but the open call takes no anchor, so a
                    // second jump is made only when an anchor is present.
                    if (!string.IsNullOrEmpty(helpRequest.Anchor))
                    {
                        NavigateHelp(helpRequest);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// Jumps the current Document to the request's topic, using the anchor overload when Anchor
        /// is non-empty; with a null Document the null-conditional call yields null, which counts
        /// as failure and is only logged.
        /// </summary>
        internal void NavigateHelp(HelpRequest helpRequest)
        {
            if (helpRequest == null)
            {
                throw new ArgumentNullException(nameof(helpRequest));
            }
            var parameterMessage = BuildParameterMessage(helpRequest);
            logger.Log(parameterMessage, MessageType.Info);

            try
            {
                // Null when Language, Release or HelpsetId is blank; the value is passed to the
                // viewer either way.
                var metaDataArray = BuildParameterMetaDataArray(helpRequest);
                if (!string.IsNullOrEmpty(helpRequest.Anchor))
                {
                    try
                    {
                        var result = Document?.JumpToTopicWithAnchorAndMetaData(
                                             helpRequest.ExternalId,
                                             "torneTecHelp.exe",
                                             helpRequest.Anchor,
                                             metaDataArray);
                        // Any value other than 1, including null from a missing Document, only
                        // logs failure; only a COMException leads to HandleFallback.
                        if (result == 1)
                        {
                            logger.Log("JumpToTopicWithAnchorAndMetaData: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("JumpToTopicWithAnchorAndMetaData: failed", MessageType.Error);
                        }
                        if (Document?.IsOpen == 1)
                        {
                            logger.Log("IsOpen: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("IsOpen: failed", MessageType.Error);
                        }
                    }
                    catch (COMException ex)
                    {
                        logger.Log(ex.Message ?? "", MessageType.Error);
                        // Retries with ids taken from the exception; HandleFallback may overwrite
                        // helpRequest.HelpsetId and ExternalId.
                        HandleFallback(ex, helpRequest);
                    }
                }
                else
                {
                    // without anchor
                    try
                    {
                        var result = Document?.JumpToTopicWithMetaData(helpRequest.ExternalId, metaDataArray);
                        if (result == 1)
                        {
                            logger.Log("JumpToTopicWithMetaData: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("JumpToTopicWithMetaData: failed", MessageType.Error);
                        }
                        if (Document?.IsOpen == 1)
                        {
                            logger.Log("IsOpen: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("IsOpen: failed", MessageType.Error);
                        }
                    }
                    catch (COMException ex)
                    {
                        logger.Log(ex.Message ?? "", MessageType.Error);
                        HandleFallback(ex, helpRequest);
                    }
                }
                // Runs after both branches, including after a fallback, so the viewer is made
                // visible even when the jump failed.
                ShowApplication();
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        internal void CloseDocument()
        {
            // Returns quietly when no document has been assigned.
            if (Document == null)
            {
                return;
            }
            try
            {
                logger.Log("Close document " + DocumentId + ".", MessageType.Info);
                Document.Close();
                // Check
                if (Document == null || Document.IsOpen == 0)
                {
                    HasDocument = false;
                    DocumentId = string.Empty;
                    logger.Log("Close: success", MessageType.Info);
                }
                else
                {
                    logger.Log("Close: failed", MessageType.Error);
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        // create application object
        // GUID for HelpViewer COBRILIApplication
        private global::Cobrili.IApplication? CreateApplication()
        {
            global::Cobrili.Application? cobrili = null;
            try
            {
                // Activation by CLSID needs the viewer registered as a COM server; otherwise this
                // throws, is logged, and null is returned.
                // Without a COM class registry (Mono on Linux) the CLSID's class is taken from
                // the interop assembly itself.
                cobrili = (global::Cobrili.Application)Activator.CreateInstance(
                                                        Environment.OSVersion.Platform == PlatformID.Win32NT
                                                        ? Marshal.GetTypeFromCLSID(
                                                        new Guid("4AB9E79B-36BD-41F5-8E80-440735BA8AEF"))
                                                        : typeof(global::Cobrili.ApplicationClass));
                // Registration runs only after activation and the cast succeed; if either throws,
                // both calls are skipped and Initialized stays false.
                var resultSetCallingApplication = SetCallingApplication(cobrili);
                var resultSetMasterHelpset = SetMasterHelpsetId(cobrili);
                // The non-short-circuit & makes SetMasterHelpsetId run and log even when
                // SetCallingApplication fails; true & false gives false.
                Initialized = resultSetCallingApplication & resultSetMasterHelpset;
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            if (Initialized)
            {
                logger.Log("success", MessageType.Info);
            }
            else
            {
                logger.Log("failed", MessageType.Error);
            }
            // The instance is returned even when registration failed, so Application can be
            // non-null while Initialized is false; the request processor checks both.
            return cobrili;
        }
        /// <summary>
        /// set callingapplication name + executable name
        /// </summary>
        /// <param name="cobriliInstance">object</param>
        /// <exception cref="ArgumentNullException">exception</exception>
        private bool SetCallingApplication(global::Cobrili.Application cobriliInstance)
        {
            bool result = false;
            if (cobriliInstance == null)
            {
                throw new ArgumentNullException(nameof(cobriliInstance));
            }
            try
            {
                // A return of 1 maps to true; any other value or a thrown exception yields false.
                result = cobriliInstance.SetCallingApplication("torneTec Help", "HelpAbsLayerHandler.exe") == 1;
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            if (result)
            {
                logger.Log("success", MessageType.Info);
            }
            else
            {
                logger.Log("failed", MessageType.Error);
            }
            return result;
        }
        /// <summary>
        /// Set master helpset - helpset id and exe file name
        /// </summary>
        /// <param name="cobriliInstance">object</param>
        /// <exception cref="ArgumentNullException">exception</exception>
        private bool SetMasterHelpsetId(global::Cobrili.Application cobriliInstance)
        {
            bool result = false;
            if (cobriliInstance == null)
            {
                throw new ArgumentNullException(nameof(cobriliInstance));
            }
            try
            {
                // Same 1-means-success rule as SetCallingApplication.
                result = cobriliInstance.SetMasterHelpset("torneTecHelp", "torneTecHelp.exe") == 1;
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            if (result)
            {
                logger.Log("success", MessageType.Info);
            }
            else
            {
                logger.Log("failed", MessageType.Error);
            }
            return result;
        }
        /// <summary>
        /// create document object - start the help
        /// </summary>
        /// <param name="helpRequest"> object</param>
        /// <returns>Cobrili document object</returns>
        /// <exception cref="ArgumentNullException">explanation</exception>
        private ICobriliDocument? CreateDocument(HelpRequest helpRequest)
        {
            ICobriliDocument? document = null;
            if (helpRequest == null)
            {
                throw new ArgumentNullException(nameof(helpRequest));
            }
            try
            {
                // A fresh id per open, set before the call so that HandleFallback, which runs if
                // opening throws, can look up the viewer's document by this id.
                DocumentId = Guid.NewGuid().ToString();
                var parameterMessage = BuildParameterMessage(helpRequest);
                logger.Log(parameterMessage, MessageType.Info);
                try
                {
                    // Opens ExternalId in a document named DocumentId, passing helpset, release
                    // and language as three name/value pairs; a null Application makes document
                    // null.
                    document = Application?.Documents.OpenWithParam3(DocumentId,
                        helpRequest.ExternalId, "HelpInstallerHandler.exe",
                        "helpsetid", helpRequest.HelpsetId,
                        "Release", helpRequest.Release,
                        "Language", helpRequest.Language);
                    if (document != null)
                    {
                        logger.Log("OpenWithParam3: success", MessageType.Info);
                    }
                    else
                    {
                        logger.Log("OpenWithParam3: failed", MessageType.Error);
                        // Returns before ShowApplication, so a null result leaves the viewer's
                        // visibility as it was.
                        return null;
                    }
                    if (document.IsOpen == 1)
                    {
                        logger.Log("IsOpen: success", MessageType.Info);
                        // HasDocument becomes true only when the viewer reports the document open;
                        // otherwise the document is still returned, but the next OpenHelp opens
                        // again.
                        HasDocument = true;
                    }
                    else
                    {
                        logger.Log("IsOpen: failed", MessageType.Error);
                    }
                }
                catch (COMException e)
                {
                    //Fallback
                    logger.Log(e.Message ?? "", MessageType.Error);
                    HandleFallback(e, helpRequest);
                    // HandleFallback may have found the document by DocumentId and stored it in
                    // Document; that value, possibly null, is what this method returns.
                    document = Document;
                }
                ShowApplication();
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            return document;
        }
        private List<ICobriliDocument> ReadDocuments()
        {
            List<ICobriliDocument> documents = new List<ICobriliDocument>();
            try
            {
                // Reads items by index from 0 to Count - 1, skipping null ones; a null Application
                // ends the loop at once because the lifted comparison with null is false, and an
                // exception midway keeps the items already read.
                for (int i = 0; i < Application?.Documents.Count; i++)
                {
                    if (Application?.Documents.Item(i) != null)
                        documents.Add(Application.Documents.Item(i));
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            return documents;
        }
        private void ShowApplication()
        {
            try
            {
                if (Application != null)
                {
                    // Sets Visible to 1 and then reads it back, discarding the value; failures are
                    // logged and do not stop the caller.
                    Application.Visible = 1;
                    _ = Application.Visible;
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// Visible means exactly 1; a null Application or any exception reads as not visible, and
        /// reading Application may activate the viewer.
        /// </summary>
        private bool IsApplicationVisible()
        {
            try
            {
                if (Application == null)
                {
                    return false;
                }
                if (Application.Visible != 1)
                {
                    return false;
                }
                // else
                return true;
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            return false;
        }
        /// <summary>
        /// used in case of topic is not found in cobrili helpset
        /// </summary>
        /// <param name="exception">COMException</param>
        /// <param name="helpRequest">HelpRequest</param>
        public void HandleFallback(COMException exception, HelpRequest helpRequest)
        {
            try
            {
				//In the handle call we have an exeption, and in its property HelpLink there
				//is the specified XML snippet
				var helpLink = string.Empty;
                // A null HelpLink leaves the empty string, so both regexes miss and the built-in
                // defaults are used.
                if (exception.HelpLink == null)
                {
                    logger.Log("Exceptions HelpLink property is null.", MessageType.Warning);
                }
                else
                {
                    helpLink = exception.HelpLink;
                }
                // Lookbehind and lookaheads keep only the value: the lazy group stops at the first
                // &, double quote or end of text, and matching is case-sensitive; for
                // helpsetid=abc&externalid=xyz it yields abc.
                var helpsetIdRegex = new Regex(@"(?<=helpsetid=)(.*?)(?=\&|$|\"")");
                string helpsetId;
                var helpsetIdMatch = helpsetIdRegex.Match(helpLink);
                if (helpsetIdMatch.Success)
                {
                    helpsetId = helpsetIdMatch.Value;
                }
                else
                {
                    helpsetId = "torneTecHelpMessages";
                }
                // Same pattern with < as an extra terminator; helpsetid=abc&externalid=xyz yields
                // xyz, and so does externalid=xyz</a>.
                var externalIdRegex = new Regex(@"(?<=externalid=)(.*?)(?=\&|$|\""|<)");
                string externalId;
                Match externalIdMatch = externalIdRegex.Match(helpLink);
                if (externalIdMatch.Success)
                {
                    externalId = externalIdMatch.Value;
                }
                else
                {
                    externalId = "Topic_79925c1e-b604-4a6e-8028-bfb526ad2d40_--_";
                }
				// Rebinds to the viewer document whose Id equals DocumentId, which matters when
				// opening threw after the viewer had already created it; with no match, Document
				// and HasDocument stay unchanged.
				var document = ReadDocuments().FirstOrDefault(d => d.Id == DocumentId);
                if (document != null)
                {
                    Document = document;
                    HasDocument = true;
                }
                // Keeps the low 16 bits of the HRESULT for the log only; 0x80041234 logs as 4660.
                int errorCode = exception.ErrorCode & 0xFFFF;
                logger.Log($"Error Code: {errorCode}, " +
                           $"Helpset: {helpsetId}, " +
                           $"ExternalID: {externalId}", MessageType.Info);
                // The caller's request is changed in place, so the fallback ids stay on it after
                // return.
                helpRequest.HelpsetId = helpsetId;
                helpRequest.ExternalId = externalId;
                NavigateHelpFallBackCall(helpRequest);
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// Same jump logic as NavigateHelp, but a COMException leads to OpenHelpStartPage instead
        /// of HandleFallback.
        /// </summary>
        private void NavigateHelpFallBackCall(HelpRequest helpRequest)
        {
            if (helpRequest == null)
            {
                throw new ArgumentNullException(nameof(helpRequest));
            }
            var parameterMessage = BuildParameterMessage(helpRequest);
            logger.Log(parameterMessage, MessageType.Info);
            try
            {
                var metaDataArray = BuildParameterMetaDataArray(helpRequest);
                if (!string.IsNullOrEmpty(helpRequest.Anchor))
                {
                    try
                    {
                        var result = Document?.JumpToTopicWithAnchorAndMetaData(
                                             helpRequest.ExternalId,
                                             "HelpInstallerHandler.exe",
                                             helpRequest.Anchor,
                                             metaDataArray);
                        if (result == 1)
                        {
                            logger.Log("JumpToTopicWithAnchorAndMetaData: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("JumpToTopicWithAnchorAndMetaData: failed", MessageType.Error);
                        }
                        if (Document?.IsOpen == 1)
                        {
                            logger.Log("IsOpen: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("IsOpen: failed", MessageType.Error);
                        }
                    }
                    catch (COMException ex)
                    {
                        logger.Log(ex.Message ?? "", MessageType.Error);
                        OpenHelpStartPage();
                    }
                }
                else
                {
                    try
                    {
                        var result = Document?.JumpToTopicWithMetaData(helpRequest.ExternalId, metaDataArray);
                        if (result == 1)
                        {
                            logger.Log("JumpToTopicWithMetaData: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("JumpToTopicWithMetaData: failed", MessageType.Error);
                        }
                        if (Document?.IsOpen == 1)
                        {
                            logger.Log("IsOpen: success", MessageType.Info);
                        }
                        else
                        {
                            logger.Log("IsOpen: failed", MessageType.Error);
                        }
                    }
                    catch (COMException ex)
                    {
                        logger.Log(ex.Message ?? "", MessageType.Error);
                        OpenHelpStartPage();
                    }
                }
                ShowApplication();
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        //fallback fallback
        private void OpenHelpStartPage()
        {
            try
            {
                // Jumping to an empty topic id is the last step after the fallback jump also
                // threw; a null Document logs failure.
                if (Document?.JumpToTopic(string.Empty) == 1)
                {
                    logger.Log("JumpToTopic: success", MessageType.Info);
                }
                else
                {
                    logger.Log("JumpToTopic: failed", MessageType.Error);
                }
                if (Document?.IsOpen == 1)
                {
                    logger.Log("IsOpen: success", MessageType.Info);
                }
                else
                {
                    logger.Log("IsOpen: failed", MessageType.Error);
                }
                ShowApplication();
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }
        /// <summary>
        /// build a message with the in the help request passed parameters
        /// </summary>
        /// <param name="helpRequest">HelpRequest</param>
        /// <returns>bulid string</returns>
        private string BuildParameterMessage(HelpRequest helpRequest)
        {
            var result = String.Empty;
            try
            {
                // string.Join gets a single string here and returns it unchanged; DocumentId d,
                // HelpsetId H, ExternalId E, Anchor A, Release R, Language L gives "d: Helpset Id:
                // H, External Id: E, Anchor: A,Release: R, Language: L", and the Anchor part is
                // dropped when empty.
                result = string.Join(Environment.NewLine,
                    $"{DocumentId}: Helpset Id: {helpRequest.HelpsetId}, External Id: {helpRequest.ExternalId}, " +
                    (string.IsNullOrEmpty(helpRequest.Anchor) ? String.Empty : "Anchor: " + helpRequest.Anchor + ",") +
                    "Release: " + helpRequest.Release + ", Language: " + helpRequest.Language);
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            return result;
        }
        /// <summary>
        /// build meta data parameter array for cobrili api call
        /// e.g. Language value Release value helpsetid value
        /// </summary>
        /// <param name="helpRequest">HelpRequest</param>
        /// <returns>parameter array</returns>
        private string[]? BuildParameterMetaDataArray(HelpRequest helpRequest)
        {
            string[]? metaDataArray = null;
            try
            {
                // Any null, empty or whitespace value aborts with null instead of building an
                // incomplete list.
                if (string.IsNullOrWhiteSpace(helpRequest.Language))
                {
                    logger.Log("helpRequest.Language must not be null or empty", MessageType.Error);
                    return null;
                }
                if (string.IsNullOrWhiteSpace(helpRequest.Release))
                {
                    logger.Log("helpRequest.Release must not be null or empty", MessageType.Error);
                    return null;
                }
                if (string.IsNullOrWhiteSpace(helpRequest.HelpsetId))
                {
                    logger.Log("helpRequest.HelpsetId must not be null or empty", MessageType.Error);
                    return null;
                }
                // Alternating name/value pairs in fixed order; Language en, Release 2, HelpsetId X
                // gives the six entries Language, en, Release, 2, helpsetid, X.
                var metaDataList = new List<string>()
                {
                    "Language", helpRequest.Language,
                    "Release", helpRequest.Release,
                    "helpsetid", helpRequest.HelpsetId,
                };
                metaDataArray = new string[metaDataList.Count];
                metaDataList.CopyTo(metaDataArray, 0);
                return metaDataArray;
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
            // Reached only after a caught exception, and then still null.
            return metaDataArray;
        }
    }
}
