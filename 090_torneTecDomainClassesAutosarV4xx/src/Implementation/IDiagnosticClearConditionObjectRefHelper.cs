/*
 * Builds the type descriptor for the reference interface IDiagnosticClearConditionObjectRef on
 * first access, caches it, and returns that same instance on every later access. The descriptor
 * lists the interfaces it realizes, starting with itself, and one property, Dest, whose type is
 * taken from IDiagnosticClearConditionHelper's descriptor.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearConditionObjectRefHelper
    {
		/// <summary>
		/// Null until TypeDescriptor is first read; after that it holds the one descriptor shared
		/// by every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				if(_typeDescriptor == null)
                {
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearConditionObjectRef) );
					_typeDescriptor.XsdName = "IDiagnosticClearConditionObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticClearCondition";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned here, so this nested read returns the instance
					// still being built instead of recursing without end. The descriptor therefore
					// names itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					
					{
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "Dest";
						helper.XsdName = "DEST";
						helper.Description = "Attribute DEST.";
						helper.TypeDescriptors.Add(IDiagnosticClearConditionHelper.TypeDescriptor);
						// A lower and an upper multiplicity of 1 make Dest required and
						// single-valued: each reference has exactly one target.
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
