namespace torneTec.Common.MessageHandler.Logging
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A message of one session; equality, hash and ordering use the message content and UTC time
    /// stamp but ignore the session.
    /// </summary>
    internal class LogMessage : ILogMessage, IEquatable<ILogMessage>, IComparable<ILogMessage>, IComparable
    {
        private const int CommonMainModuleNumber = 0;
        private const int CommonSubmoduleNumber = 0;
        private const int CommonStartMessageCode = 12;
        private const int CommonStopMessageCode = 13;

        private ILogSession session;
        private DateTime timeStamp;
        private DateTime dsTimeStamp;

        internal LogMessage(ILogSession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Gets the message severity.
        /// </summary>
        public Severity Severity { get; internal set; }

        /// <summary>
        /// Gets the message time (converted to local time using <see cref="ILogSession.ToSessionTime" />).
        /// <para>Note that for messages which are read from XML log files, the message time usually cannot be converted to the correct local time of the log session (<see cref="ILogMessage.Session"/>.<see cref="ILogSession.ProcessStartTime"/>.Kind == <see cref="DateTimeKind.Unspecified"/>) in this case. In this case <see cref="ILogMessage.TimeStamp"/> returns the same kind of time stamp as <see cref="ILogMessage.UtcTimeStamp"/>.</para>
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                // The local time is converted on first use and cached; a zero result is recomputed
                // on every call.
                if (this.timeStamp.Ticks == 0)
                {
                    // Without a UTC kind the stamp value itself is returned uncached; without a session,
                    // the uncached default value is returned.
                    if (this.UtcTimeStamp.Kind == DateTimeKind.Utc && this.session != null)
                    {
                        this.timeStamp = this.session.ToSessionTime(this.UtcTimeStamp);
                    }
                    else if (this.UtcTimeStamp.Kind != DateTimeKind.Utc)
                    {
                        return this.UtcTimeStamp;
                    }
                }

                return this.timeStamp;
            }
        }

        /// <summary>
        /// Gets the message time (UTC).
        /// </summary>
        public DateTime UtcTimeStamp
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return this.dsTimeStamp;
            }

            internal set
            {
                this.dsTimeStamp = value;
            }
        }

        /// <summary>
        /// Gets the main module number.
        /// </summary>
        public int MainModuleNumber { get; internal set; }

        /// <summary>
        /// Gets the submodule number.
        /// </summary>
        public int SubmoduleNumber { get; internal set; }
        
        /// <summary>
        /// Gets the message code.
        /// </summary>
        public int MessageCode { get; internal set; }

        /// <summary>
        /// Gets the execution context id.
        /// </summary>
        public int ThreadId { get; internal set; }

        /// <summary>
        /// Gets the submodule name.
        /// </summary>
        public string ModuleName { get; internal set; }

        /// <summary>
        /// Gets the message content text.
        /// </summary>
        public string MessageText { get; internal set; }

        /// <summary>
        /// Gets the log session.
        /// </summary>
        public ILogSession Session
        {
            get { return this.session; }
            internal set { this.session = value; }
        }

        /// <summary>
        /// Indicates if the current message is a start message.
        /// </summary>
        public bool IsStartMessage
        {
            get
            {
                // Start and stop messages are recognised by module numbers 0 and 0, their code and
                // Info severity together.
                return this.MessageCode == CommonStartMessageCode
                    && this.MainModuleNumber == CommonMainModuleNumber
                    && this.SubmoduleNumber == CommonSubmoduleNumber
                    && this.Severity == torneTec.Common.MessageHandler.Logging.Severity.Info;
            }
        }

        /// <summary>
        /// Indicates if the current message is a stop message.
        /// </summary>
        public bool IsStopMessage
        {
            get
            {
                return this.MessageCode == CommonStopMessageCode
                    && this.MainModuleNumber == CommonMainModuleNumber
                    && this.SubmoduleNumber == CommonSubmoduleNumber
                    && this.Severity == torneTec.Common.MessageHandler.Logging.Severity.Info;
            }
        }

        #region Implementation of IEquatable<ILogMessage> and IComparable<ILogMessage>

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">The specified object to compare with the current object.</param>
        /// <returns>
        /// true if the specified object  is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (!(obj is ILogMessage other))
            {
                return false;
            }

            return this.Equals(other);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current object.
        /// </returns>
        public override int GetHashCode()
        {
            // Throws when ModuleName or MessageText is null.
            return this.UtcTimeStamp.GetHashCode()
                ^ this.MainModuleNumber.GetHashCode()
                ^ this.SubmoduleNumber.GetHashCode()
                ^ this.MessageCode.GetHashCode()
                ^ this.Severity.GetHashCode()
                ^ this.ThreadId.GetHashCode()
                ^ this.ModuleName.GetHashCode()
                ^ this.MessageText.GetHashCode();
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
        /// </returns>
        public bool Equals(ILogMessage other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return this.UtcTimeStamp == other.UtcTimeStamp
                   && this.MainModuleNumber == other.MainModuleNumber
                   && this.SubmoduleNumber == other.SubmoduleNumber
                   && this.MessageCode == other.MessageCode
                   && this.ThreadId == other.ThreadId
                   && this.MessageText == other.MessageText
                   && this.ModuleName == other.ModuleName
                   && this.Severity == other.Severity;
        }

        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has the follow meanings: Less than zero - This object is less than the <paramref name="other" /> parameter.Zero - This object is equal to <paramref name="other" />. Greater than zero - This object is greater than <paramref name="other" />. 
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public int CompareTo(ILogMessage other)
        {
            if (other is null)
            {
                return 1;
            }

            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            // Time stamp comes first so sorting matches the time order of the merge; the remaining
            // fields only break ties.
            int result = this.UtcTimeStamp.CompareTo(other.UtcTimeStamp);
            if (result == 0)
            {
                result = this.ThreadId.CompareTo(other.ThreadId);
                if (result == 0)
                {
                    result = this.MessageCode.CompareTo(other.MessageCode);
                    if (result == 0)
                    {
                        result = this.MainModuleNumber.CompareTo(other.MainModuleNumber);
                        if (result == 0)
                        {
                            result = this.SubmoduleNumber.CompareTo(other.SubmoduleNumber);
                            if (result == 0)
                            {
                                // Ordinal comparison keeps the order independent of the current
                                // culture.
                                result = string.CompareOrdinal(this.MessageText, other.MessageText);
                                if (result == 0)
                                {
                                    result = string.CompareOrdinal(this.ModuleName, other.ModuleName);
                                    if (result == 0)
                                    {
                                        result = this.Severity.CompareTo(other.Severity);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Compares the current object with another object.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        /// <returns>A value that indicates the relative order of the objects being compared.</returns>
        /// <exception cref="ArgumentException"><paramref name="obj"/> is not a log message.</exception>
        public int CompareTo(object obj)
        {
            if (obj is null)
            {
                return 1;
            }

            if (!(obj is ILogMessage other))
            {
                throw new ArgumentException("Argument has invalid type.");
            }

            return this.CompareTo(other);
        }

        #endregion
    }
}
