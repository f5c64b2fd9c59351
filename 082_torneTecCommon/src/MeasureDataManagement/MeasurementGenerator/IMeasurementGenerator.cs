using System.Collections.Generic;
using torneTec.Common.VariableAccessLib;

namespace torneTec.Common.MeasureDataManagement.MeasurementGenerator
{
    /// <summary>
    /// Generates a measurement for the passed variables and time range.
    /// </summary>
    public interface IMeasurementGenerator
    {
        /// <summary>
        /// StartTime and StopTime bound the time range of the measurement that Generate produces.
        /// </summary>
        double StartTime { get; set; }

        double StopTime { get; set; }

        List<IVaVariableInfo> Variables { get; set; }

        /// <summary>
        /// Uses the current StartTime, StopTime and Variables, so all three must be set beforehand.
        /// </summary>
        void Generate();
    }
}
