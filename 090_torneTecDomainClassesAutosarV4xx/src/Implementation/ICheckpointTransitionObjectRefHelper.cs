/*
 * Builds on first read, and then caches, the descriptor for the reference interface whose only
 * valid target is a checkpoint transition. It realizes the reference interfaces and the base
 * object interface. It defines one required property, Dest, typed by the checkpoint transition
 * descriptor, so the first read builds that descriptor too if it is not built yet.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICheckpointTransitionObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				ITypeDescriptor result;
				if ((result = _typeDescriptor) == null)
				{
					// The field is set before setup, so the getter read in the realized-interface
					// list returns this instance.
					ITypeDescriptor typeDescriptor = _typeDescriptor = new TypeDescriptor(typeof(ICheckpointTransitionObjectRef));
					typeDescriptor.XsdName = "ICheckpointTransitionObjectRef";
					typeDescriptor.QualifiedName = "CheckpointTransitionRef";
					typeDescriptor.Description = "Interface for object reference. Valid target types are:     CheckpointTransition";
					typeDescriptor.IsInterface = true;
					typeDescriptor.LifeCycleStatus = "valid";
					typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptor = typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptor.Name = "Dest";
					iPropertyDescriptor.XsdName = "DEST";
					iPropertyDescriptor.Description = "Attribute DEST.";
					iPropertyDescriptor.TypeDescriptors.Add(ICheckpointTransitionHelper.TypeDescriptor);
					// Unlike SourceRef and TargetRef on the transition, Dest has lower and upper
					// bound 1, so exactly one target is required.
					iPropertyDescriptor.LowerMultiplicity = 1;
					iPropertyDescriptor.UpperMultiplicity = 1;
					iPropertyDescriptor.LifeCycleStatus = "valid";
					result = (_typeDescriptor = typeDescriptor);
				}
				return result;
			}
		}
	}
}
