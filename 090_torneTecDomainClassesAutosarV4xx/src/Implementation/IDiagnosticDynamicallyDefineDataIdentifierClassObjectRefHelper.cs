/*
 * Builds and caches, on first read, the descriptor for the reference type that points to a
 * DynamicallyDefineDataIdentifierClass element. It realizes itself plus the generic
 * object-reference, reference and IAutosarObject descriptors. It then declares one Dest property
 * whose allowed target is the class descriptor from
 * IDiagnosticDynamicallyDefineDataIdentifierClassHelper.
 */
using System;
using System.Security.Cryptography;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticDynamicallyDefineDataIdentifierClassObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef))
					{
						XsdName = "IDiagnosticDynamicallyDefineDataIdentifierClassObjectRef",
						QualifiedName = "DiagnosticDynamicallyDefineDataIdentifierClassRef",
						Description = @"Interface for object reference. Valid target types are:     DiagnosticDynamicallyDefineDataIdentifierClass",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Dest is mandatory and single (1..1). Its target type comes from the class
					// helper, so the first read here also builds that descriptor. Unlike the other
					// properties in these descriptors, no QualifiedName is set for it.
					IPropertyDescriptor pDest = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pDest.Name = "Dest";
						pDest.XsdName = "DEST";
						pDest.Description = @"Attribute DEST.";
						pDest.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassHelper.TypeDescriptor);
						pDest.LowerMultiplicity = 1;
						pDest.UpperMultiplicity = 1;
						pDest.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
