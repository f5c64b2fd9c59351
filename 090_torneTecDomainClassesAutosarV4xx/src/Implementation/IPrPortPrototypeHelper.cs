/*
 * Builds the descriptor for IPrPortPrototype once and caches it; per its description, this port
 * prototype can act as both a required and a provided port. On the first read the static getter
 * creates it and records names, interface flag and life-cycle status. It then adds thirteen
 * realized interface descriptors, itself first, and one property for the port interface that types
 * the port. Later reads return the same cached object. Reading the other helpers' getters here
 * builds their descriptors too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	/// <summary>This helper class provides functionality related to interface IPrPortPrototype. Do not use this class directly.</summary>
	public class IPrPortPrototypeHelper
	{
		#region Type descriptors
		
		/// <summary>
		/// Starts null and is set once inside the getter. It is kept for the life of the class.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Provides type information for the IPrPortPrototype type.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Name(System.String)", Justification="Member names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			    // Null means the descriptor is not built yet. Any read that finds the field set
			    // returns it at once.
			    if( _typeDescriptor == null)  
			    {
			        // The field is assigned before it is filled so that the self-reference on the
			        // first realized-interface line resolves to this object. Without this order,
			        // that line would re-enter the build.
			        _typeDescriptor = new TypeDescriptor(typeof (IPrPortPrototype));
			        _typeDescriptor.XsdName = "IPrPortPrototype";
			        _typeDescriptor.QualifiedName = "PRPortPrototype";
			        _typeDescriptor.Description = "This kind of PortPrototype can take the role of both a required and a provided PortPrototype.";
			        _typeDescriptor.IsInterface = true;
			        _typeDescriptor.LifeCycleStatus = "valid";
			        // This is the self-reference. The nested getter call returns the partly built
			        // descriptor, which puts the type first in its own realized list.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			        // Both the provided and the required port-prototype descriptors are listed,
			        // which matches the description that this port can take either role.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractProvidedPortPrototypeHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRequiredPortPrototypeHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortPrototypeHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpPrototypeHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
			        // This is the only property added in this getter.
			        IPropertyDescriptor p10 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p10.Name = "ProvidedRequiredInterfaceTref";
			        p10.XsdName = "PROVIDED-REQUIRED-INTERFACE-TREF";
			        p10.QualifiedName = "PRPortPrototype.providedRequiredInterface";
			        p10.Description = "This represents the PortInterface used to type the PRPortPrototype";
			        p10.TypeDescriptors.Add(IPortInterfaceObjectRefHelper.TypeDescriptor);
			        p10.LowerMultiplicity = 0;
			        p10.UpperMultiplicity = 1;
			        // Only this property sets IsOfType, while the reference properties in the
			        // other helpers here leave it unset. Its description says it holds the port
			        // interface that types the port.
			        p10.IsOfType = true;
			        p10.LifeCycleStatus = "valid";
			    }
			    // Every call gets the same shared instance.
			    return _typeDescriptor;
			}
		}
		
		#endregion

	}
}
