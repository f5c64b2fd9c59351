/*
 * Lazily builds and caches the descriptor for IDiagnosticControlDtcSettingClass. It realizes the
 * diagnostic service-class and common-element interfaces on top of the packageable, identifiable
 * and variation-point chain shared with the connection and contribution-set descriptors. It
 * declares a single optional property, ControlOptionRecordPresent.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDiagnosticControlDtcSettingClassHelper
	{
		static ITypeDescriptor _typeDescriptor;	

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor is null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticControlDtcSettingClass));
					_typeDescriptor.XsdName = "IDiagnosticControlDtcSettingClass";
					_typeDescriptor.QualifiedName = "DiagnosticControlDTCSettingClass";
					_typeDescriptor.Description = "This meta-class contains attributes shared by all instances of the \"Control DTC Setting\" diagnostic service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Twelve entries in all: this type's own descriptor first, then the
					// service-class and common-element descriptors, then the same nine base
					// descriptors, in the same order, as the connection and contribution-set
					// helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticControlDtcSettingClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// This is the only property here. Unlike every other property in these
					// descriptors, nothing is added to its TypeDescriptors list.
					IPropertyDescriptor _ControlOptionRecordPresent = _typeDescriptor.PropertyDescriptors.AddNew();
					_ControlOptionRecordPresent.Name = "ControlOptionRecordPresent";
					_ControlOptionRecordPresent.XsdName = "CONTROL-OPTION-RECORD-PRESENT";
					_ControlOptionRecordPresent.QualifiedName = "DiagnosticControlDTCSettingClass.controlOptionRecordPresent";
					_ControlOptionRecordPresent.Description = "This represents the decision whether the DTCSettingControlOptionRecord (see ISO 14229-1) is in general supported in the request message.";
					// With 0..1, the value may be left out entirely.
					_ControlOptionRecordPresent.LowerMultiplicity = 0;
					_ControlOptionRecordPresent.UpperMultiplicity = 1;
					_ControlOptionRecordPresent.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
