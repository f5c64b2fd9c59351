/*
 * Lazily builds and caches the metadata descriptor for IDltMessageObjectRef, a reference type
 * whose single Dest property targets the DltMessage descriptor. The getter builds it on first
 * read, and the builder stores the descriptor in the static field first, so its own self-reference
 * returns this object. Reading IDltMessageHelper.TypeDescriptor during the build may start that
 * helper's build as well.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// IDltMessageObjectRef represents the M2 meta element 'Dlt Message Object Ref'.
    /// </summary>
    public class IDltMessageObjectRefHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read; the same instance is returned afterwards.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the meta TypeDescriptor for IDltMessageObjectRef.
        /// </summary>
        /// <value> The TypeDescriptor for IDltMessageObjectRef.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                    _typeDescriptor = BuildTypeDescriptor();
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Initializes a new instance of the IDltMessageObjectRefHelper class.
        /// </summary>
        public IDltMessageObjectRefHelper()
            : base()
        {
        }

        private static ITypeDescriptor BuildTypeDescriptor()
        {
            TypeDescriptor thisTypeDescriptor = new TypeDescriptor(typeof(IDltMessageObjectRef));
            _typeDescriptor = thisTypeDescriptor;
            thisTypeDescriptor.XsdName = "IDltMessageObjectRef";
            // The qualified name drops the "Object" part of the interface name, unlike the XsdName
            // above.
            thisTypeDescriptor.QualifiedName = "DltMessageRef";
            thisTypeDescriptor.Description = "Interface for object reference. Valid target types are:     DltMessage";
            thisTypeDescriptor.IsInterface = true;
            thisTypeDescriptor.LifeCycleStatus = "valid";
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
            // Realizes the object-reference and plain reference descriptors rather than the
            // identifiable and referrable chain used by the element types.
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
            thisTypeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

            // PropertyDescriptors
            IPropertyDescriptor property1 = thisTypeDescriptor.PropertyDescriptors.AddNew();
            property1.Name = "Dest";
            property1.XsdName = "DEST";
            // Unlike the other properties shown, Dest gets no QualifiedName.
            property1.Description = "Attribute DEST.";
            property1.TypeDescriptors.Add(IDltMessageHelper.TypeDescriptor);
            // 1..1: exactly one destination is required, unlike the optional 0..1 and 0..n
            // properties of the element descriptors.
            property1.LowerMultiplicity = 1;
            property1.UpperMultiplicity = 1;
            property1.LifeCycleStatus = "valid";

            return thisTypeDescriptor;
        }

    }
}
