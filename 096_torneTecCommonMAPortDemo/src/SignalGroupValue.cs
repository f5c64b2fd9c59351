/*
 * Presents a map from variable name to signal value as one signal group. Names, the X vector and
 * the Y vectors are read from the map on each access, and every setter, slice and index lookup
 * throws NotSupportedException. The constructor keeps the caller's map by reference, so later
 * changes to that map show through.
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

        public ContainerDataType ContainerType => throw new NotSupportedException();

        public PrimitiveDataType ElementType => throw new NotSupportedException();

        public IList<string> VariableNames => this.variables.Keys.ToList();

        public IVectorValue XVector
        { 
            get
            {
                // Taken from the signal under the first name. An empty map fails on the list
                // index, and a signal that is not an IXYValue fails the cast.
                return ((IXYValue)this.variables[this.VariableNames[0]]).XVector;
            }

            set => throw new NotSupportedException();  
        }

        public IList<IVectorValue> YVectors
        { 
            get
            {
                // Yields one Y vector per signal, in the map's value order, built as a new list on
                // each get.
                return this.variables.Values.Select(value => ((IXYValue)value).FcnValues).ToList();
            }
            
            set => throw new NotSupportedException(); 
        }

        public ISignalValue ExtractSignalValue(string variableName)
        {
            // A name that is not in the map makes the dictionary indexer throw.
            return this.variables[variableName];
        }

        public ISignalValue ExtractSignalValueByIndex(ulong index)
        {
            throw new NotSupportedException();
        }

        public ISignalGroupValue GetSliceByIndex(long startIndex, long endIndex, IList<ulong> channels)
        {
            throw new NotSupportedException();
        }

        public ISignalGroupValue GetSliceByXRange(double xStart, double xEnd, IList<ulong> channels)
        {
            throw new NotSupportedException();
        }

        public IVectorValue GetYVectorByIndex(long index)
        {
            throw new NotSupportedException();
        }
    }
}
