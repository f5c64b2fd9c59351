/*
 * Lazily builds the shared descriptor for ILogicAddressObjectRef, a reference whose Dest property
 * may point only at a LogicAddress. The first read stores the descriptor and lists four realized
 * interfaces, itself included. It then adds Dest with ILogicAddressHelper's descriptor as its sole
 * target type. Later reads return the stored instance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for object reference. Valid target types are:
    ///  LogicAddress
	/// </summary>
	public class ILogicAddressObjectRefHelper
	{
		#region type descriptor

        /// <summary>
        /// Null until the first read of TypeDescriptor, then the single shared instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
		/// [NotNull]
		/// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ILogicAddressObjectRef));
                    _typeDescriptor.XsdName = "ILogicAddressObjectRef";
                    // The qualified name is LogicAddressRef, which differs from the schema name by
                    // more than the leading I.
                    _typeDescriptor.QualifiedName = "LogicAddressRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     LogicAddress";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                  
                    // Self-reference that returns the partly built descriptor, because the field
                    // is already set.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILogicAddressObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                    property.Name = "Dest";
                    property.XsdName = "DEST";
                    property.Description = "Attribute DEST.";
                    // Reading ILogicAddressHelper.TypeDescriptor here builds that descriptor if it
                    // does not exist yet; it is the one type Dest may target.
                    property.TypeDescriptors.Add(ILogicAddressHelper.TypeDescriptor);
                    // Lower and upper bound 1: a reference has exactly one destination.
                    property.LowerMultiplicity = 1;
                    property.UpperMultiplicity = 1;
                    property.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

		#endregion
	}
}
