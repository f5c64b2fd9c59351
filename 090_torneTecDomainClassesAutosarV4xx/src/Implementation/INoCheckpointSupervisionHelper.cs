/*
 * Lazily builds and caches the descriptor for INoCheckpointSupervision, which marks a set of
 * supervision checkpoints as excluded from supervision. It realizes the PHM supervision interface
 * and the identifiable and referrable interfaces beneath it. It defines one collection property
 * whose items are references to checkpoints.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml.Schema;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class INoCheckpointSupervisionHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(INoCheckpointSupervision))
					{
						XsdName = "INoCheckpointSupervision",
						QualifiedName = "NoCheckpointSupervision",
						Description = "Defines explicitly that NO supervision shall be applied for a set of SupervisionCheckpoints.",
						IsInterface = true,
        				LifeCycleStatus = "valid"
					};
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The realized interfaces start with the PHM supervision interface and end
					// with the base AUTOSAR object interface. Reading each one may first build
					// that helper's descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmSupervisionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					var checkpointRefsPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					checkpointRefsPropertyDescriptor.Name = "CheckpointRefs";
					checkpointRefsPropertyDescriptor.XsdName = "CHECKPOINT-REFS";
					checkpointRefsPropertyDescriptor.QualifiedName = "NoCheckpointSupervision.checkpoint";
					checkpointRefsPropertyDescriptor.Description = "Reference to the set of SupervisionCheckpoints which shall not be considered for any kind of supervision.";
					// The items are SupervisionCheckpoint references rather than the checkpoints
					// themselves, which matches the Refs ending of the property and XSD names.
					checkpointRefsPropertyDescriptor.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
					// Bounds 0 to int.MaxValue allow the list to be empty or to hold any number of
					// checkpoint references.
					checkpointRefsPropertyDescriptor.LowerMultiplicity = 0;
					checkpointRefsPropertyDescriptor.UpperMultiplicity = int.MaxValue;
					checkpointRefsPropertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
