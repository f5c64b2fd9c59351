using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Handles the Interface <see cref="IEocExecutableEntityRefAbstract">IEocExecutableEntityRefAbstract</see>.
    /// <para>
    /// In order to create a new instance of type <see cref="IEocExecutableEntityRefAbstract">IEocExecutableEntityRefAbstract</see> you may use the helper to access the type descriptors (meta information).
    /// </para>    
    /// <para>
    /// This is the abstractions for Execution Order Constraint Executable Entity References (leaves) and Execution Order Constraint Executable Entity Reference Groups (composites).
    /// </para>
    /// </summary>
    public class IEocExecutableEntityRefAbstractHelper
    {
 		#region TypeDescriptor Declarations
		
		/// <summary>
		/// Holds the descriptor once built; it stays null until the first read of TypeDescriptor
		/// and is then reused for every later read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		///	Gets the type descriptor associated to the Interface <see cref="IEocExecutableEntityRefAbstract">IEocExecutableEntityRefAbstract</see>.
        ///	<para>
        /// This is the abstractions for Execution Order Constraint Executable Entity References (leaves) and Execution Order Constraint Executable Entity Reference Groups (composites).
		/// </para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy build with no lock: two threads reading at once can each build a
				// descriptor, and the last assignment wins.
				if( _typeDescriptor == null )
				{
					#region TypeDescriptor-Creation
					// The field is assigned before the realized interfaces are added, so the
					// self-reference below returns this same instance instead of recursing without
					// end.
					_typeDescriptor = new TypeDescriptor(typeof(IEocExecutableEntityRefAbstract));
					((TypeDescriptor)_typeDescriptor).XsdName = @"IEocExecutableEntityRefAbstract";
					// QualifiedName keeps the upper-case "EOC" form while XsdName uses the
					// interface name, so the two keys differ and must not be swapped.
					_typeDescriptor.QualifiedName = @"EOCExecutableEntityRefAbstract";
					_typeDescriptor.Description = @"This is the abstractions for Execution Order Constraint Executable Entity References (leaves) and Execution Order Constraint Executable Entity Reference Groups (composites).";

					_typeDescriptor.IsInterface = true;
				    // Life cycle status tag.
					_typeDescriptor.LifeCycleStatus = @"valid";
				
					#endregion
					
					#region Realized Interfaces
					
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
						
						
						
					// The DIRECT-SUCCESSOR-REFS list may be empty or hold any number of
					// references, from 0 to int.MaxValue.
					descriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor0.Name = @"DirectSuccessorRefs";
					descriptor0.XsdName = @"DIRECT-SUCCESSOR-REFS";
					descriptor0.QualifiedName = @"EOCExecutableEntityRefAbstract.directSuccessor";
					descriptor0.Description = @"The direct successor of an executable entity or a group of executable entities."; 
					// Each entry is an object reference whose DEST may be an event ref, a leaf ref
					// or a group ref.
					descriptor0.TypeDescriptors.Add( IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);
					descriptor0.LowerMultiplicity = 0;
					descriptor0.UpperMultiplicity = int.MaxValue;
					// Life cycle status tag.
					descriptor0.LifeCycleStatus = @"valid";
						
							
					#endregion
				}			
				return _typeDescriptor;
			}
		}
		#endregion
 	}
}
