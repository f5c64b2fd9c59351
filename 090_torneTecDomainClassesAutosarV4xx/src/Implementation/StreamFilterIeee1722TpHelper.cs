/*
 * Gives StreamFilterIeee1722Tp a lazily built, shared type descriptor and lets callers get and set
 * StreamId by name. Both GetPropertyValue and SetPropertyValue ask the base class first and only
 * then compare the name against StreamId, so a base property with the same name wins. The
 * descriptor is filled on the first read of TypeDescriptor, and GetTypeDescriptor hands that same
 * object to every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation of the class StreamFilterIeee1722Tp.
    /// </summary>
    public partial class StreamFilterIeee1722Tp
    {
        #region Fields
        /// <summary>
        /// Shared by all instances; it stays null until TypeDescriptor is first read.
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
                // The descriptor is built only once, so its collections hold exactly the entries
                // added below, and every later read returns the same object.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(StreamFilterIeee1722Tp));
                    _typeDescriptor.XsdName = @"STREAM-FILTER-IEEE-1722-TP";
                    _typeDescriptor.QualifiedName = @"StreamFilterIEEE1722Tp";
                    _typeDescriptor.Description = @"Configuration of filter rules for IP and TP. [LifeCycleStatus = CANDIDATE!!!]";
                    // Chains to AutosarObject's descriptor, matching the class's C# base type.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"candidate";

                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IStreamFilterIeee1722TpHelper.TypeDescriptor);
                    ((ICollection<ITypeDescriptor>)_typeDescriptor.RealizedInterfaceDescriptors).Add(IAutosarObjectHelper.TypeDescriptor);

                    ((ICollection<IPropertyDescriptor>)_typeDescriptor.PropertyDescriptors).Add(IStreamFilterIeee1722TpHelper.TypeDescriptor.PropertyDescriptors[@"StreamId"]);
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
            // The base class checks the name first and sets found itself. When it recognizes the
            // name, its result is returned unchanged.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // string.Equals here is ordinal and case-sensitive, so "streamId" does not match.
            if (string.Equals(propertyName, @"StreamId"))
            {
                found = true;
                return this.StreamId;
            }

            // No name matched, so the caller sees the property as unknown.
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

            if (string.Equals(propertyName, @"StreamId"))
            {
                // The as cast turns a non-string value into null, which clears StreamId through
                // the checked setter; the method still returns true. For example, passing 5 leaves
                // StreamId null.
                this.StreamId = value as string;
                return true;
            }

            return false;
        }
        #endregion
    }
}
