/*
 * Lists the downsampling modes for requests; MinMax is 0 and is therefore the default value.
 */
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    [ComVisible(true), Guid("0F938C2E-629B-4845-A555-95DA85552B46")]
    public enum VaRequestDownsamplingMode
    {
        MinMax,
        Min,
        Max,
        Mean
    }
}
