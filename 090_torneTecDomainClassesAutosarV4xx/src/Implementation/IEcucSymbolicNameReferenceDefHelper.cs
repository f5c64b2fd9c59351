/*
 * Lazily builds the cached descriptor for the symbolic name reference definition interface: name
 * fields, eleven realized interface descriptors from the type itself down to the foundation
 * object, and one optional destination reference property. The first read builds the descriptors
 * of every helper named here, including the object reference helper that types the destination.
 * The static field keeps the result, so later reads get the same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Type Descriptor class that describes the IEcucSymbolicNameReferenceDefHelper type
	/// </summary>
	public class IEcucSymbolicNameReferenceDefHelper
	{	
		
		/// <summary>
		/// Holds the type descriptor instance
		/// </summary>
		static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor of the IEcucSymbolicNameReferenceDefHelper type
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The null check makes construction happen on the first read; after that, the
				// getter is a plain field return.
				if (IEcucSymbolicNameReferenceDefHelper._typeDescriptor == null)
				{
					// The field must be set before the Add calls below, since the first Add reads
					// this same property and relies on getting the object now being built.
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucSymbolicNameReferenceDef));
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.XsdName = "IEcucSymbolicNameReferenceDef";
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.QualifiedName = "EcucSymbolicNameReferenceDef";
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.Description = @"This meta-class specifies that the implementation of the reference is done using a symbolic name defined by the referenced Containers shortName.";
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.IsInterface = true;
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.LifeCycleStatus = @"valid";

					
					// Starting the realized list with the type's own descriptor puts the
					// descriptor in its own realized set. The abstract internal and abstract
					// reference entries that follow also appear in the URI reference definition
					// helper.
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractInternalReferenceDefHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceDefHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucCommonAttributesHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucDefinitionElementHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpDefinitionHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					IEcucSymbolicNameReferenceDefHelper._typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Associations
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propDestinationRef = IEcucSymbolicNameReferenceDefHelper._typeDescriptor.PropertyDescriptors.AddNew();
					// Name, XsdName and QualifiedName take the same three forms across these
					// helpers: the member name, the hyphenated XML element name, and the owner
					// type dot model role, here destination.
					propDestinationRef.Name = @"DestinationRef";
					propDestinationRef.XsdName = @"DESTINATION-REF";
					propDestinationRef.QualifiedName = @"EcucSymbolicNameReferenceDef.destination";
					propDestinationRef.Description = @"Exactly one reference to a parameter container is allowed as destination.";
					// The destination's element type is the object reference descriptor from the
					// parameter container definition helper, and reading it here triggers that
					// helper's first build.
					propDestinationRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucParamConfContainerDefObjectRefHelper.TypeDescriptor);
					// A multiplicity of 0 to 1 makes the destination optional and single: zero or
					// one reference fits, two do not.
					propDestinationRef.LowerMultiplicity = 0;
					propDestinationRef.UpperMultiplicity = 1;
					propDestinationRef.LifeCycleStatus = @"valid";
				}

				return IEcucSymbolicNameReferenceDefHelper._typeDescriptor;
			}
		}
	}
}
