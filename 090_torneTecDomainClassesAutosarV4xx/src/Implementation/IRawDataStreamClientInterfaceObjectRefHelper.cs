/*
 * Builds, on first read, the cached descriptor for a reference to a client-side raw data stream
 * interface. After itself it lists three reference base interfaces and adds one required Dest
 * property. Dest's element type is the descriptor from IRawDataStreamClientInterfaceHelper, so
 * reading this getter also builds that target descriptor.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRawDataStreamClientInterfaceObjectRefHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamClientInterfaceObjectRef));
						_typeDescriptor.XsdName = "IRawDataStreamClientInterfaceObjectRef";
						_typeDescriptor.QualifiedName = "RawDataStreamClientInterfaceRef";
						_typeDescriptor.Description = "Interface for object reference. Valid target types are:     RawDataStreamClientInterface";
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
						// The element type is the target interface's own descriptor, which ties
						// this reference type to what it may point at.
						destPropertyDescriptor.TypeDescriptors.Add(IRawDataStreamClientInterfaceHelper.TypeDescriptor);
						// A lower and upper multiplicity of 1 make Dest mandatory and
						// single-valued: every such reference has exactly one destination.
						destPropertyDescriptor.LowerMultiplicity = 1;
						destPropertyDescriptor.UpperMultiplicity = 1;
						destPropertyDescriptor.LifeCycleStatus = "valid";
						
				}
                return _typeDescriptor;
            }
        }
    }
}
