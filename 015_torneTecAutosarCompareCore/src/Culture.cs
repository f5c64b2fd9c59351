/*
 * Forces en-US formatting and UI resources on the calling thread, and as the default for threads
 * that have not set their own culture.
 */
using System.Globalization;
using System.Threading;

namespace torneTec.AutosarCompare.Core;

public class Culture
{
    public static void SetDefaultCulture()
    {
        CultureInfo defaultCulture = new CultureInfo("en-US");
        Thread.CurrentThread.CurrentUICulture = defaultCulture;
        Thread.CurrentThread.CurrentCulture = defaultCulture;
        CultureInfo.DefaultThreadCurrentCulture = defaultCulture;
        CultureInfo.DefaultThreadCurrentUICulture = defaultCulture;
    }
}
