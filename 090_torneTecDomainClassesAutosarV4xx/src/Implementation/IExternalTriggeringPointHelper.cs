/*
 * Lazily builds and caches the descriptor for the IExternalTriggeringPoint interface. It lists
 * only itself and two ancestors as realized interfaces, then adds two optional properties. One is
 * Ident, marked as contributing to the object's identity. The other is a trigger instance
 * reference whose type comes from IExternalTriggeringPoint_TriggerIrefHelper, so reading this
 * descriptor also builds that one.
 */
#region Usings

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IExternalTriggeringPointHelper
	{
		/// <summary>
		/// Null until first read; afterwards the shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
				   // Set before filling, so the self-lookup below returns this object.
				   _typeDescriptor = new TypeDescriptor(typeof(IExternalTriggeringPoint));
				   _typeDescriptor.XsdName = "IExternalTriggeringPoint";
				   _typeDescriptor.QualifiedName = "ExternalTriggeringPoint";
				   _typeDescriptor.Description = "If a RunnableEntity owns an ExternalTriggeringPoint it is entitled to raise an ExternalTriggerOccurredEvent.";
				   _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The realized list is this descriptor itself, then IAutosarObject and
					// IHasVariationPoint. Identifiable and Referrable are absent, unlike the other
					// helpers in this set.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					IPropertyDescriptor PropertyDescriptor_Ident = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_Ident.Name = "Ident";
					PropertyDescriptor_Ident.XsdName = "IDENT";
					PropertyDescriptor_Ident.QualifiedName = "ExternalTriggeringPoint.ident";
					PropertyDescriptor_Ident.Description = "The aggregation in the role ident provides the ability to make the ExternalTriggeringPoint identifiable. From the semantical point of view, the ExternalTriggeringPoint is considered a first-class Identifiable and therefore the aggregation in the role ident shall always exist (until it may be possible to let ModeAccessPoint directly inherit from Identifiable).";
					PropertyDescriptor_Ident.TypeDescriptors.Add(IExternalTriggeringPointIdentHelper.TypeDescriptor);
					PropertyDescriptor_Ident.LowerMultiplicity = 0;
					PropertyDescriptor_Ident.UpperMultiplicity = 1;
					// Ident is the only one of the two properties flagged as an identity
					// contributor.
					PropertyDescriptor_Ident.IsIdentityContributor = true;
					PropertyDescriptor_Ident.LifeCycleStatus = "valid";
					IPropertyDescriptor PropertyDescriptor_Trigger = _typeDescriptor.PropertyDescriptors.AddNew();
					PropertyDescriptor_Trigger.Name = "TriggerIref";
					PropertyDescriptor_Trigger.XsdName = "TRIGGER-IREF";
					PropertyDescriptor_Trigger.QualifiedName = "ExternalTriggeringPoint.trigger";
					PropertyDescriptor_Trigger.Description = "The trigger taken for the ExternalTriggeringPoint.";
					// Reading this builds the nested trigger-instance-reference descriptor from
					// the next helper, if it was not built yet.
					PropertyDescriptor_Trigger.TypeDescriptors.Add(IExternalTriggeringPoint_TriggerIrefHelper.TypeDescriptor);
					PropertyDescriptor_Trigger.LowerMultiplicity = 0;
					PropertyDescriptor_Trigger.UpperMultiplicity = 1;
					PropertyDescriptor_Trigger.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
