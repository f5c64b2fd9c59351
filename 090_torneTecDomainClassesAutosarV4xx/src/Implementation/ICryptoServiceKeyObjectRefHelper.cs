/*
 * Builds and caches, on first read, the metadata descriptor for a reference to a crypto service
 * key. The descriptor is an interface that realizes the generic object-reference descriptors and
 * has one property, Dest, whose only allowed target is the ICryptoServiceKey descriptor. The first
 * read of this getter also builds the key descriptor if it does not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServiceKeyObjectRef implementation helper
    /// </summary> 
    public class ICryptoServiceKeyObjectRefHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Null until the first read, then shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceKeyObjectRef));
                    _typeDescriptor.XsdName = @"ICryptoServiceKeyObjectRef";
                    _typeDescriptor.QualifiedName = @"CryptoServiceKeyRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CryptoServiceKey";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already set at this point, so this nested read of the getter
                    // returns the half-built descriptor, and the reference type lists itself
                    // first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = @"Dest";
                    property1.XsdName = @"DEST";
                    property1.Description = @"Attribute DEST.";
                    // Reading the key helper here builds its descriptor if needed, so the two
                    // helpers can be read in either order.
                    property1.TypeDescriptors.Add(ICryptoServiceKeyHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest mandatory and single, unlike the
                    // optional 0..1 properties of the key. No qualified name is set for Dest.
                    property1.LowerMultiplicity = 1;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServiceKeyObjectRefHelper
}
