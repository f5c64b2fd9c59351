using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Handles the Interface <see cref="IEocExecutableEntityRefGroupObjectRef">IEocExecutableEntityRefGroupObjectRef</see>.
    /// <para>
    /// In order to create a new instance of type <see cref="IEocExecutableEntityRefGroupObjectRef">IEocExecutableEntityRefGroupObjectRef</see> you may use the helper to access the type descriptors (meta information).
    /// </para>    
    /// <para>
    /// Interface for object reference. Valid target types are: 
    /// 	EocExecutableEntityRefGroup
    /// </para>
    /// </summary>
    public class IEocExecutableEntityRefGroupObjectRefHelper
    {
 		#region TypeDescriptor Declarations
		
		/// <summary>
		/// Built on first read and cached, with no locking.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		///	Gets the type descriptor associated to the Interface <see cref="IEocExecutableEntityRefGroupObjectRef">IEocExecutableEntityRefGroupObjectRef</see>.
        ///	<para>
        /// Interface for object reference. Valid target types are: 
        ///		EocExecutableEntityRefGroup
		/// </para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Concurrent first reads may build the descriptor twice, and the last one is kept.
				if( _typeDescriptor == null )
				{
					#region TypeDescriptor-Creation
					// Assigned before the self-add below so that the self-reference gets this
					// instance and does not recurse.
					_typeDescriptor = new TypeDescriptor(typeof(IEocExecutableEntityRefGroupObjectRef));
					((TypeDescriptor)_typeDescriptor).XsdName = @"IEocExecutableEntityRefGroupObjectRef";
					_typeDescriptor.QualifiedName = @"EocExecutableEntityRefGroupRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are: 
	EocExecutableEntityRefGroup";

					_typeDescriptor.IsInterface = true;
				    // Life cycle status tag.
					_typeDescriptor.LifeCycleStatus = @"valid";
				
					#endregion
					
					#region Realized Interfaces
					
					// IEocExecutableEntityRefGroupObjectRef: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEocExecutableEntityRefGroupObjectRefHelper.TypeDescriptor);

					// IAutosarObjectRef: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);

					// IRef: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor);

					// IAutosarObject: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					#endregion
					
					#region Properties

						
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor descriptor0;
						
						
						
					descriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					descriptor0.Name = @"Dest";
					descriptor0.XsdName = @"DEST";
					// Unlike the abstract ref, DEST here accepts only a group target.
					descriptor0.Description = @"Attribute DEST.";
						descriptor0.TypeDescriptors.Add( IEocExecutableEntityRefGroupHelper.TypeDescriptor);
					// The reference must point at exactly one group (1..1).
					descriptor0.LowerMultiplicity = 1;
					descriptor0.UpperMultiplicity = 1;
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
