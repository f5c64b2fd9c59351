using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Handles the Interface <see cref="IEocExecutableEntityRef">IEocExecutableEntityRef</see>.
    /// <para>
    /// In order to create a new instance of type <see cref="IEocExecutableEntityRef">IEocExecutableEntityRef</see> you may use the helper to access the type descriptors (meta information).
    /// </para>    
    /// <para>
    /// This is used to define a reference to an ExecutableEntity If the ExecutionOrderConstraint is defined on VFB, System or ECU level, a reference to the SwComponentPrototype, via the ComponentInCompositionInstanceRef, the referenced ExecutableEntity belongs to, shall be provided as context information.
    /// </para>
    /// </summary>
    public class IEocExecutableEntityRefHelper
    {
 		#region TypeDescriptor Declarations
		
		/// <summary>
		/// Cached descriptor, built lazily by the getter below.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		///	Gets the type descriptor associated to the Interface <see cref="IEocExecutableEntityRef">IEocExecutableEntityRef</see>.
        ///	<para>
        /// This is used to define a reference to an ExecutableEntity If the ExecutionOrderConstraint is defined on VFB, System or ECU level, a reference to the SwComponentPrototype, via the ComponentInCompositionInstanceRef, the referenced ExecutableEntity belongs to, shall be provided as context information.
		/// </para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// There is no lock, so a race on the first read can build the descriptor twice.
				if( _typeDescriptor == null )
				{
					#region TypeDescriptor-Creation
					// Assigned early so that the self-reference among the realized interfaces
					// resolves without recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IEocExecutableEntityRef));
					((TypeDescriptor)_typeDescriptor).XsdName = @"IEocExecutableEntityRef";
					_typeDescriptor.QualifiedName = @"EOCExecutableEntityRef";
					_typeDescriptor.Description = @"This is used to define a reference to an ExecutableEntity If the ExecutionOrderConstraint is defined on VFB, System or ECU level, a reference to the SwComponentPrototype, via the ComponentInCompositionInstanceRef, the referenced ExecutableEntity belongs to, shall be provided as context information.";

					_typeDescriptor.IsInterface = true;
				    // Life cycle status tag.
					_typeDescriptor.LifeCycleStatus = @"valid";
				
					#endregion
					
					#region Realized Interfaces
					
					// IEocExecutableEntityRef: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEocExecutableEntityRefHelper.TypeDescriptor);

					// IEocExecutableEntityRefAbstract: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEocExecutableEntityRefAbstractHelper.TypeDescriptor);

					// IIdentifiable: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor);

					// IMultilanguageReferrable: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor);

					// IReferrable: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor);

					// IAutosarReferrableObject: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor);

					// IAutosarObject: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					#endregion
					
					#region Properties

						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor0;
						
						
						
					descriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					// A BSW module instance (0..1), with the SW-C context in ComponentIref as the
					// other choice. The Description says ComponentIref is needed at VFB, System or
					// ECU level.
					descriptor0.Name = @"BswModuleInstanceRef";
					descriptor0.XsdName = @"BSW-MODULE-INSTANCE-REF";
					descriptor0.QualifiedName = @"EOCExecutableEntityRef.bswModuleInstance";
					descriptor0.Description = @"Specifies the BSW module instance the BSW module entity belongs to."; 
					descriptor0.TypeDescriptors.Add( IBswImplementationObjectRefHelper.TypeDescriptor);
					descriptor0.LowerMultiplicity = 0;
					descriptor0.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor0.LifeCycleStatus = @"valid";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor1;
						
						
						
					descriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor1.Name = @"ComponentIref";
					descriptor1.XsdName = @"COMPONENT-IREF";
					descriptor1.QualifiedName = @"EOCExecutableEntityRef.component";
					descriptor1.Description = @"This association references the specific instance of the SW-C prototype."; 
					descriptor1.TypeDescriptors.Add( IComponentInCompositionInstanceRefHelper.TypeDescriptor);
					// Optional in this metadata, even though the type description calls for it in
					// VFB, System and ECU level constraints.
					descriptor1.LowerMultiplicity = 0;
					descriptor1.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor1.LifeCycleStatus = @"valid";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor2;
						
						
						
					descriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor2.Name = @"ExecutableRef";
					descriptor2.XsdName = @"EXECUTABLE-REF";
					descriptor2.QualifiedName = @"EOCExecutableEntityRef.executable";
					descriptor2.Description = @"The ExecutableEntity whose execution order is restricted by the contraint."; 
					descriptor2.TypeDescriptors.Add( IExecutableEntityObjectRefHelper.TypeDescriptor);
					// Optional here (0..1), so a leaf ref may be described with no executable set.
					descriptor2.LowerMultiplicity = 0;
					descriptor2.UpperMultiplicity = 1;
					// Life cycle status tag.
					descriptor2.LifeCycleStatus = @"valid";
						
						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor3;
						
						
						
					descriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					// The leaf declares its own SuccessorRefs, and the group declares its own as
					// well; the two are separate descriptors with different qualified names.
					descriptor3.Name = @"SuccessorRefs";
					descriptor3.XsdName = @"SUCCESSOR-REFS";
					descriptor3.QualifiedName = @"EOCExecutableEntityRef.successor";
					descriptor3.Description = @"The logical successor of an executable entity or a group of executable entities."; 
					descriptor3.TypeDescriptors.Add( IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);
					descriptor3.LowerMultiplicity = 0;
					descriptor3.UpperMultiplicity = int.MaxValue;
					// Life cycle status tag.
					descriptor3.LifeCycleStatus = @"valid";
						
							
					#endregion
				}			
				return _typeDescriptor;
			}
		}
		#endregion
 	}
}
