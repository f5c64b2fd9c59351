/*
 * Builds, on first read, the cached descriptor for a reference to a raw data stream deployment. It
 * has the same shape as the client interface reference descriptor: three reference base interfaces
 * after itself, and one mandatory Dest property.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRawDataStreamDeploymentObjectRefHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamDeploymentObjectRef));
						_typeDescriptor.XsdName = "IRawDataStreamDeploymentObjectRef";
						_typeDescriptor.QualifiedName = "RawDataStreamDeploymentRef";
						_typeDescriptor.Description = "Interface for object reference. Valid target types are:     RawDataStreamDeployment";
						_typeDescriptor.IsInterface = true;
						_typeDescriptor.LifeCycleStatus = "valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					var destPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						destPropertyDescriptor.Name = "Dest";
						destPropertyDescriptor.XsdName = "DEST";
						destPropertyDescriptor.Description = "Attribute DEST.";
						// Dest is typed by the deployment descriptor, so the first read here also
						// builds IRawDataStreamDeploymentHelper's cached descriptor, which in turn
						// builds the abstract interface reference descriptor.
						destPropertyDescriptor.TypeDescriptors.Add(IRawDataStreamDeploymentHelper.TypeDescriptor);
						// Exactly one destination is required (1..1), unlike the optional 0..1
						// reference that the deployment itself holds.
						destPropertyDescriptor.LowerMultiplicity = 1;
						destPropertyDescriptor.UpperMultiplicity = 1;
						destPropertyDescriptor.LifeCycleStatus = "valid";
						
				}
                return _typeDescriptor;
            }
        }
    }
}
