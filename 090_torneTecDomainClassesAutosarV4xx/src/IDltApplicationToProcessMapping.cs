using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDltApplicationToProcessMapping.
	/// </summary>
	public interface IDltApplicationToProcessMapping : GalroDorElement, IUploadableDeploymentElement
	{
		/// <summary>
		/// References the DLT application.
		/// </summary>
		IDltApplicationObjectRef DltApplicationRef { get; }
		/// <summary>
		/// References the process within which the log messages are created.
		/// </summary>
		IProcessObjectRef ProcessRef { get; }
	}
}
