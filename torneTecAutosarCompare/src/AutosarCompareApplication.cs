using System;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.Common.Windows.Frame;

namespace torneTec.AutosarCompare
{
    /// <summary>
    /// The program start: the frame application with the AUTOSAR compare environment, which
    /// initialises the core before the frame loads the compare components (CommandLine and the
    /// other Component plug-ins) through its plug-in loader.
    /// </summary>
    public class AutosarCompareApplication : FrameApplication
    {
        public AutosarCompareApplication()
            : base(new AppEnvironmentFactory())
        {
        }

        [STAThread]
        public static int Main()
        {
            using (var application = new AutosarCompareApplication())
            {
                return application.Run();
            }
        }
    }
}
