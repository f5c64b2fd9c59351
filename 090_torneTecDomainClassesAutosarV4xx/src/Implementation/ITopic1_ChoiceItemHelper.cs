/*
 * Builds and caches the descriptor for the ITopic1_ChoiceItem marker interface. It declares no
 * properties and realizes only itself and the base object interface. Its description lists the
 * same fourteen element types that ITopic1Helper accepts in ChoiceItems.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   
	/// <summary>
	/// Helper class for interface ITopic1_ChoiceItem. 
	/// </summary>
	public class ITopic1_ChoiceItemHelper
	{
			
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the type descriptor.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The descriptor is cached before the self-add, so that read returns this
					// instance instead of recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITopic1_ChoiceItem));
					_typeDescriptor.XsdName = "ITopic1_ChoiceItem";
					_typeDescriptor.QualifiedName = "ITopic1_ChoiceItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     MsrQueryP1     MsrQueryP2     MultiLanguageParagraph     MultiLanguageVerbatim     List     DefList     LabeledList     MlFormula     MlFigure     Note     TraceableText     StructuredReq     Table     TraceableTable";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 
					
					 _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
										
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// The descriptor is complete once the two realized interfaces are added, since no
				// properties follow.
				return _typeDescriptor;
			}
		}
	}
}
