/*
 * Builds the descriptor for the security event mapping interface, a reportable instance of a
 * security event, on first read, and caches it. It realizes the deployment-side packageable,
 * identifiable and referrable interfaces. It declares four optional single-valued properties: a
 * numeric Id marked removed, and candidate references to a process, a reporting port prototype and
 * a security event definition. The three reference properties take their types from other helpers'
 * descriptors, so the first read here builds those helpers too.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for the interface ISecurityEventMapping
	/// </summary>
	/// <remarks>This class provides all meta-data information for ISecurityEventMapping</remarks>
	public class ISecurityEventMappingHelper
	{
		#region Type descriptor
		/// <summary>
		/// Stays null until the first read of TypeDescriptor and is reused after that.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns the type descriptor of the interface ISecurityEventMapping.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before anything else is added, so the self-reference below and any
					// helper that reads this property again get this instance rather than
					// recursing.
					_typeDescriptor = new TypeDescriptor(typeof(ISecurityEventMapping));
					_typeDescriptor.XsdName = "ISecurityEventMapping"; 
					_typeDescriptor.QualifiedName = "SecurityEventMapping"; 
					_typeDescriptor.Description = @"This meta-class represents a reportable instance of a security event."; 
					_typeDescriptor.IsInterface = true; 
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-enters the getter, which now returns the field, so the mapping lists
					// itself as a realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					// Realizes IUploadableDeploymentElement, whereas the filter chain realizes
					// IUploadableDesignElement; the rest of the two lists, from
					// IUploadablePackageElement downward, is the same.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor); 

					// Id keeps a descriptor with LifeCycleStatus removed instead of being dropped.
					// Unlike the three reference properties below, no type descriptor is added to
					// it.
					var id = _typeDescriptor.PropertyDescriptors.AddNew();
					id.Name = "Id";
					id.XsdName = "ID";
					id.QualifiedName = "SecurityEventMapping.id";
					id.Description = @"This attribute defines the numerical identification of the security event subject to target-configuration. [LifeCycleStatus = REMOVED!!!]";
					id.LowerMultiplicity = 0;
					id.UpperMultiplicity = 1;
					id.LifeCycleStatus = "removed";

					var process = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name carries the Ref suffix, while QualifiedName keeps the bare model role
					// (process). Code that looks properties up has to use the right one of the
					// two.
					process.Name = "ProcessRef";
					process.XsdName = "PROCESS-REF";
					process.QualifiedName = "SecurityEventMapping.process";
					process.Description = @"This reference identifies the process in which context the security event is reported. [LifeCycleStatus = CANDIDATE!!!]";
					process.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
					process.LowerMultiplicity = 0;
					process.UpperMultiplicity = 1;
					process.LifeCycleStatus = "candidate";

					var reportingPortPrototype = _typeDescriptor.PropertyDescriptors.AddNew();
					// Typed by an instance-reference descriptor rather than an object-reference
					// one, which is what the Iref suffix in Name and XsdName marks.
					reportingPortPrototype.Name = "ReportingPortPrototypeIref";
					reportingPortPrototype.XsdName = "REPORTING-PORT-PROTOTYPE-IREF";
					reportingPortPrototype.QualifiedName = "SecurityEventMapping.reportingPortPrototype";
					reportingPortPrototype.Description = @"This instanceRef identifies the PortPrototype over which the security event is reported. [LifeCycleStatus = CANDIDATE!!!]";
					reportingPortPrototype.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
					reportingPortPrototype.LowerMultiplicity = 0;
					reportingPortPrototype.UpperMultiplicity = 1;
					reportingPortPrototype.LifeCycleStatus = "candidate";

					var securityEvent = _typeDescriptor.PropertyDescriptors.AddNew();
					securityEvent.Name = "SecurityEventRef";
					securityEvent.XsdName = "SECURITY-EVENT-REF";
					securityEvent.QualifiedName = "SecurityEventMapping.securityEvent";
					securityEvent.Description = @"This reference identifies the corresponding SecurityEventDefinition. [LifeCycleStatus = CANDIDATE!!!]";
					// This is the same object-reference helper the definition wrapper uses, so
					// both share one descriptor instance for the reference to the event
					// definition.
					securityEvent.TypeDescriptors.Add(ISecurityEventDefinitionObjectRefHelper.TypeDescriptor);
					// All four properties are 0..1, so this descriptor permits a mapping that has
					// none of them set.
					securityEvent.LowerMultiplicity = 0;
					securityEvent.UpperMultiplicity = 1;
					securityEvent.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
