/*
 * Builds and caches, on first read, the metadata descriptor for a reference to a crypto service
 * primitive. Its structure matches the crypto key reference: an interface that realizes the
 * object-reference, reference and base object descriptors, with one required Dest property. Here
 * Dest's only allowed target is the ICryptoServicePrimitive descriptor, which this getter builds
 * on first use if needed.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServicePrimitiveObjectRef implementation helper
    /// </summary> 
    public class ICryptoServicePrimitiveObjectRefHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Null until the first read, then the descriptor shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServicePrimitiveObjectRef));
                    _typeDescriptor.XsdName = @"ICryptoServicePrimitiveObjectRef";
                    _typeDescriptor.QualifiedName = @"CryptoServicePrimitiveRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CryptoServicePrimitive";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is set two lines above, so this nested read returns the half-built
                    // descriptor and the reference type lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = @"Dest";
                    property1.XsdName = @"DEST";
                    property1.Description = @"Attribute DEST.";
                    // Reading the primitive helper here builds its descriptor on first use, so
                    // this helper can be read before that one.
                    property1.TypeDescriptors.Add(ICryptoServicePrimitiveHelper.TypeDescriptor);
                    // With lower and upper both 1, a reference must carry exactly one Dest. As
                    // with the key reference, no qualified name is set for this property.
                    property1.LowerMultiplicity = 1;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServicePrimitiveObjectRefHelper
}
