/*
 * Provides reflection support for StreamFilterMacAddress: a type descriptor created on first use
 * and shared, plus access to MacAddress and MacAddressMask by name. Get and set ask the base class
 * first. They then try the two local names in order and signal not-found or false when nothing
 * matches. The two property entries in the descriptor are taken by name from the interface's
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation of the class StreamFilterMacAddress.
    /// </summary>
    public partial class StreamFilterMacAddress
    {
        #region Fields
        /// <summary>
        /// Null until TypeDescriptor is first read, then the same object for every instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the type descriptor for this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Entered only once, so each collection below is filled a single time.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StreamFilterMacAddress));
                    _typeDescriptor.XsdName = @"STREAM-FILTER-MAC-ADDRESS";
                    _typeDescriptor.QualifiedName = @"StreamFilterMACAddress";
                    _typeDescriptor.Description = @"Configuration of filter rules on the DataLink layer [LifeCycleStatus = CANDIDATE!!!]";
                    // Refers to AutosarObject's descriptor, in line with the C# base class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IStreamFilterMacAddressHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterMacAddressHelper.TypeDescriptor.PropertyDescriptors[@"MacAddress"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterMacAddressHelper.TypeDescriptor.PropertyDescriptors[@"MacAddressMask"]);
                }

                return _typeDescriptor;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        /// <returns>The TypeDescriptor for this instance.</returns>
        public override ITypeDescriptor GetTypeDescriptor ()
        {
            return TypeDescriptor;
        }

        /// <inheritdoc />
        public override object GetPropertyValue (string propertyName, ref bool found)
        {
            // The base class answers first. If it knows the name, its value is returned with found
            // as it set it.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // The check is ordinal and case-sensitive. For example, "MacAddressMask" fails here,
            // passes the next test, and yields the mask.
            if (string.Equals(propertyName, @"MacAddress"))
            {
                found = true;
                return this.MacAddress;
            }

            if (string.Equals(propertyName, @"MacAddressMask"))
            {
                found = true;
                return this.MacAddressMask;
            }

            // No local name matched, so the property is reported as unknown.
            found = false;
            return null;
        }

        /// <inheritdoc />
        public override bool SetPropertyValue (string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (string.Equals(propertyName, @"MacAddress"))
            {
                // Through the as cast, non-string input becomes null. MacAddress is cleared
                // instead of rejected, and the method still returns true.
                this.MacAddress = value as string;
                return true;
            }

            if (string.Equals(propertyName, @"MacAddressMask"))
            {
                this.MacAddressMask = value as string;
                return true;
            }

            // False tells the caller that the name is known neither here nor in the base.
            return false;
        }
        #endregion
    }
}
