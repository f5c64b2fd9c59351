/*
 * Builds and caches on first read the descriptor for IHwTypeObjectRef, a reference whose single
 * DEST attribute may point only to an HwType. The field is set before the lists are filled, so the
 * self-listing read of this same property returns the object under construction. After the
 * realized interfaces, one property descriptor is added whose type list holds the descriptor from
 * IHwTypeHelper. That links the two helpers: the first read here also builds the HwType descriptor
 * if it does not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Security.Permissions;
    using System.Xml.Schema;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
    using IEnumerable = System.Collections.IEnumerable;
    using IEnumerator = System.Collections.IEnumerator;

    /// <summary>
    /// Interface for object reference. Valid target types are:
    /// HwType
    /// </summary>
    public class IHwTypeObjectRefHelper
    {
        /// <summary>
        /// Gets the TypeDescriptor object which describes the structure/pattern of the class.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IHwTypeObjectRef));
                    _typeDescriptor.XsdName = "IHwTypeObjectRef";
                    _typeDescriptor.QualifiedName = "HwTypeRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     HwType";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid"; // LifeCycleStatus
                    // This self-entry returns the partly built object from the field set above,
                    // without starting a new build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHwTypeObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor property;
                    // AddNew supplies the property object that the next lines fill in.
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Dest";
                    property.XsdName = "DEST";
                    property.Description = "Attribute DEST.";
                    // This is the only allowed target type, and reading it may trigger the first
                    // build of the HwType descriptor.
                    property.TypeDescriptors.Add(IHwTypeHelper.TypeDescriptor);
                    // Lower and upper both set to 1 make DEST mandatory with exactly one target
                    // per reference.
                    property.LowerMultiplicity = 1;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";
                }
				return _typeDescriptor;
            }
        }
        
        #region Fields

        private static ITypeDescriptor _typeDescriptor;
        #endregion

    } // class IHwTypeObjectRefHelper
} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
