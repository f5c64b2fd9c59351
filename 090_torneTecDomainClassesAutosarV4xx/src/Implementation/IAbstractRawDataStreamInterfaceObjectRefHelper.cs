/*
 * Lazily builds and caches the descriptor for the reference interface whose target is a
 * raw-data-stream interface. It realizes the general reference and object descriptors and defines
 * one required Dest property with four permitted target types. Like the other helpers, it assigns
 * the field before filling it, so its own self-reference ends at once.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractRawDataStreamInterfaceObjectRefHelper
	{	
        #region Fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractRawDataStreamInterfaceObjectRef));

					_typeDescriptor.XsdName = @"IAbstractRawDataStreamInterfaceObjectRef";
					_typeDescriptor.QualifiedName = @"AbstractRawDataStreamInterfaceRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     Ieee1722RawDataStreamConsumerInterface     Ieee1722RawDataStreamProducerInterface     RawDataStreamClientInterface     RawDataStreamServerInterface";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					#endregion

					#region PropertyDescriptors

						// Dest lists four target types, matching the four names in the description
						// above, and sets no QualifiedName.
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"Dest";
						pd.XsdName = @"DEST";
						pd.Description = @"Attribute DEST.";
						pd.TypeDescriptors.Add(IIeee1722RawDataStreamConsumerInterfaceHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IIeee1722RawDataStreamProducerInterfaceHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IRawDataStreamClientInterfaceHelper.TypeDescriptor);
						pd.TypeDescriptors.Add(IRawDataStreamServerInterfaceHelper.TypeDescriptor);
						// Multiplicity 1..1: exactly one target must be present.
						pd.LowerMultiplicity = 1;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
