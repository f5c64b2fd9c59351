/*
 * Describes one variable of the port: its name, its sizes and its access flags. IsReadable and
 * IsWriteable return false whenever the port state is eDISCONNECTED, and otherwise return the
 * Readable or Writeable flag. A variable is therefore never accessible on a disconnected port.
 */
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum;

namespace torneTec.Common.MAPortDemo
{
    class MAPortVariableInfo : IMAPortVariableInfo
    {
        [Obsolete]
        public DataType DataType { get; set; }

        public string Name { get; set; }
        public bool Readable { get; set; }
        public bool Writeable { get; set; }
        public ulong XSize { get; set; }
        public ulong YSize { get; set; }
        public IList<string> AvailableTasks { get; set; }
        public bool IsReadable(MAPortState state)
        {
            return state != MAPortState.eDISCONNECTED && Readable;
        }

        public bool IsWriteable(MAPortState state)
        {
            return state != MAPortState.eDISCONNECTED && Writeable;
        }
    }
}
