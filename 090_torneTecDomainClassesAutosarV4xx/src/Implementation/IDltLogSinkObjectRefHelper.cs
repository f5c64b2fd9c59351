/*
 * Describes the reference type that points at a DltLogSink, built once and then cached. Its only
 * property, Dest, names the DltLogSink descriptor as its target, so the first read here also
 * builds that descriptor if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec;
    using torneTec.DomainClasses;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using DC = torneTec.DomainClasses;
    using AUTOSAR = torneTec.DomainClasses.Autosar.V4xx;

    public class IDltLogSinkObjectRefHelper
    {
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Reference check through object, so the build runs only while the cache is empty.
                // The field is set before filling so the self-reference below returns this
                // instance.
                if ((object)_typeDescriptor == null)
                {
                    _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDltLogSinkObjectRef));
                    _typeDescriptor.XsdName = "IDltLogSinkObjectRef";
                    _typeDescriptor.QualifiedName = "DltLogSinkRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DltLogSink";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors
                    {
                        // Dest is mandatory and single, with bounds 1 and 1, the only such
                        // property in these three descriptors. Unlike the channel and sink
                        // properties, it has no QualifiedName.
                        global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result = _typeDescriptor.PropertyDescriptors.AddNew();
                        result.Name = "Dest";
                        result.XsdName = "DEST";
                        result.Description = "Attribute DEST.";
                        // Reading IDltLogSinkHelper.TypeDescriptor here ties the reference to its
                        // target type and may build the sink descriptor on the spot.
                        result.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDltLogSinkHelper.TypeDescriptor);
                        result.LowerMultiplicity = 1;
                        result.UpperMultiplicity = 1;
                        result.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
