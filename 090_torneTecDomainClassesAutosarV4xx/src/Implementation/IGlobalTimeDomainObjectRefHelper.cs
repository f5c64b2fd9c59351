/*
 * Builds and caches, on first read, the type descriptor for the reference interface whose target
 * is a GlobalTimeDomain, with its realized interfaces and its single Dest property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

/// <summary>
/// <para>Interface for object reference. Valid target types are:</para>
/// <para>GlobalTimeDomain</para>
/// </summary>
public class IGlobalTimeDomainObjectRefHelper
{
	private static ITypeDescriptor _typeDescriptor;
	/// <summary>
	/// <para>This property returns a type descriptor.</para>
	/// </summary>
	public static ITypeDescriptor TypeDescriptor
	{
		get {
			if (_typeDescriptor == (ITypeDescriptor) null) {
				// The field is assigned before filling, so the self-reference and the read of
				// IGlobalTimeDomainHelper.TypeDescriptor (which reads this getter in turn) get
				// this instance back instead of recursing.
				_typeDescriptor = new TypeDescriptor(typeof(IGlobalTimeDomainObjectRef));
				_typeDescriptor.XsdName = "IGlobalTimeDomainObjectRef";
				_typeDescriptor.QualifiedName = "GlobalTimeDomainRef";
				_typeDescriptor.Description = "Interface for object reference. Valid target types are:     GlobalTimeDomain";
				_typeDescriptor.IsInterface = true;
				_typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeDomainObjectRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				IPropertyDescriptor IFPDE_24 = _typeDescriptor.PropertyDescriptors.AddNew();
				IFPDE_24.Name = "Dest";
				IFPDE_24.XsdName = "DEST";
				IFPDE_24.Description = "Attribute DEST.";
				// Dest, the reference target, is required and single (1..1). Unlike the domain's
				// own properties, it has no QualifiedName.
				IFPDE_24.TypeDescriptors.Add(IGlobalTimeDomainHelper.TypeDescriptor);
				IFPDE_24.LowerMultiplicity = 1;
				IFPDE_24.UpperMultiplicity = 1;
				IFPDE_24.LifeCycleStatus = "valid";

			}
			return _typeDescriptor;
		}
	}
}
}
