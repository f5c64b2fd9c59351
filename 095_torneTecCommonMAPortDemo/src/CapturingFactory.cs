/*
 * CreateCaptureResultMemoryWriter is the only factory method that returns an object; every other
 * one throws NotImplementedException. Results therefore cannot be read from or written to MDF
 * files or named formats through this factory.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling;

namespace torneTec.Common.MAPortDemo;

internal class CapturingFactory : ICapturingFactory
{
    public ICaptureResult CreateCaptureResult()
    {
        throw new NotImplementedException();
    }

    public ICaptureResultMDFReader CreateCaptureResultMDFReader()
    {
        throw new NotImplementedException();
    }

    public ICaptureResultMDFReader CreateCaptureResultMDFReaderByFileName(string fileName)
    {
        throw new NotImplementedException();
    }

    public ICaptureResultMDFWriter CreateCaptureResultMDFWriter()
    {
        throw new NotImplementedException();
    }

    public ICaptureResultMDFWriter CreateCaptureResultMDFWriterByFileName(string fileName)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Creates a new writer on each call, and that writer's Save throws NotImplementedException as
    /// well.
    /// </summary>
    public ICaptureResultMemoryWriter CreateCaptureResultMemoryWriter()
    {
        return new CaptureResultMemoryWriter();
    }

    public ICaptureResultReader CreateCaptureResultReaderByName(string proprietaryName)
    {
        throw new NotImplementedException();
    }

    public ICaptureResultWriter CreateCaptureResultWriterByName(string proprietaryName)
    {
        throw new NotImplementedException();
    }
}
