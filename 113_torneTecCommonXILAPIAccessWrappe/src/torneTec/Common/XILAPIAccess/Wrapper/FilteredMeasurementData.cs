/*
 * Holds aligned rows: one timestamp per row and, per variable name, its data type and its values
 * in row order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.XILAPIAccess.Wrapper
{
    internal class FilteredMeasurementData
    {
        public List<double> Timestamps
        {
            get; set;
        } = new List<double>();

        [Obsolete]
        public Dictionary<string, Tuple<DataType, IEnumerable>> SignalValues
        {
            get; set;
        } = new Dictionary<string, Tuple<DataType, IEnumerable>>();
    }
}
