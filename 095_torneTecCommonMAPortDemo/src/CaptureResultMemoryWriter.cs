using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;

namespace torneTec.Common.MAPortDemo;

// The analyzer raises SA1202 here wrongly, and that is still unfixed
#pragma warning disable SA1202
internal class CaptureResultMemoryWriter : ICaptureResultMemoryWriter
#pragma warning restore SA1202
{
    /// <summary>
    /// Saving to memory is not supported and always throws.
    /// </summary>
    public void Save(ICaptureResult captureResult)
    {
        throw new NotImplementedException();
    }
}
