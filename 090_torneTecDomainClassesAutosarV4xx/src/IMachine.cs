using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Deployed machine. The launch behavior enum needs its Has flag to tell an unset value from
	/// the default; the default timeout can be assigned directly or built with
	/// CreateDefaultApplicationTimeout. The machine design is linked through a get-only reference.
	/// </summary>
	public interface IMachine : GalroDorPackage_Element, IAtpClassifier, IAtpFeature, IAtpStructureElement, IUploadablePackageElement, IUploadableDeploymentElement
	{
		/// <summary>
		/// Gets or sets the <b>DefaultApplicationTimeout</b> element.
		/// </summary>
		IEnterExitTimeout DefaultApplicationTimeout { get; set; }

		/// <summary>
		/// Gets the <b>EnvironmentVariables</b> aggregation.
		/// </summary>
		ITagWithOptionalValueCollection EnvironmentVariables { get; }

		/// <summary>
		/// Gets the <b>MachineDesignRef</b> property.
		/// </summary>
		IMachineDesignObjectRef MachineDesignRef { get; }

		/// <summary>
		/// Gets the <b>ModuleInstantiations</b> aggregation.
		/// </summary>
		IMachine_ModuleInstantiationsCollection ModuleInstantiations { get; }

		/// <summary>
		/// Gets the <b>Processors</b> aggregation.
		/// </summary>
		IProcessorCollection Processors { get; }

		/// <summary>
		/// Gets the <b>SecureCommunicationDeployments</b> aggregation.
		/// </summary>
		IMachine_SecureCommunicationDeploymentsCollection SecureCommunicationDeployments { get; }

		/// <summary>
		/// Gets or sets the <b>TrustedPlatformExecutableLaunchBehavior</b> property.
		/// </summary>
		TrustedPlatformExecutableLaunchBehaviorEnum TrustedPlatformExecutableLaunchBehavior { get; set; }

		/// <summary>
		/// Indicates whether the <b>TrustedPlatformExecutableLaunchBehavior</b> property is set.
		/// </summary>
		bool HasTrustedPlatformExecutableLaunchBehavior { get; set; }

		/// <summary>
		/// Creates and sets a new <see cref="IEnterExitTimeout" />.
		/// </summary>
		/// <returns><see cref="IEnterExitTimeout" />.</returns>
		IEnterExitTimeout CreateDefaultApplicationTimeout();
	} // IMachine
} // namespace torneTec.DomainClasses.Autosar.V4xx
