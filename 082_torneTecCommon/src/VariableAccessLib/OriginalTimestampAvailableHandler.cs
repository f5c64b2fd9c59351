using System.Linq;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Represents the method that will handle the TimestampAvailable event of <see cref="IVaOriginalDataAccessor"/>.
    /// </summary>
    /// <param name="timestamp">The timestamp of the requested value in seconds.</param>
    /// <param name="taskId">The sample period index the value for the given timestamp was read from.</param>
    public delegate void OriginalTimestampAvailableHandler(double timestamp, int taskId);
}
