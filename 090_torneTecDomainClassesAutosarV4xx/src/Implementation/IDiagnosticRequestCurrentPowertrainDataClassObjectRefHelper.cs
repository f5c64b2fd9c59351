/*
 * Lazily builds the descriptor for the object-reference interface whose target is a
 * DiagnosticRequestCurrentPowertrainDataClass. It realizes only the generic reference interfaces
 * and declares one required Dest property typed by the class descriptor from
 * IDiagnosticRequestCurrentPowertrainDataClassHelper. The powertrain data helper uses this
 * descriptor as the type of its class reference property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IDiagnosticRequestCurrentPowertrainDataClassObjectRef = torneTec.DomainClasses.Autosar.V4xx.IDiagnosticRequestCurrentPowertrainDataClassObjectRef;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticRequestCurrentPowertrainDataClassObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticRequestCurrentPowertrainDataClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticRequestCurrentPowertrainDataClassObjectRef";
                    // The qualified name ends in "ClassRef" and does not repeat the interface name
                    // with "ObjectRef".
                    _typeDescriptor.QualifiedName = "DiagnosticRequestCurrentPowertrainDataClassRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticRequestCurrentPowertrainDataClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    // Dest is the only property and holds the target of the reference.
                    IPropertyDescriptor descDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    descDest.Name = "Dest";
                    descDest.XsdName = "DEST";
                    descDest.Description = "Attribute DEST.";
                    // Reading the class helper here builds it if needed; that helper does not read
                    // this one back, so no cycle arises.
                    descDest.TypeDescriptors.Add(IDiagnosticRequestCurrentPowertrainDataClassHelper.TypeDescriptor);
                    // Multiplicity 1..1 means a reference of this type must name exactly one
                    // target.
                    descDest.LowerMultiplicity = 1;
                    descDest.UpperMultiplicity = 1;
                    descDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
