/*
 * Base for the command classes: it holds a queue of asynchronous messages and a flag that
 * MakeProgressVeryQuiet switches off.
 */
using torneTec.Common.MessageHandler;
using torneTec.FwMgr.ExtMessages;
using torneTec.InterfaceDefinitions.FwManagement;
using torneTec.PlatformManagement.FwManagerCmd.Messages;
using torneTec.PlatformManagement.FwManagerCmd.Messages.DataMessages;
using System;

namespace torneTec.PlatformManagement.FwManagerCmd.FwMgrCmdCmds
{
    internal class CmdBase
    {
        #region Create Messages

        protected MessageList _msgListAsync = new MessageList(MessageType.Asynchronous);
        protected bool _msgListIsHandled = false;

        /// <summary>
        /// Takes the oldest queued message under a lock on the list itself; returns false and a
        /// null message when the queue is empty.
        /// </summary>
        internal bool GetMessageData(out BaseMessage message)
        {
            bool response = false;
            message = null;
            lock (_msgListAsync)
            {
                if (_msgListAsync.Count > 0)
                {
                    response = true;
                    message = (BaseMessage)_msgListAsync[0];
                    _msgListAsync.RemoveAt(0);
                }
            }

            return response;
        }

        #endregion Create Messages

        #region Console Output

        #region Progess

        private bool _outputControl = true;

        internal void MakeProgressVeryQuiet()
        {
            _outputControl = false;
        }

        #endregion Progess

        #endregion Console Output
    }
}
