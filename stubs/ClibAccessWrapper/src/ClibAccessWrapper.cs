/*
 * Initialize must run before anything else: it connects a PlatformManagementCoordinator and keeps
 * a snapshot of the registered platforms, which GetPlatformInfo indexes from zero; a bad index, or
 * a call before Initialize, throws ClibAccessException. Given null, ClibAccessHelper creates and
 * initializes its own management object. Each platform access object has its own lock flag, so a
 * second LockBoard on the same object throws until UnlockBoard or Dispose clears the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.PlatformManagement;

// Stand-in for the board access library (a native C library that reaches the real-time boards; a
// device, not part of the sources). Its boards are the platforms that the platform management
// stand-in offers, by their position in its settings file: every board is plugged, its processor
// runs, its boot has finished and its version configuration is valid.
namespace torneTec.Common.ClibAccessWrapper
{
    public class DsCClibAccessWrapperFactory
    {
        public IClibAccessManagement Create()
        {
            return new DsCClibAccessManagementWrapper();
        }
    }

    public class DsCClibAccessManagementWrapper : IClibAccessManagement
    {
        private List<IPlatformObject> boards;

        public string ClientName { get; private set; }
        public ConnectionType ConnectionType { get; private set; }

        public void Initialize(string clientName, ConnectionType connectionType)
        {
            ClientName = clientName;
            ConnectionType = connectionType;
            PlatformManagementCoordinator coordinator = new PlatformManagementCoordinator();
            coordinator.Connect();
            boards = coordinator.GetRegisteredPlatforms().ToList();
        }

        public IClibPlatformInfo GetPlatformInfo(int boardIndex)
        {
            if (boards == null || boardIndex < 0 || boardIndex >= boards.Count)
            {
                throw new ClibAccessException("No board with index " + boardIndex + ".", -1);
            }
            return new ClibPlatformInfo(boardIndex, boards[boardIndex].PoName);
        }

        public IClibPlatformAccess CreatePlatformAccess(IClibPlatformInfo platformInfo)
        {
            return new ClibPlatformAccess(platformInfo);
        }

        public void Dispose()
        {
            boards = null;
        }
    }

    /// <summary>Opens access to one board for the time of a using block.</summary>
    public class ClibAccessHelper : IDisposable
    {
        public ClibAccessHelper(int boardIndex, ConnectionType connectionType, IClibAccessManagement clibAccess)
        {
            IClibAccessManagement access = clibAccess;
            if (access == null)
            {
                access = new DsCClibAccessWrapperFactory().Create();
                access.Initialize("ClibAccessHelper", connectionType);
            }
            PlatformAccess = access.CreatePlatformAccess(access.GetPlatformInfo(boardIndex));
        }

        public IClibPlatformAccess PlatformAccess { get; }

        public void Dispose()
        {
            PlatformAccess.Dispose();
        }
    }

    internal class ClibPlatformInfo : IClibPlatformInfo
    {
        public ClibPlatformInfo(int boardIndex, string boardName)
        {
            BoardIndex = boardIndex;
            BoardName = boardName;
        }

        public int BoardIndex { get; }
        public string BoardName { get; }
    }

    internal class ClibPlatformAccess : IClibPlatformAccess, IClibAccess
    {
        /// <summary>Boot state of a board that has finished booting.</summary>
        private const uint BootFinished = 10;
        private bool locked;

        public ClibPlatformAccess(IClibPlatformInfo platformInfo)
        {
            PlatformInfo = platformInfo;
        }

        public IClibPlatformInfo PlatformInfo { get; }
        public IClibAccess ClibAccess => this;

        public void LockBoard()
        {
            if (locked)
            {
                throw new ClibAccessException("Board " + PlatformInfo.BoardName + " is locked.", 1);
            }
            locked = true;
        }

        public void UnlockBoard()
        {
            locked = false;
        }

        public bool GetPlugState() => true;
        public uint GetProcessorState() => (uint)PfmProcessorState.StateRunning;
        public uint GetBootState() => BootFinished;
        public bool IsConfigSectionValid() => true;
        public string GetVcmXmlStream() => "<VersionConfiguration Board=\"" + PlatformInfo.BoardName + "\" />";

        public void Dispose()
        {
            locked = false;
        }
    }
}
