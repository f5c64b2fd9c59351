/*
 * Contract for storing a port number supplied by the caller.
 */
namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Interfaces
{
    public interface IPortFileWriter
    {
        void Write(int port);
    }
}
