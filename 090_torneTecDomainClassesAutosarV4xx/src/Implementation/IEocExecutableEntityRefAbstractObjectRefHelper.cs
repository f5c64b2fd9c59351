using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Handles the Interface <see cref="IEocExecutableEntityRefAbstractObjectRef">IEocExecutableEntityRefAbstractObjectRef</see>.
    /// <para>
    /// In order to create a new instance of type <see cref="IEocExecutableEntityRefAbstractObjectRef">IEocExecutableEntityRefAbstractObjectRef</see> you may use the helper to access the type descriptors (meta information).
    /// </para>    
    /// <para>
    /// Interface for object reference. Valid target types are: 
    /// 	EocEventRef
    /// 	EocExecutableEntityRef
    /// 	EocExecutableEntityRefGroup
    /// </para>
    /// </summary>
    public class IEocExecutableEntityRefAbstractObjectRefHelper
    {
 		#region TypeDescriptor Declarations
		
		/// <summary>
		/// Built on first read and reused after that, the same as the other helpers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		///	Gets the type descriptor associated to the Interface <see cref="IEocExecutableEntityRefAbstractObjectRef">IEocExecutableEntityRefAbstractObjectRef</see>.
        ///	<para>
        /// Interface for object reference. Valid target types are: 
        ///		EocEventRef
        ///		EocExecutableEntityRef
        ///		EocExecutableEntityRefGroup
		/// </para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Not thread-guarded: concurrent first reads may each build a descriptor.
				if( _typeDescriptor == null )
				{
					#region TypeDescriptor-Creation
					// Assigned first so that the self-add under Realized Interfaces gets this
					// instance back rather than re-entering creation.
					_typeDescriptor = new TypeDescriptor(typeof(IEocExecutableEntityRefAbstractObjectRef));
					((TypeDescriptor)_typeDescriptor).XsdName = @"IEocExecutableEntityRefAbstractObjectRef";
					// The qualified name ends in "Ref" and has no "ObjectRef", unlike the type
					// name.
					_typeDescriptor.QualifiedName = @"EocExecutableEntityRefAbstractRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are: 
	EocEventRef
	EocExecutableEntityRef
	EocExecutableEntityRefGroup";

					_typeDescriptor.IsInterface = true;
				    // Life cycle status tag.
					_typeDescriptor.LifeCycleStatus = @"valid";
				
					#endregion
					
					#region Realized Interfaces
					
					// IEocExecutableEntityRefAbstractObjectRef: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IEocExecutableEntityRefAbstractObjectRefHelper.TypeDescriptor);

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
					// This descriptor has no QualifiedName; only Name and XsdName identify it.
					descriptor0.Description = @"Attribute DEST.";
						// The three target types match the list in the Description; a new target
						// kind has to be added both here and in the text.
						descriptor0.TypeDescriptors.Add( IEocEventRefHelper.TypeDescriptor);
						descriptor0.TypeDescriptors.Add( IEocExecutableEntityRefHelper.TypeDescriptor);
						descriptor0.TypeDescriptors.Add( IEocExecutableEntityRefGroupHelper.TypeDescriptor);
					// The 1..1 multiplicity means a reference always points at exactly one target.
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
