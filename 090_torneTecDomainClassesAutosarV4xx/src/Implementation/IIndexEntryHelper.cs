/*
 * Builds and caches the type descriptor for IIndexEntry on first read. The getter stores a new
 * descriptor, sets its names and realized interfaces, and adds one property, MixedContentItems.
 * That property accepts three element types, each taken from another helper's lazily built
 * descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for domain class IIndexEntry.
    /// </summary>
    /// <remarks>
    /// This class contains the type descriptor for the domain class IIndexEntry.
    /// </remarks>
    public class IIndexEntryHelper
    {
        #region Static fields
        #region DomainClass stuff

        /// <summary>
        /// Null until TypeDescriptor is first read; it then holds the single descriptor that every
        /// later read returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion
        #endregion

        #region Static properties
        #region DomainClass stuff

        /// <summary>
        /// the type descriptor.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before configuration so that the self-reference among
                    // the realized interfaces gets this instance back.
                    _typeDescriptor = new TypeDescriptor(typeof(IIndexEntry));
                    _typeDescriptor.XsdName = @"IIndexEntry";
                    // QualifiedName is set to the same string as XsdName here, including the
                    // leading I, unlike the other helpers in this group.
                    _typeDescriptor.QualifiedName = @"IIndexEntry";
                    _typeDescriptor.Description = "This class represents an index entry.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIndexEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // MixedContentItems reuses its Name as its XsdName and sets no QualifiedName,
                    // unlike the other property descriptors shown.
                    IPropertyDescriptor descriptorMixedContentItems = _typeDescriptor.PropertyDescriptors.AddNew();
                    descriptorMixedContentItems.Name = @"MixedContentItems";
                    descriptorMixedContentItems.XsdName = @"MixedContentItems";
                    descriptorMixedContentItems.Description = "Mixed content collection. Valid element types are:     SupscriptSupObject     SupscriptSubObject     StringObject";
                    // Three element types are registered, so items may be SupscriptSup,
                    // SupscriptSub or String objects, matching the list in the description.
                    descriptorMixedContentItems.TypeDescriptors.Add(ISupscriptSupObjectHelper.TypeDescriptor);
                    descriptorMixedContentItems.TypeDescriptors.Add(ISupscriptSubObjectHelper.TypeDescriptor);
                    descriptorMixedContentItems.TypeDescriptors.Add(IStringObjectHelper.TypeDescriptor);
                    descriptorMixedContentItems.LowerMultiplicity = 0;
                    // Lower 0 and upper Int32.MaxValue allow any number of mixed items, including
                    // none.
                    descriptorMixedContentItems.UpperMultiplicity = Int32.MaxValue;
                    descriptorMixedContentItems.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion
        #endregion
    }
}
