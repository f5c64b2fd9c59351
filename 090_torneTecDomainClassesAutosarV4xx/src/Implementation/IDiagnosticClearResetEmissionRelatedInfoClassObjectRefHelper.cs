/*
 * Lazily builds and caches the descriptor for
 * IDiagnosticClearResetEmissionRelatedInfoClassObjectRef, a reference type with one required Dest
 * property. Dest is typed by IDiagnosticClearResetEmissionRelatedInfoClassHelper's descriptor. The
 * first read here can therefore also build that class descriptor.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearResetEmissionRelatedInfoClassObjectRefHelper
    {
		/// <summary>
		/// Null until the first read of TypeDescriptor; it holds the single shared instance after
		/// that.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				if(_typeDescriptor == null)
                {
					// The field is assigned before any helper is read, so the self-read below
					// returns this object instead of re-entering the build.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearResetEmissionRelatedInfoClassObjectRef) );
					_typeDescriptor.XsdName = "IDiagnosticClearResetEmissionRelatedInfoClassObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticClearResetEmissionRelatedInfoClassRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticClearResetEmissionRelatedInfoClass";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because the field is already set, the descriptor ends up listing itself as
					// its first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					
					{
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "Dest";
						helper.XsdName = "DEST";
						helper.Description = "Attribute DEST.";
						helper.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassHelper.TypeDescriptor);
						// Multiplicity 1..1 makes Dest mandatory with exactly one value per
						// reference.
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
