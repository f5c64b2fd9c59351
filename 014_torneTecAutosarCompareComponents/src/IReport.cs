using System.IO;

namespace torneTec.AutosarCompare.Components
{
    /// <summary>
    /// Represents a report about operations.
    /// </summary>
    public interface IReport
    {
        /// <summary>
        /// Saves the actual report to <paramref name="fileInfo"/>.
        /// </summary>
        /// <param name="fileInfo">The file where the report is saved.</param>
        /// <returns><see langword="true"/>, if the report is saved successfully, else, <see langword="false"/>.</returns>
        public bool Save(FileInfo fileInfo);
    }
}
