/*
 * Lazily builds and caches the descriptor for references whose only allowed target is an
 * EcucDestinationUriDef, expressed through one mandatory DEST property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IEcucDestinationUriDefObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the Adds below so that the self-reference returns this instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDestinationUriDefObjectRef));
					_typeDescriptor.XsdName = "IEcucDestinationUriDefObjectRef";
					_typeDescriptor.QualifiedName = "EcucDestinationUriDefRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucDestinationUriDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Dest";
					p.XsdName = "DEST";
					p.Description = "Attribute DEST.";
					// Reading IEcucDestinationUriDefHelper.TypeDescriptor builds that descriptor
					// on first use if nothing has done so yet. It is the sole allowed target.
					p.TypeDescriptors.Add(IEcucDestinationUriDefHelper.TypeDescriptor);
					// 1..1 means exactly one target is required.
					p.LowerMultiplicity = 1;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
