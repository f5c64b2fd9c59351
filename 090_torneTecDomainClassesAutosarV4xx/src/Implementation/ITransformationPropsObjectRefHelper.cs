/*
 * Lazily builds and caches the metadata descriptor for ITransformationPropsObjectRef, a reference
 * interface. Besides itself, it lists the object-ref, ref and object descriptors it realizes. It
 * defines one required DEST property that may point to any of three kinds of transformation props.
 * These three target descriptors are the same ones ITransformationPropsSetHelper lists for its
 * TRANSFORMATION-PROPSS items, so a reference can target any item that such a set can hold.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Class is a helper class for ITransformationPropsObjectRef.
    /// </summary>
    ///  <remarks>
    ///  <para>
    ///  <b>UML description:</b><br />Interface for object reference.<br />Valid target types are:<br />&nbsp;&nbsp;&nbsp;&nbsp;ApSomeipTransformationProps<br />&nbsp;&nbsp;&nbsp;&nbsp;SomeipTransformationProps<br />&nbsp;&nbsp;&nbsp;&nbsp;UserDefinedTransformationProps<br/><br/>
    ///  </para>
    ///  <para>
    ///  This element has been defined in <b>Autosar 4.0</b> 
    ///
    ///  </para>
    ///  </remarks>
    public class ITransformationPropsObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// The type descriptor instance for ITransformationPropsObjectRef.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so the self-entry added below reads the field and does not
                    // enter the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITransformationPropsObjectRef));
                    _typeDescriptor.XsdName = "ITransformationPropsObjectRef";
                    _typeDescriptor.QualifiedName = "TransformationPropsRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApSomeipTransformationProps     SomeipTransformationProps     UserDefinedTransformationProps";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
                    // Realizes the reference interfaces IAutosarObjectRef and IRef, not the
                    // referrable chain that the props descriptors themselves list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor); 
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor); 
					
                    // Attribute DEST *
                    IPropertyDescriptor newInstancePropertyDescriptorProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    newInstancePropertyDescriptorProperty0.Name = "Dest";
                    newInstancePropertyDescriptorProperty0.XsdName = "DEST";
                    // Adding three descriptors to one property marks DEST as a choice, so its
                    // target may be any one of these types.
                    newInstancePropertyDescriptorProperty0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IApSomeipTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISomeipTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUserDefinedTransformationPropsHelper.TypeDescriptor);
                    newInstancePropertyDescriptorProperty0.Description = "Attribute DEST.";
                    // Lower and upper are both 1, so DEST is required and single, unlike the
                    // optional properties defined in the other helpers.
                    newInstancePropertyDescriptorProperty0.LowerMultiplicity = 1;
                    newInstancePropertyDescriptorProperty0.UpperMultiplicity = 1;
                    newInstancePropertyDescriptorProperty0.LifeCycleStatus = "valid";
                }
                // Every read after the first returns the same instance, including DEST and its
                // three targets.
                return _typeDescriptor;
            }
        }
    }
}
