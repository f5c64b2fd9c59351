/*
 * Lazily builds and caches the descriptor for a reference to an FmAttributeDef. It realizes the
 * general object-reference descriptors. It declares one required property, Dest, whose allowed
 * type is the attribute definition descriptor from IFmAttributeDefHelper; reading it here runs
 * that helper's build if it has not run yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.ComponentModel;
	using System.Xml.Schema;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.V4xx;
	
	/// <summary>
	/// Interface for object reference. Valid target types are:
	///     FmAttributeDef
	/// </summary>
	public class IFmAttributeDefObjectRefHelper
	{
	   static ITypeDescriptor _typeDescriptor;
	
	   public static ITypeDescriptor TypeDescriptor
	   {
	      get
	      {
	            
	         if (_typeDescriptor == null)
	         {
	            _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFmAttributeDefObjectRef));
	            _typeDescriptor.XsdName = "IFmAttributeDefObjectRef";
	            _typeDescriptor.QualifiedName = "FmAttributeDefRef";
	            _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FmAttributeDef";
	            _typeDescriptor.IsInterface = true;
	            _typeDescriptor.LifeCycleStatus = "valid";
	            // This self-reference resolves to the field set just above, so it does not
	            // recurse.
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
	            _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	            IPropertyDescriptor aProp4 = _typeDescriptor.PropertyDescriptors.AddNew();
	            aProp4.Name = "Dest";
	            aProp4.XsdName = "DEST";
	            aProp4.Description = "Attribute DEST.";
	            aProp4.TypeDescriptors.Add(IFmAttributeDefHelper.TypeDescriptor);
	            // Lower and upper are both 1, so Dest must be present exactly once, unlike the
	            // optional 0..1 properties in the other descriptors.
	            aProp4.LowerMultiplicity = 1;
	            aProp4.UpperMultiplicity = 1;
	            aProp4.LifeCycleStatus = "valid";
	         }
	
	         return _typeDescriptor;
	      }
	   }
	}
}
