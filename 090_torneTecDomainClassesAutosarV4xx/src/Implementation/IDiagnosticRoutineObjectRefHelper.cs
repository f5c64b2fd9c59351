/*
 * Builds and caches the metadata descriptor for IDiagnosticRoutineObjectRef, a reference type
 * whose single Dest property must point to exactly one DiagnosticRoutine. The descriptor is built
 * on the first read of TypeDescriptor and reused on every later read.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticRoutineObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRoutineObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticRoutineObjectRef";
					// The QualifiedName ends in Ref and does not repeat the interface name used as
					// the XsdName.
					_typeDescriptor.QualifiedName = "DiagnosticRoutineRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRoutine";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The IDiagnosticRoutineObjectRef is derived from the following interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor property;
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					// Unlike the properties on the element descriptors, Dest is given no
					// QualifiedName.
					property.Name = "Dest";
					property.XsdName = "DEST";
					property.Description = "Attribute DEST.";
					// The target type is taken from IDiagnosticRoutineHelper, so reading this
					// descriptor also builds that one if it does not exist yet.
					property.TypeDescriptors.Add(IDiagnosticRoutineHelper.TypeDescriptor);
					// A lower and upper bound of 1 each mean a reference must have exactly one
					// target.
					property.LowerMultiplicity = 1;
					property.UpperMultiplicity = 1;
					property.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
