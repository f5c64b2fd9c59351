using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{     
	/// <summary>
	/// Defines methods for interface helper 'IPhmSupervisionObjectRefHelper'.
	/// </summary>
	public class IPhmSupervisionObjectRefHelper
	{

		/// <summary>
		/// Built once on first read of TypeDescriptor and then shared by every caller. The null
		/// check has no lock, so two threads racing on first use can each build a descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the 'IPhmSupervisionObjectRef' interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is assigned before the realized interfaces are added, which is why the
				// self-reference below returns this same instance rather than recursing without
				// end.
				if (_typeDescriptor == null)
				{
					// create the type descriptor for interface 'IPhmSupervisionObjectRef'
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPhmSupervisionObjectRef));
					_typeDescriptor.XsdName = "IPhmSupervisionObjectRef";
					_typeDescriptor.QualifiedName = "PhmSupervisionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     AliveSupervision     DeadlineSupervision     LogicalSupervision     NoCheckpointSupervision     NoSupervision";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region AddedRealizedInterfaces
					// add interface type descriptor for IPhmSupervisionObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// add interface type descriptor for IAutosarObjectRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					// add interface type descriptor for IRef
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					// add interface type descriptor for IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion
					// Attribute PhmSupervisionRef.dest
					IPropertyDescriptor propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					// Dest sets no QualifiedName, unlike the properties of the other helpers in
					// this namespace.
					propdescr.Name = "Dest";
					propdescr.XsdName = "DEST";
					propdescr.Description = "Attribute DEST.";
					// The five descriptors added here are the allowed reference targets, matching
					// the types listed in the description above.
					propdescr.TypeDescriptors.Add(IAliveSupervisionHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(IDeadlineSupervisionHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(ILogicalSupervisionHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(INoCheckpointSupervisionHelper.TypeDescriptor);
					propdescr.TypeDescriptors.Add(INoSupervisionHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make Dest required and single-valued.
					propdescr.LowerMultiplicity = 1;
					propdescr.UpperMultiplicity = 1;
					propdescr.LifeCycleStatus = "valid";
				}
				// Every later call returns the cached instance unchanged.
				return _typeDescriptor;
			}
		}
	}
}
