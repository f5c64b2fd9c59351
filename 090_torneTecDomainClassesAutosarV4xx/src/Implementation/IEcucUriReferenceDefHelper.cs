/*
 * Lazily builds the cached descriptor for the URI reference definition interface. Its realized
 * list matches the symbolic name reference definition helper entry for entry apart from the
 * leading self-entry. Its single association is an optional destination URI reference typed by the
 * destination URI definition object reference helper. The first access also builds every helper
 * named in the getter, and later reads return the stored instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucUriReferenceDefHelper type
	/// </summary>
	public class IEcucUriReferenceDefHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucUriReferenceDefHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// A null field is the trigger for construction; once assigned, the field is not
				// reset anywhere in this class.
				if (IEcucUriReferenceDefHelper._typeDescriptor == null)
				{
					// The field is set before the Add calls so that the first Add, which reads
					// this very property, gets the instance being built instead of recursing.
					IEcucUriReferenceDefHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucUriReferenceDef));
					IEcucUriReferenceDefHelper._typeDescriptor.XsdName = "IEcucUriReferenceDef";
					IEcucUriReferenceDefHelper._typeDescriptor.QualifiedName = "EcucUriReferenceDef";
					IEcucUriReferenceDefHelper._typeDescriptor.Description = @"Definition of reference with a destination that is specified via a destinationUri. With such a reference it is possible to define a reference to a EcucContainerDef in a different module independent from the concrete definition of the target container.";
					IEcucUriReferenceDefHelper._typeDescriptor.IsInterface = true;
					IEcucUriReferenceDefHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// Eleven entries are added, starting with the type itself and ending with the
					// foundation object descriptor; the order written here is the order in the
					// list.
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucUriReferenceDefHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceDefHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					IEcucUriReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Associations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDestinationUriRef = IEcucUriReferenceDefHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// The property Name ends in Ref, while the qualified name ends in
					// destinationUri, the model role; the XsdName is the XML element form of Name.
					propDestinationUriRef.Name = @"DestinationUriRef";
					propDestinationUriRef.XsdName = @"DESTINATION-URI-REF";
					propDestinationUriRef.QualifiedName = @"EcucUriReferenceDef.destinationUri";
					propDestinationUriRef.Description = @"Any EcucContainerDef with a destinationUri that is identical to the destinationUri that is referenced here defines a valid target.";
					// The element type is the destination URI definition object reference
					// descriptor, whose helper is built on first use here.
					propDestinationUriRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDestinationUriDefObjectRefHelper.TypeDescriptor);
					// Zero or one destination: an absent reference and a single reference are both
					// within range.
					propDestinationUriRef.LowerMultiplicity = 0;
					propDestinationUriRef.UpperMultiplicity = 1;
					propDestinationUriRef.LifeCycleStatus = @"valid";
				}

				return IEcucUriReferenceDefHelper._typeDescriptor;
			}
		}
	}
}
