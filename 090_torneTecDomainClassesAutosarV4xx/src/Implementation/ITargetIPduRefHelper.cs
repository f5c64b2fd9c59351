/*
 * Builds once, then caches, the shared descriptor of the ITargetIPduRef interface. It lists its
 * own entry and the base object interface as realized, and adds two optional, single-valued
 * properties. Each property is typed by another helper's descriptor.
 */
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ITargetIPduRefHelper
	{
		#region Fields

		private static ITypeDescriptor _typeDescriptor;

		#endregion // Fields

        #region Properties

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{ 
				if (_typeDescriptor == null)
				{
					// Stored before the lists are filled, so the self-entry in the realized list
					// reads back this instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITargetIPduRef));
					_typeDescriptor.XsdName = @"ITargetIPduRef";
					_typeDescriptor.QualifiedName = @"TargetIPduRef";
					_typeDescriptor.Description = @"Target destination of the referencing mapping.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
			
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ITargetIPduRefHelper.TypeDescriptor);
					// Only two realized entries: this interface and the base object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			
					// Properties
					IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"DefaultValue";
					pd.XsdName = @"DEFAULT-VALUE";
					pd.QualifiedName = @"TargetIPduRef.defaultValue";
					pd.Description = @"If no I-Pdu has been received a default value will be distributed.";
					// The default value is typed by the mapping default-value helper's descriptor
					// and is 0..1. The description says it is distributed when no I-Pdu has been
					// received.
					pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduMappingDefaultValueHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					pd.Name = @"TargetIPduRefProperty";
					pd.XsdName = @"TARGET-I-PDU-REF--PROPERTY";
					pd.QualifiedName = @"TargetIPduRef.targetIPdu";
					pd.Description = @"IPdu Reference";
					// The target reference is typed by the I-Pdu triggering reference helper's
					// descriptor and may be absent (lower 0).
					pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPduTriggeringObjectRefHelper.TypeDescriptor);
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = @"valid";
			
				}
				return _typeDescriptor;
			}
		}
		#endregion // Properties

	}
}
