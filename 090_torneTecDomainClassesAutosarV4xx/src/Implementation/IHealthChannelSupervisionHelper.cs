/*
 * Builds, once and on first request, a metadata descriptor for the health-channel-supervision
 * interface. The descriptor holds its XML and qualified names, its description, the interfaces it
 * realizes and one optional reference property. Other helpers' descriptors are pulled in through
 * their own TypeDescriptor getters, so reading this one can trigger construction of several
 * others.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// This element defines a health channel representing the status of a PhmSupervision.
  /// </summary>
    public class IHealthChannelSupervisionHelper
    {

        /// <summary>
        /// Stays null until the getter first runs; after that, every call returns the same
        /// instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// This element defines a health channel representing the status of a PhmSupervision.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			get { if(_typeDescriptor == null) {
		  // The field is assigned before any realized interface is added, so the self-reference
		  // below finds it non-null and returns this partly built object instead of recursing
		  // without end.
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHealthChannelSupervision));
								_typeDescriptor.XsdName = @"IHealthChannelSupervision";
								_typeDescriptor.QualifiedName = @"HealthChannelSupervision";
								_typeDescriptor.Description = @"This element defines a health channel representing the status of a PhmSupervision.";
								_typeDescriptor.IsInterface =  true ;
								_typeDescriptor.LifeCycleStatus = "valid";
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelSupervisionHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHealthChannelHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"SupervisionRef";
						p.XsdName = @"SUPERVISION-REF";
						p.QualifiedName = @"HealthChannelSupervision.supervision";
						p.Description = @"Reference to the GlobalSupervision as source for the health channel.";
						p.TypeDescriptors.Add(IGlobalSupervisionObjectRefHelper.TypeDescriptor);
						// Lower 0 and upper 1 make the supervision reference optional, with at
						// most one occurrence.
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "valid";
						}
		}
		return _typeDescriptor; }
		}
	}
}
