/*
 * Builds and caches the descriptor of the ISwRecordLayoutGroupContent interface on first read. The
 * descriptor declares one unbounded choice property whose items may match any of three record
 * layout type descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    
    
    public class ISwRecordLayoutGroupContentHelper
    {
        
        /// <summary>
        /// Holds null until the first read of TypeDescriptor, then the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ISwRecordLayoutGroupContent));
                    _typeDescriptor.XsdName = "ISwRecordLayoutGroupContent";
                    _typeDescriptor.QualifiedName = "ISwRecordLayoutGroupContent";
                    _typeDescriptor.Description = "This is the contents of a RecordLayout which is inserted for every iteration. Note that since this is atpMixed, multiple properties can be inserted for each iteration.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is set by now, so this read returns the same partly built
                    // descriptor and the type lists itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwRecordLayoutGroupContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName are both "ChoiceItems", and no QualifiedName is set for
                    // this property.
                    propertyDescriptor.Name = "ChoiceItems";
                    propertyDescriptor.XsdName = "ChoiceItems";
                    propertyDescriptor.Description = "Direct choice collection. Valid element types are:     SwRecordLayoutObjectRef     SwRecordLayoutV     SwRecordLayoutGroup";
                    // Three type descriptors are attached to one property, so an item may match
                    // any of them. For example, a record layout group can appear inside another
                    // group's content.
                    propertyDescriptor.TypeDescriptors.Add(ISwRecordLayoutObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISwRecordLayoutVHelper.TypeDescriptor);
                    propertyDescriptor.TypeDescriptors.Add(ISwRecordLayoutGroupHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 0;
                    // A lower bound of 0 and an upper bound of int.MaxValue make the collection
                    // optional with no practical size limit.
                    propertyDescriptor.UpperMultiplicity = int.MaxValue;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
