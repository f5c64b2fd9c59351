using System.Xml;

namespace torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces
{
    /// <summary>
    /// Checks the XML signature of a network access information document.
    /// </summary>
    public interface ISignatureValidator
    {
        bool Verify(XmlDocument xmlDoc);
    }
}
