// Stand-in for the CodeMeter licence runtime .NET API (CodeMeter.Api), a licence server that is not
// available here. Written from the calls of this project only. It always refuses: it finds no
// server, no container and no licence, opens no handle and programs nothing. Every refusal sets
// the last error code, which the callers log.
using System;

namespace CodeMeter
{
    /// <summary>Handle of an entry opened in the runtime. The stand-in never hands one out.</summary>
    public class HCMSysEntry
    {
    }

    public class Api
    {
        /// <summary>Error code of the runtime: no runtime (server) reachable.</summary>
        public const int CMERROR_NO_MORE_HANDLES = 101;
        public const int CMERROR_SERVER_NOT_FOUND = 104;
        public const int CMERROR_NO_LICENSE_AVAILABLE = 200;

        /// <summary>The runtime keeps one last error for the process.</summary>
        private static int lastErrorCode;

        public int CmGetLastErrorCode2() => lastErrorCode;

        private T Refuse<T>(T value)
        {
            lastErrorCode = CMERROR_SERVER_NOT_FOUND;
            return value;
        }

        public HCMSysEntry CmAccess2(CmAccessOption option, CmAccess2 access) => Refuse<HCMSysEntry>(null);

        public string[] CmGetServers(CmGetServersOption option) => Refuse(new string[0]);

        public string[] CmGetServers(CmGetServersOption option, out int count)
        {
            count = 0;
            return Refuse(new string[0]);
        }

        public object CmGetInfo(HCMSysEntry handle, CmGetInfoOption option) => Refuse<object>(null);

        public CmBoxInfo[] CmGetBoxes(HCMSysEntry handle, CmGetBoxesOption option) => Refuse(new CmBoxInfo[0]);

        public CmBoxEntry2[] CmGetBoxContents2(HCMSysEntry handle, CmGetBoxContentsOption option, uint firmCode, CmBoxInfo box) => Refuse(new CmBoxEntry2[0]);

        public bool CmRelease(HCMSysEntry handle) => Refuse(false);

        public bool CmCreateProductItemOption(HCMSysEntry handle, CmCreateProductItemOptionOption option, object data) => Refuse(false);

        public byte[] CmCreateSequence(HCMSysEntry handle, GlobalProgrammingOption option, ref CmCreateItem item, CmProgramUpdateProductItem updateItem) => Refuse<byte[]>(null);

        public bool CmProgram(HCMSysEntry handle, GlobalProgrammingOption option, byte[] sequence) => Refuse(false);
    }
}
