/*
 * Lazily builds and caches the descriptor for the reference type that points at a UDS diagnostic
 * trouble code. Its single property, Dest, names the UDS trouble code descriptor as its target
 * type, and the two mapping helpers use this reference descriptor as the type of their UDS
 * properties.
 */
using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	///<summary>
	///Interface for object reference. Valid target types are:     DiagnosticTroubleCodeUds
	///</summary>
	public class IDiagnosticTroubleCodeUdsObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if( _typeDescriptor == null )
				{
					// The field is set before the reads below, so the self-entry and any cycle
					// back through this getter find it non-null.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticTroubleCodeUdsObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticTroubleCodeUdsObjectRef";
					// This is the alternative string for interface Descriptor
					_typeDescriptor.QualifiedName = "DiagnosticTroubleCodeUdsRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticTroubleCodeUds";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor x1 = _typeDescriptor.PropertyDescriptors.AddNew();
					x1.Name = "Dest";
					x1.XsdName = "DEST";
					// Dest is the only property in these descriptors without a QualifiedName.
					x1.Description = @"Attribute DEST.";
					// If the UDS trouble code descriptor has not been read yet, this read builds
					// it in full.
					x1.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTroubleCodeUdsHelper.TypeDescriptor);
					// Dest is required and single (1..1), unlike the optional 0..1 properties
					// elsewhere: a reference always has exactly one target.
					x1.LowerMultiplicity = 1;
					x1.UpperMultiplicity = 1;
					x1.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	} 
}
