using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Factory class.
    /// </summary>
    public sealed class HostConfigFactory : IHostConfigurationFactory
    {
        /// <summary>
        /// Readers created by this factory.
        /// </summary>
        Dictionary<string, IHostConfigurationReader> readers = new Dictionary<string, IHostConfigurationReader>();

        /// <summary>
        /// Creates a host config model.
        /// </summary>
        /// <returns>The created host config model instance.</returns>
        public IHostConfigurationModel CreateModel()
        {
            return new HostConfigModel();
        }

        /// <summary>
        /// Creates a reader for the given file.
        /// </summary>
        /// <param name="fullPath">File path.</param>
        /// <returns>The created reader instance.</returns>
        public IHostConfigurationReader CreateReader(string fullPath)
        {
            IHostConfigurationReader reader = null;
            FileInfo fi = new FileInfo(fullPath);
            // The comparison is case-sensitive, so ".XML" is rejected like any other extension.
            if (fi.Extension == ".xml")
            {
                reader = new RecentHardwareXmlParser(fullPath);
            }
            else
            {
                throw new NotSupportedException(String.Format("Unsupported file type: {0}", fullPath));
            }

            if (reader != null)
            {
                // One reader is kept per extension; a later file with the same extension replaces
                // the earlier reader.
                this.readers[fi.Extension] = reader;
            }
            return reader;
        }

        /// <summary>
        /// Creates a writer for the given full path.
        /// </summary>
        /// <param name="fullPath">File path.</param>
        /// <returns>The reader instance, if it implements the <see cref="IHostConfigurationWriter"/> interface.</returns>
        public IHostConfigurationWriter CreateWriter(string fullPath)
        {
            FileInfo fi = new FileInfo(fullPath);
            IHostConfigurationReader reader;
            // A writer comes only from a reader created earlier for the same extension, and it is
            // null when that reader is no writer.
            if (readers.TryGetValue(fi.Extension, out reader))
            {
                return reader as IHostConfigurationWriter;
            }
            throw new NotSupportedException(String.Format("Unsupported file type or no reader created: {0}", fullPath));
        }

        /// <summary>
        /// Gets a collection of created readers.
        /// </summary>
        public IEnumerable<IHostConfigurationReader> CreatedReader
        {
            get { return this.readers.Values; }
        }
    }
}
