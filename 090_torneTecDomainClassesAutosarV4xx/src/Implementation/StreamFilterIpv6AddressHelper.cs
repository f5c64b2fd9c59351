/*
 * Adds reflection support to StreamFilterIpv6Address: a type descriptor that is built lazily and
 * shared, and access to Ipv6Address and Ipv6AddressMask by name. Each accessor lets the base class
 * answer first. It then tests the two local names in order and reports not-found or false when
 * neither fits. The descriptor copies both property entries by name from the interface's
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
    /// Implementation of the class StreamFilterIpv6Address.
    /// </summary>
    public partial class StreamFilterIpv6Address
    {
        #region Fields
        /// <summary>
        /// Empty until the first TypeDescriptor read, then reused by every instance.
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
                // Runs only on the first read, so each collection below receives its entries once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StreamFilterIpv6Address));
                    _typeDescriptor.XsdName = @"STREAM-FILTER-IPV-6-ADDRESS";
                    _typeDescriptor.QualifiedName = @"StreamFilterIpv6Address";
                    _typeDescriptor.Description = @"IPv6 address range definition. [LifeCycleStatus = CANDIDATE!!!]";
                    // Points at AutosarObject's descriptor, in step with the C# base class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IStreamFilterIpv6AddressHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterIpv6AddressHelper.TypeDescriptor.PropertyDescriptors[@"Ipv6Address"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterIpv6AddressHelper.TypeDescriptor.PropertyDescriptors[@"Ipv6AddressMask"]);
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
            // The base class is consulted first. A name it knows returns the base value with found
            // already set.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // The comparison is exact and case-sensitive. For example, "Ipv6AddressMask" misses
            // here, hits the next test, and returns the mask.
            if (string.Equals(propertyName, @"Ipv6Address"))
            {
                found = true;
                return this.Ipv6Address;
            }

            if (string.Equals(propertyName, @"Ipv6AddressMask"))
            {
                found = true;
                return this.Ipv6AddressMask;
            }

            // Neither name matched, so the caller learns that the property is unknown.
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

            if (string.Equals(propertyName, @"Ipv6Address"))
            {
                // A value that is not a string becomes null through the cast. The address is
                // cleared instead of rejected, and true is still returned.
                this.Ipv6Address = value as string;
                return true;
            }

            if (string.Equals(propertyName, @"Ipv6AddressMask"))
            {
                this.Ipv6AddressMask = value as string;
                return true;
            }

            // False means that neither this class nor the base has a property with this name.
            return false;
        }
        #endregion
    }
}
