/*
 * Builds the metadata descriptor for the INoSupervision interface once, on first request, and
 * caches it. The descriptor holds the interface's names, its description, the interfaces it
 * realizes and its two reference properties. The static TypeDescriptor getter creates and fills
 * the instance, stores it in a static field and returns that same object on every later call.
 * While it is built, the descriptors of several other helpers are read, and each of those is built
 * on its own first access.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	///   Helper class that contains all relevant property descriptors for modeling
	///   interface <see cref="INoSupervision"/>.
	/// </summary>
	/// <remarks> Defines explicitly that NO supervision shall be applied
	/// for a specific Supervised Entity instance. </remarks>
	public class INoSupervisionHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until TypeDescriptor is first read, then holds the single
		/// instance that every later read returns.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor; 

		/// <summary> 
		///   Provides the interface descriptor of the class
		///   <see cref="INoSupervision"/>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field has to be assigned before anything else. The self-reference added
					// below reads TypeDescriptor again, and that nested read finds the field
					// non-null and returns this half-built instance instead of recursing without
					// end.
					_typeDescriptor = new TypeDescriptor(typeof (INoSupervision));
					_typeDescriptor.XsdName = "INoSupervision";
					// QualifiedName drops the leading "I" that XsdName keeps.
					_typeDescriptor.QualifiedName = "NoSupervision";
					_typeDescriptor.Description = "Defines explicitly that NO supervision shall be applied for a specific Supervised Entity instance.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Both properties are optional and single-valued (lower 0, upper 1). Each
					// allows exactly one target type descriptor, and they are appended in the
					// order written here.
					var process = _typeDescriptor.PropertyDescriptors.AddNew();
     				process.Name="ProcessRef";
     				process.XsdName="PROCESS-REF";
     				process.QualifiedName="NoSupervision.process";
     				process.Description="Reference to the Process this NoSupervision applies to.";
					process.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
     				process.LowerMultiplicity=0;
     				process.UpperMultiplicity=1;
     				process.LifeCycleStatus="valid";
					var targetPhmSupervisedEntity = _typeDescriptor.PropertyDescriptors.AddNew();
     				targetPhmSupervisedEntity.Name="TargetPhmSupervisedEntityIref";
     				targetPhmSupervisedEntity.XsdName="TARGET-PHM-SUPERVISED-ENTITY-IREF";
     				targetPhmSupervisedEntity.QualifiedName="NoSupervision.targetPhmSupervisedEntity";
     				targetPhmSupervisedEntity.Description="Instance reference to the RPortPrototype which represents the Supervised Entity instance.";
					targetPhmSupervisedEntity.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
     				targetPhmSupervisedEntity.LowerMultiplicity=0;
     				targetPhmSupervisedEntity.UpperMultiplicity=1;
     				targetPhmSupervisedEntity.LifeCycleStatus="valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
