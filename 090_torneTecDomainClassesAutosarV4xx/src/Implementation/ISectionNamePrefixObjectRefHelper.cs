/*
 * Builds the descriptor for a reference to a SectionNamePrefix on first read and caches it. The
 * reference is modeled as an interface that realizes itself and the generic reference and object
 * descriptors. Its single Dest property is typed by ISectionNamePrefixHelper's descriptor, so the
 * first read here also builds that descriptor and, through it, the one for its dependency
 * reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISectionNamePrefixObjectRefHelper
    {
        /// <summary>
        /// Null until the first read, afterwards the shared cached instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ISectionNamePrefixObjectRef));
                                _typeDescriptor.XsdName = "ISectionNamePrefixObjectRef";
            _typeDescriptor.QualifiedName = "SectionNamePrefixRef";
                _typeDescriptor.Description = "Interface for object reference. Valid target types are:     SectionNamePrefix";
                _typeDescriptor.IsInterface = true;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Returns without recursing only because the field was assigned on the line that
                // created the descriptor.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                #region PropertyDescriptors
// Dest is given no QualifiedName, while the properties of the non-reference helpers are given one.
IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
            propertyDescriptor.XsdName = "DEST";
            propertyDescriptor.Description = "Attribute DEST.";
            // Links this reference type to the descriptor of its target, building that descriptor
            // first if no one has read it yet.
            propertyDescriptor.TypeDescriptors.Add(ISectionNamePrefixHelper.TypeDescriptor);
            // Bounds of 1..1 mean every reference has exactly one destination.
            propertyDescriptor.LowerMultiplicity = 1;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
                #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
