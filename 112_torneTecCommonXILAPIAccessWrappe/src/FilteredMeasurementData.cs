/*
 * Holds aligned measurement output: the accepted timestamps and, for each signal name, its data
 * type plus the values appended in step with those timestamps.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.XILAPIAccess.Wrapper
{
    internal class FilteredMeasurementData
    {
        public List<double> Timestamps { get; set; } = new List<double>();
        [Obsolete]
        public Dictionary<string, Tuple<DataType, IEnumerable>> SignalValues { get; set; } = new Dictionary<string, Tuple<DataType, IEnumerable>>();
    }
}
