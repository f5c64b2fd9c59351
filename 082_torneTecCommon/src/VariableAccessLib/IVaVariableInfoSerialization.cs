using System.IO;
using System.Runtime.InteropServices.ComTypes;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Interface to use serialization of variable info's
    /// </summary>
    public interface IVaVariableInfoSerialization
    {
        /// <summary>
        /// Save Variable info to stream
        /// </summary>
        /// <param name="stream">data stream</param>
        void Save(Stream stream);

        /// <summary>
        /// Save Variable info to IStream
        /// </summary>
        /// <param name="stream">stream to write to</param>
        void Save(IStream stream);
    }
}
