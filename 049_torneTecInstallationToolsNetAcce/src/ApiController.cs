using torneTec.InstallationTools.NetAccessCollector.API.Interfaces;
using System;
using NetAccessReaderIF = torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;
using NetAccessWriterIF = torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using NetAccessLoggerIF = torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using Properties = torneTec.InstallationTools.NetAccessCollector.API.Properties;

namespace torneTec.InstallationTools.NetAccessCollector.API
{
    /// <summary>
    /// main logic of network accesses collection called from console application or GUI
    /// </summary>
    public class ApiController : INetAccessCollector
    {
        /// <summary>
        /// ctor setting all needed informations
        /// </summary>
        /// <param name="networkAccessReader"></param>
        /// <param name="networkAccessWriter"></param>
        /// <param name="logger"></param>
        public ApiController(NetAccessReaderIF.INetworkAccessReader networkAccessReader,
            NetAccessWriterIF.INetworkAccessWriter networkAccessWriter,
            NetAccessLoggerIF.IMessageLogger logger)
        {
            // Arguments are stored without null checks; a null dependency fails only when used.
            _networkAccessReader = networkAccessReader;
            _networkAccessWriter = networkAccessWriter;
            _logger = logger;
        }
        /// <summary>
        /// collects all accesses and writes them to a file
        /// </summary>
        /// <param name="productRootFolder">the folder(s) containing the binaries for the product- could be a path list of semicolon separated path entries</param>
        /// <param name="isRecursive">if set, the nested folder structure will be searched, too</param>
        /// <param name="summaryFile">the file where the results are written to</param>
        /// <returns></returns>
        public bool CollectNetworkAccessInfo(string productRootFolder, bool isRecursive, string summaryFile, bool createFirewallEntries)
        {
            // The folder string is logged as given, including any semicolon separated list.
            _logger.LogInfo(String.Format(Properties.Resources.FindingFiles, productRootFolder));
            // The reader returns a tuple; hadError can be set while enaiList still holds entries.
            var readerResult = _networkAccessReader.CollectEnaiEntries(productRootFolder, isRecursive);
            // A null or empty list ends the run with false before anything is written, so no
            // summary file is produced and no error is logged.
            if (readerResult.enaiList == null || readerResult.enaiList.Count == 0)
            {
                return false;
            }

            bool writerResult = _networkAccessWriter.Write(summaryFile, readerResult.enaiList, createFirewallEntries);
            // The file is written before the error check, so entries collected despite errors
            // still reach the summary file even though the call reports failure.
            if (readerResult.hadError)
            {
                _logger.LogError(Properties.Resources.ErrorCollecting);
            }
            // Non-short-circuit & so both conditions are evaluated; true only when collecting had
            // no error and the writer succeeded.
            return !readerResult.hadError & writerResult;
        }
        private NetAccessReaderIF.INetworkAccessReader _networkAccessReader;
        private NetAccessWriterIF.INetworkAccessWriter _networkAccessWriter;
        private NetAccessLoggerIF.IMessageLogger _logger;
    }
}
