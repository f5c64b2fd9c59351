/*
 * Lazily creates and caches the descriptor for
 * IDiagnosticClearDiagnosticInformationClassObjectRef, a reference type with a single required
 * Dest property. The type of Dest comes from IDiagnosticClearDiagnosticInformationClassHelper.
 * Reading this descriptor can therefore trigger the first build of that class descriptor.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearDiagnosticInformationClassObjectRefHelper
    {
		/// <summary>
		/// Cached descriptor; it stays null only until the getter runs once.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				if(_typeDescriptor == null)
                {
					// The field is set before the helper reads below, because the first of those
					// reads this same property and must find it non-null.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearDiagnosticInformationClassObjectRef) );
					_typeDescriptor.XsdName = "IDiagnosticClearDiagnosticInformationClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticClearDiagnosticInformationClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticClearDiagnosticInformationClass";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the partly built instance, so the descriptor appears as its own
					// first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearDiagnosticInformationClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					
					{
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "Dest";
						helper.XsdName = "DEST";
						helper.Description = "Attribute DEST.";
						helper.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationClassHelper.TypeDescriptor);
						// Multiplicity 1..1: a reference of this kind always carries exactly one
						// Dest target.
						helper.LowerMultiplicity = 1;
						helper.UpperMultiplicity = 1;
						helper.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
