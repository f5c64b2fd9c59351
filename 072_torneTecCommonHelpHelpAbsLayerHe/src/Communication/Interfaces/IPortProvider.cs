/*
 * Contract for choosing a port the caller can use.
 */
namespace torneTec.Common.Help.HelpAbsLayerHelper.Communication.Interfaces
{
    public interface IPortProvider
    {
        int GetAvailablePort();
    }
}
