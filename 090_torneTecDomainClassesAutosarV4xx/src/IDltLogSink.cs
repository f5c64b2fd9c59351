/*
 * Log sink that is packageable and uploadable as a deployment element, where IDltContext is a
 * design element. It holds string-typed output and queue settings, an optional default threshold,
 * and a get-only endpoint configuration reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltLogSink : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
	{
		string BufferOutput { get; set; }
		LogTraceDefaultLogLevelEnum DefaultLogThreshold { get; set; }
		bool HasDefaultLogThreshold { get; set; }
		/// <summary>
		/// Here DefaultTraceState is a plain string, while IDltLogChannel types the same name as an
		/// enum paired with a Has flag.
		/// </summary>
		string DefaultTraceState { get; set; }
		IPlatformModuleEthernetEndpointConfigurationObjectRef EndpointConfigurationRef { get; }
		string LogChannelId { get; set; }
		string NonVerboseMode { get; set; }
		string Path { get; set; }
		string QueueSize { get; set; }
		string SegmentationSupported { get; set; }
	}
}
