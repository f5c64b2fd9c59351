/*
 * Holds a variable's name, access flags, sizes and tasks as settable properties and answers access
 * queries for a given port state. Unit, description, representation, compu-method and data-type
 * info throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.VariableRef.Enum;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum;

namespace torneTec.Common.MAPortDemo
{
    internal class MAPortVariableInfo : IMAPortVariableInfo
    {
        public IList<ValueRepresentation> AvailableRepresentations => throw new NotSupportedException();

        public ICompuMethodInfo CompuMethodInfo => throw new NotSupportedException();

        public string Description => throw new NotSupportedException();

        
        public string Name { get; set; }
        public bool Readable { get; set; }

        public IUnitInfo UnitInfo => throw new NotSupportedException();

        public bool Writeable { get; set; }

        public ulong XSize { get; set; }
        public ulong YSize { get; set; }

        [Obsolete]
        public CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType DataType { get; set; }

        
        public IDataTypeInfo GetDataTypeInfo(ValueRepresentation representation)
        {
            throw new NotSupportedException();
        }

        public bool IsReadable(MAPortState state)
        {
            // Reading needs both a port that is not disconnected and the flag. With Readable true,
            // state eDISCONNECTED still gives false.
            return state != MAPortState.eDISCONNECTED && Readable;
        }

        public bool IsWriteable(MAPortState state)
        {
            // Same rule as IsReadable, using the Writeable flag instead.
            return state != MAPortState.eDISCONNECTED && Writeable;
        }

        public IList<string> AvailableTasks { get; set; }
    }
}
