/*
 * Produces the descriptor for an ordered configurable LIN frame entry, lazily and once. The entry
 * pairs an optional frame reference with an optional Index. The getter creates the TypeDescriptor,
 * assigns it to the static field, and records the names and two realized interfaces. It then
 * appends the two property descriptors, FrameRef first and Index second, before returning the
 * cached value.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinOrderedConfigurableFrameHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinOrderedConfigurableFrame type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is filled before the later helper reads, so any path back into
                    // this getter sees a non-null value.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinOrderedConfigurableFrame));
                    _typeDescriptor.XsdName = "ILinOrderedConfigurableFrame";
                    _typeDescriptor.QualifiedName = "LinOrderedConfigurableFrame";
                    _typeDescriptor.Description = @"With the assignment of the index to a frame a mapping of Pids to Frames is possible. This element shall be used for the LIN 2.1 Assign-Frame-PID-Range command.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    #region PropertyDescriptors
                    // The local variable is named frame, but the property's Name and XsdName carry
                    // the Ref suffix, matching the reference type attached below.
                    var frame = _typeDescriptor.PropertyDescriptors.AddNew();
                    frame.Name = @"FrameRef";
                    frame.XsdName = @"FRAME-REF";
                    frame.QualifiedName = @"LinOrderedConfigurableFrame.frame";
                    frame.Description = @"Reference to a Frame that is processed by the slave node.";
                    // The target type is ILinFrameObjectRefHelper's reference descriptor, not a
                    // frame descriptor, so the property's type is a reference.
                    frame.TypeDescriptors.Add(ILinFrameObjectRefHelper.TypeDescriptor);
                    frame.LowerMultiplicity = 0;
                    frame.UpperMultiplicity = 1;
                    frame.LifeCycleStatus = "valid";
                    // Index has no attached type descriptor. Its description ties it to ordering
                    // the entries and assigning Pids.
                    var index = _typeDescriptor.PropertyDescriptors.AddNew();
                    index.Name = @"Index";
                    index.XsdName = @"INDEX";
                    index.QualifiedName = @"LinOrderedConfigurableFrame.index";
                    index.Description = @"This attribute is used to order the elements and allows an assignment of Pids to ConfigurableFrames that are defined in the slave.";
                    // The bounds are 0..1, as for FrameRef, so an entry may omit either value.
                    index.LowerMultiplicity = 0;
                    index.UpperMultiplicity = 1;
                    index.LifeCycleStatus = "valid";
                    #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
