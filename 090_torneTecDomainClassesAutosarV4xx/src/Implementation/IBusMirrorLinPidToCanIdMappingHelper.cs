/*
 * Lazily builds and caches the metadata descriptor for the IBusMirrorLinPidToCanIdMapping
 * interface. The descriptor realizes only itself and the base object interface. It then declares
 * two property descriptors, RemappedCanId and SourceLinPidRef. For each property it records the
 * property name, the schema element name, the qualified name, the description, the multiplicity
 * bounds and the life-cycle status. Unlike the channel-mapping descriptors, this one sets no
 * recommended package.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Contains information about interface IBusMirrorLinPidToCanIdMapping.
    /// </summary>
    public class IBusMirrorLinPidToCanIdMappingHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor; after that it keeps the single built
        /// descriptor.
        /// </summary>
        static private ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored before the lists are filled, so the nested read of TypeDescriptor
                    // below returns this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IBusMirrorLinPidToCanIdMapping));

                    _typeDescriptor.XsdName = @"IBusMirrorLinPidToCanIdMapping";
                    _typeDescriptor.QualifiedName = @"BusMirrorLinPidToCanIdMapping";
                    _typeDescriptor.Description = @"This element defines a rule for remapping a single LIN Frame.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // The self-reference resolves to the instance being built, because the field
                    // is already non-null at this point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Each brace block obtains a fresh entry from AddNew and fills it. The
                        // braces keep each propertyDescriptor variable local, so both blocks can
                        // use the same name.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

                        propertyDescriptor.Name = @"RemappedCanId";
                        propertyDescriptor.XsdName = @"REMAPPED-CAN-ID";
                        propertyDescriptor.QualifiedName = @"BusMirrorLinPidToCanIdMapping.remappedCanId";
                        propertyDescriptor.Description = @"This attribute defines the CanId on the targetChannel.";
                        // The bounds 0 and 1 mark the value as optional, with at most one
                        // occurrence.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";

                    }
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();

                        propertyDescriptor.Name = @"SourceLinPidRef";
                        propertyDescriptor.XsdName = @"SOURCE-LIN-PID-REF";
                        propertyDescriptor.QualifiedName = @"BusMirrorLinPidToCanIdMapping.sourceLinPid";
                        propertyDescriptor.Description = @"This reference points to the sourceFrame with sourceCanId on the sourceChannel.";
                        // The only allowed type for this reference is the LIN frame-triggering
                        // reference descriptor. RemappedCanId above gets no entry in its
                        // TypeDescriptors list.
                        propertyDescriptor.TypeDescriptors.Add(ILinFrameTriggeringObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";

                    }
                }
                return _typeDescriptor;
            }
        }         

    }

}
