/*
 * Entry point of the viewer process: builds the Controller from the command-line arguments and
 * runs it, blocking in the message loop. STAThread is required by Windows Forms.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Help.HelpAbsLayerViewer
{
    [SuppressMessage("Minor Code Smell", "S1118:Utility classes should not have public constructors", Justification = "In Progress.")]
    public static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [SuppressMessage("Code Smell", "S3898:Classes that have mutable properties should override \"Equals\" and \"GetHashCode\"", Justification = "In Progress.")]
        public static void Main(string[] args)
        {
            var controller = new Controller(args);
            controller.Run();
        }
    }
}
