/*
 * Builds, once and on first request, a metadata descriptor for the IMacSecLocalKayProps interface.
 * The descriptor lists its XML name, qualified model name, lifecycle status, the interfaces it
 * realizes and six property descriptors. The static getter checks a cached field, creates and
 * fills the descriptor on the first call, and returns that same object on every later call.
 * Filling it reads other helpers' TypeDescriptor getters, so the first call here can also start
 * their construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
	/// This meta-class represents the ability to qualify configuration parameters 
	/// of MACSec Entities (KaY).
    /// </summary>
    public class IMacSecLocalKayPropsHelper
    {
		/// <summary>
		/// Cache for the descriptor. It is null until TypeDescriptor is first read, and after that
		/// it keeps the built object for the rest of the process.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the TypeDecriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first call, when the cache is still null, runs the building block;
				// every later call skips straight to the return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything is filled in. That way the
					// self-reference a few steps below reads the cached object instead of entering
					// this branch again and recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMacSecLocalKayProps));
					_typeDescriptor.XsdName = "IMacSecLocalKayProps";
					_typeDescriptor.QualifiedName = "MacSecLocalKayProps";
					_typeDescriptor.Description = "Configuration of the MAC Security Key Agreement Entity (KaY).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Reading TypeDescriptor here finds the field already set and returns the
					// same, still partly built object, so the descriptor lists itself first among
					// its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecLocalKayPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "DestinationMacAddress";
						property.XsdName = "DESTINATION-MAC-ADDRESS";
						property.QualifiedName = "MacSecLocalKayProps.destinationMacAddress";
						property.Description = "This attribute defines the destination MAC Address that is used to calculate the ICV (Integrity Check Value). [LifeCycleStatus = CANDIDATE!!!]";
						// Bounds of 0..1 mark an optional single value, as they do for every entry
						// here except MkaParticipantRefs.
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "GlobalKayPropsRef";
						property.XsdName = "GLOBAL-KAY-PROPS-REF";
						property.QualifiedName = "MacSecLocalKayProps.globalKayProps";
						property.Description = "Reference to properties that are shared between MAC Security Key Agreement Entities. [LifeCycleStatus = CANDIDATE!!!]";
						// Reference properties carry the descriptor of their target reference
						// type; value entries such as the MAC addresses, priority and role add
						// none.
						property.TypeDescriptors.Add(IMacSecGlobalKayPropsObjectRefHelper.TypeDescriptor);
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "KeyServerPriority";
						property.XsdName = "KEY-SERVER-PRIORITY";
						property.QualifiedName = "MacSecLocalKayProps.keyServerPriority";
						property.Description = "This attribute defines the key-server priority. [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "MkaParticipantRefs";
						property.XsdName = "MKA-PARTICIPANT-REFS";
						property.QualifiedName = "MacSecLocalKayProps.mkaParticipant";
						property.Description = "Reference to MKA participant settings supported on the CouplingPort. [LifeCycleStatus = CANDIDATE!!!]";
						property.TypeDescriptors.Add(IMacSecKayParticipantObjectRefHelper.TypeDescriptor);
						property.LowerMultiplicity = 0;
						// With Int32.MaxValue as the upper bound, this reference can repeat any
						// number of times, and the lower bound of 0 also allows none.
						property.UpperMultiplicity = Int32.MaxValue;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Role";
						property.XsdName = "ROLE";
						property.QualifiedName = "MacSecLocalKayProps.role";
						property.Description = "Role of the MAC Security Key Agreement Entity [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "SourceMacAddress";
						property.XsdName = "SOURCE-MAC-ADDRESS";
						property.QualifiedName = "MacSecLocalKayProps.sourceMacAddress";
						property.Description = "This attribute defines the source MAC Address that is used to calculate the ICV (Integrity Check Value). [LifeCycleStatus = CANDIDATE!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "candidate";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
