/*
 * Presents a dictionary of named signal values as one signal group and looks values up by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.MAPortDemo
{
    public class SignalGroupValue : ISignalGroupValue
    {
        private readonly IDictionary<string, ISignalValue> variables;

        public SignalGroupValue(IDictionary<string, ISignalValue> variables)
        {
            this.variables = variables;
        }

        [Obsolete]
        public IAttributes Attributes { get; set; }

        [Obsolete]
        public DataType Type { get; private set; }

        /// <summary>
        /// Copies the keys into a new list on every access, in the dictionary's enumeration order.
        /// </summary>
        public IList<string> VariableNames => variables.Keys.ToList();

        public ISignalValue ExtractSignalValue(string variableName)
        {
            // Uses the dictionary indexer, so an unknown name throws KeyNotFoundException.
            return variables[variableName];
        }

        public ISignalGroupValue GetSliceByIndex(long startIndex, long endIndex, IList<ulong> channels)
        {
            throw new NotImplementedException();
        }

        public ISignalGroupValue GetSliceByXRange(double xStart, double xEnd, IList<ulong> channels)
        {
            throw new NotImplementedException();
        }

        public IVectorValue GetYVectorByIndex(long index)
        {
            throw new NotImplementedException();
        }

        public IVectorValue XVector
        {
            // Takes the x vector of the first listed variable; with an empty dictionary, the [0]
            // index throws.
            get => variables[VariableNames[0]].XVector;
            set => throw new NotImplementedException();
        }

        public IList<IVectorValue> YVectors {
            // One function-value vector per variable, in the same order as VariableNames.
            get => variables.Values.Select(value => value.FcnValues).ToList();
            set => throw new NotImplementedException();
        }
    }
}
