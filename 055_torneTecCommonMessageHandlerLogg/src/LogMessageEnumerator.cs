/*
 * Forwards each enumeration call to its LogFileReader, which keeps the merge state and admits one
 * active enumerator at a time. Disposing detaches the enumerator and rewinds the reader, and a
 * second Dispose does nothing.
 */
namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal class LogMessageEnumerator : IEnumerator<ILogMessage>
    {
        private LogFileReader logFileReader;

        internal LogMessageEnumerator(LogFileReader reader)
        {
            this.logFileReader = reader;
        }

        #region Implementation of IDisposable

        public void Dispose()
        {
            if (this.logFileReader != null)
            {
                this.logFileReader.DetachEnumerator(this);
                this.logFileReader = null;
            }
        }

        #endregion

        private void EnsureAlive()
        {
            if (this.logFileReader is null)
            {
                throw new ObjectDisposedException("Message enumerator already is disposed.");
            }
        }
        #region Implementation of IEnumerator

        /// <summary>
        /// When no message remains, the enumerator disposes itself and releases the reader, so any
        /// later MoveNext or Reset throws ObjectDisposedException.
        /// </summary>
        public bool MoveNext()
        {
            this.EnsureAlive();
            bool moreData = this.logFileReader.MoveNextMessage(this);
            if (moreData)
            {
                this.Current = this.logFileReader.GetCurrentMessage(this);
            }
            else
            {
                this.Dispose();
            }

            return moreData;
        }

        public void Reset()
        {
            this.EnsureAlive();
            // Current is cleared before the reader rewinds, so no stale message is exposed after a
            // reset.
            this.Current = null;
            this.logFileReader.ResetMessageEnumerator(this);
        }

        public ILogMessage Current { get; private set; }

        object IEnumerator.Current
        {
            get { return this.Current; }
        }

        #endregion
    }
}
