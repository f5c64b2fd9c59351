/*
 * Builds on first read, and then caches, the descriptor for the interface of a transition between
 * two checkpoints. Besides its realized interfaces it defines two properties, SourceRef and
 * TargetRef. Each is an optional single value whose type descriptor comes from the supervision
 * checkpoint reference helper. The first read here therefore also builds that helper's descriptor
 * if needed.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICheckpointTransitionHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					// The descriptor is stored before being filled, so the self-reference at the
					// start of the realized-interface list returns this instance.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(ICheckpointTransition));
					typeDescriptor.XsdName = "ICheckpointTransition";
					typeDescriptor.QualifiedName = "CheckpointTransition";
					typeDescriptor.Description = "Defines one transition between two checkpoints.";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "SourceRef";
					iPropertyDescriptor.XsdName = "SOURCE-REF";
					iPropertyDescriptor.QualifiedName = "CheckpointTransition.source";
					iPropertyDescriptor.Description = "Reference to the source checkpoint for this transition.";
					// The allowed type is the supervision checkpoint reference descriptor;
					// TargetRef uses the same one.
					iPropertyDescriptor.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
					// Lower 0 and upper 1: the descriptor lets SourceRef be absent or present
					// once.
					iPropertyDescriptor.LowerMultiplicity = 0;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor iPropertyDescriptor2 = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor2.Name = "TargetRef";
					iPropertyDescriptor2.XsdName = "TARGET-REF";
					iPropertyDescriptor2.QualifiedName = "CheckpointTransition.target";
					iPropertyDescriptor2.Description = "Reference to the target checkpoint for this transition.";
					iPropertyDescriptor2.TypeDescriptors.Add(ISupervisionCheckpointObjectRefHelper.TypeDescriptor);
					// Same bounds as SourceRef, so the descriptor requires neither end.
					iPropertyDescriptor2.LowerMultiplicity = 0;
					iPropertyDescriptor2.UpperMultiplicity = 1;
					iPropertyDescriptor2.LifeCycleStatus = "valid";
					// Sets result so the first call returns the built descriptor; result is null
					// until here.
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}
