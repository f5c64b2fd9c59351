/*
 * Wraps a TestbenchMetadata object so its readable and writable flags and its minimum and maximum
 * values can be read through IXMLMetaData. Each property reads the wrapped object's value at the
 * moment it is called, so nothing is cached.
 */
using System.Linq;
using CYREVIK.XIL.Interfaces.Framework.MappingInfoAPI;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Framework.MappingInfoAPI
{
    public class XMLMetaData : IXMLMetaData
    {
        /// <summary>Reference to TestbenchMetadata object from GlobalMapping</summary>
        private TestbenchMetadata m_realTestbenchMetadata;


        /// <summary>
        /// Constructor of <see cref="XMLMetaData">XMLMetaData</see>
        /// </summary>
        /// <param name="realTestbenchMetadata">The corresponding real testbench label metadata</param>
        public XMLMetaData(TestbenchMetadata realTestbenchMetadata)
        {
            // No null check is made here, so a null argument only fails later, when a property is
            // first read.
            m_realTestbenchMetadata = realTestbenchMetadata;
        }
        #region IXMLMetaData Members

        public bool IsReadable
        {
            get { return m_realTestbenchMetadata.IsReadable; }
        }

        public bool IsWriteable
        {
            // The interface's IsWriteable spelling maps onto the wrapped object's IsWritable.
            get { return m_realTestbenchMetadata.IsWritable; }
        }

        public double Max
        {
            get { return m_realTestbenchMetadata.Max; }
        }

        public double Min
        {
            get { return m_realTestbenchMetadata.Min; }
        }

        #endregion
    }
}
