/*
 * Adds reflection support to StreamFilterIpv4Address: a shared type descriptor built on first use,
 * and access to Ipv4Address and Ipv4AddressMask by name. GetPropertyValue and SetPropertyValue
 * defer to the base class first. They then compare the name against the two local properties in
 * order, and report not-found or false when neither matches. The descriptor's property list takes
 * its two entries by name from the interface's own descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation of the class StreamFilterIpv4Address.
    /// </summary>
    public partial class StreamFilterIpv4Address
    {
        #region Fields
        /// <summary>
        /// Null until TypeDescriptor is first read, then shared by every instance.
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
                // Later reads skip this block, so the entries below are added exactly once.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StreamFilterIpv4Address));
                    _typeDescriptor.XsdName = @"STREAM-FILTER-IPV-4-ADDRESS";
                    _typeDescriptor.QualifiedName = @"StreamFilterIpv4Address";
                    _typeDescriptor.Description = @"IPv4 address range definition. [LifeCycleStatus = CANDIDATE!!!]";
                    // Links to AutosarObject's descriptor, matching the C# base class.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IStreamFilterIpv4AddressHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterIpv4AddressHelper.TypeDescriptor.PropertyDescriptors[@"Ipv4Address"]);
                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterIpv4AddressHelper.TypeDescriptor.PropertyDescriptors[@"Ipv4AddressMask"]);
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
            // Base properties are checked first. If the base recognizes the name, its value and
            // found flag are returned as they are.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // The match is ordinal and case-sensitive. For example, "Ipv4AddressMask" fails this
            // test, matches the next one, and returns the mask.
            if (string.Equals(propertyName, @"Ipv4Address"))
            {
                found = true;
                return this.Ipv4Address;
            }

            if (string.Equals(propertyName, @"Ipv4AddressMask"))
            {
                found = true;
                return this.Ipv4AddressMask;
            }

            // Neither local name matched, so the caller sees the name as unknown.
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

            if (string.Equals(propertyName, @"Ipv4Address"))
            {
                // The as cast turns non-string input into null. The address is then cleared rather
                // than rejected, and the method still reports success.
                this.Ipv4Address = value as string;
                return true;
            }

            if (string.Equals(propertyName, @"Ipv4AddressMask"))
            {
                this.Ipv4AddressMask = value as string;
                return true;
            }

            // False tells the caller that no property of this name exists here or in the base.
            return false;
        }
        #endregion
    }
}
