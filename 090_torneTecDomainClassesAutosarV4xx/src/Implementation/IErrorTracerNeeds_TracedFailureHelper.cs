using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Handles the Interface <see cref="IErrorTracerNeeds_TracedFailure">IErrorTracerNeeds_TracedFailure</see>.
    /// <para>
    /// In order to create a new instance of type <see cref="IErrorTracerNeeds_TracedFailure">IErrorTracerNeeds_TracedFailure</see> you may use the helper to access the type descriptors (meta information).
    /// </para>    
    /// <para>
    /// Interface for the elements in a choice collection. Valid element types are: 
    /// 	DevelopmentError
    /// 	RuntimeError
    /// 	TransientFault
    /// </para>
    /// </summary>
    public class IErrorTracerNeeds_TracedFailureHelper
    {
 		#region TypeDescriptor Declarations
		
		/// <summary>
		/// Cached after the first build and shared by every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		///	Gets the type descriptor associated to the Interface <see cref="IErrorTracerNeeds_TracedFailure">IErrorTracerNeeds_TracedFailure</see>.
        ///	<para>
        /// Interface for the elements in a choice collection. Valid element types are: 
        ///		DevelopmentError
        ///		RuntimeError
        ///		TransientFault
		/// </para>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy creation with no lock; concurrent first reads may build it twice.
				if( _typeDescriptor == null )
				{
					#region TypeDescriptor-Creation
					// Assigned early so that the self-add under Realized Interfaces returns this
					// instance.
					_typeDescriptor = new TypeDescriptor(typeof(IErrorTracerNeeds_TracedFailure));
					((TypeDescriptor)_typeDescriptor).XsdName = @"IErrorTracerNeeds_TracedFailure";
					// Unlike the other helpers, the QualifiedName here is the interface name
					// itself.
					_typeDescriptor.QualifiedName = @"IErrorTracerNeeds_TracedFailure";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are: 
	DevelopmentError
	RuntimeError
	TransientFault";

					// The interface marks the allowed choices (DevelopmentError, RuntimeError,
					// TransientFault) and declares no properties of its own.
					_typeDescriptor.IsInterface = true;
				    // Life cycle status tag.
					_typeDescriptor.LifeCycleStatus = @"valid";
				
					#endregion
					
					#region Realized Interfaces
					
					// IErrorTracerNeeds_TracedFailure: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IErrorTracerNeeds_TracedFailureHelper.TypeDescriptor);

					// ITracedFailure: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( ITracedFailureHelper.TypeDescriptor);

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

					// IHasVariationPoint: Interface that is realized by this interface. 
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor); 
					
					#endregion
				}			
				return _typeDescriptor;
			}
		}
		#endregion
 	}
}
