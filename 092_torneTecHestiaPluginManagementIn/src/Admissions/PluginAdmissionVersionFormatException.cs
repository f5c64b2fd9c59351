/*
 * Exception for an invalid admission version configuration; it keeps the given source strings by
 * reference, without copying them or checking for null.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Hestia.PluginManagement.Interfaces.Admissions
{
    public class PluginAdmissionVersionFormatException : Exception
    {
        public PluginAdmissionVersionFormatException(IEnumerable<string> sources)
            : base("Invalid plugin admission version configuration")
        {
            Sources = sources;
        }

        public IEnumerable<string> Sources { get; }
    }
}
