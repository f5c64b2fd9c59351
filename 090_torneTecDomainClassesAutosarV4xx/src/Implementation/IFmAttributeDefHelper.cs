/*
 * Lazily builds and caches the descriptor for the IFmAttributeDef interface. It lists six realized
 * interface descriptors, its own first, then the identifiable, referrable and base object helpers.
 * It declares three optional single-valued properties: a default value and two limits. The limits
 * take their allowed type from ILimitValueHelper, so the first read here can also trigger that
 * helper's build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// This metaclass represents the ability to define attributes for a feature.
	/// </summary>
	public class IFmAttributeDefHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            // The field is set before any helper is read, so a re-entrant read of
	            // TypeDescriptor during this block returns the partly built descriptor.
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmAttributeDef));
	            _typeDescriptor.XsdName = "IFmAttributeDef";
	            _typeDescriptor.QualifiedName = "FMAttributeDef";
	            _typeDescriptor.Description = "This metaclass represents the ability to define attributes for a feature.";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            // Properties are added in the order DefaultValue, Max, Min, and that is the order
	            // they hold in PropertyDescriptors.
	            IPropertyDescriptor aProp5 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp5.Name = "DefaultValue";
	            aProp5.XsdName = "DEFAULT-VALUE";
	            aProp5.QualifiedName = "FMAttributeDef.defaultValue";
	            aProp5.Description = "This represents the default value of the attribute.";
	            aProp5.LowerMultiplicity = 0;
	            // Lower 0 and upper 1 make the value optional and single; unlike Max and Min, this
	            // property gets no type descriptor.
	            aProp5.UpperMultiplicity = 1;
	            aProp5.LifeCycleStatus = "valid";
	            IPropertyDescriptor aProp2 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp2.Name = "Max";
	            aProp2.XsdName = "MAX";
	            aProp2.QualifiedName = "FMAttributeDef.max";
	            aProp2.Description = "Maximum possible value for the value of this attribute";
	            // Max and Min both list ILimitValueHelper's descriptor as their one allowed type
	            // and share the same 0..1 multiplicity.
	            aProp2.TypeDescriptors.Add(ILimitValueHelper.TypeDescriptor);
	            aProp2.LowerMultiplicity = 0;
	            aProp2.UpperMultiplicity = 1;
	            aProp2.LifeCycleStatus = "valid";
	            IPropertyDescriptor aProp8 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp8.Name = "Min";
	            aProp8.XsdName = "MIN";
	            aProp8.QualifiedName = "FMAttributeDef.min";
	            aProp8.Description = "Minimum possible value for the value of this attribute";
	            aProp8.TypeDescriptors.Add(ILimitValueHelper.TypeDescriptor);
	            aProp8.LowerMultiplicity = 0;
	            aProp8.UpperMultiplicity = 1;
	            aProp8.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
