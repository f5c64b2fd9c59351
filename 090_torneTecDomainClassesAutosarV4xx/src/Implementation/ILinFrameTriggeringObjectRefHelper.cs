/*
 * Builds, once per process, the metadata descriptor for the LIN frame-triggering reference
 * interface. It records the XSD and qualified names, the interfaces this type realizes, and a
 * single DEST property whose target type comes from ILinFrameTriggeringHelper. The static
 * TypeDescriptor getter creates the descriptor on its first read and caches it in a static field.
 * Every later read returns that same object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinFrameTriggeringObjectRefHelper
    {


        /// <summary>
        /// Holds the built descriptor. It stays null until TypeDescriptor is first read and is
        /// never reset afterwards.
        /// </summary>
        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinFrameTriggeringObjectRef type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any member is filled in. As a result, the
                    // nested reads of TypeDescriptor below return this same, partly filled object
                    // instead of starting a new build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinFrameTriggeringObjectRef));
                    _typeDescriptor.XsdName = "ILinFrameTriggeringObjectRef";
                    _typeDescriptor.QualifiedName = "LinFrameTriggeringRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     LinFrameTriggering";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads TypeDescriptor from inside its own getter. Because the field is
                    // already set, the descriptor adds itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region PropertyDescriptors
                    var dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = @"Dest";
                    dest.XsdName = @"DEST";
                    dest.Description = @"Attribute DEST.";
                    dest.TypeDescriptors.Add(ILinFrameTriggeringHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make DEST exactly one reference. Unlike
                    // the properties in the other helpers, it is given no QualifiedName.
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                    #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
