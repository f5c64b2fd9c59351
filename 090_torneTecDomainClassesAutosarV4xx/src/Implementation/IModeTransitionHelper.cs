/*
 * Creates the metadata descriptor for the IModeTransition interface on first access, caches it,
 * and returns that one instance to every caller. Besides its names and description, the descriptor
 * lists nine realized interfaces, itself included, and two optional reference properties for the
 * entered and exited modes. Both properties are typed by the descriptor from
 * IModeDeclarationObjectRefHelper. The first read also makes each helper it touches build its own
 * descriptor if that has not happened yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This is the helper class for the CIL interface IModeTransition. 
    /// </summary>
    public class IModeTransitionHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor builds the descriptor; after that it always
        /// holds the same object.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
            	if (_typeDescriptor == null)
            	{
            		// The field is assigned before the lists are filled, so the self-reference
            		// just below resolves to this object rather than re-entering the build.
            		_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IModeTransition))
                                                {
                                                  XsdName = "IModeTransition", 
                                                  QualifiedName = "ModeTransition", 
                                                  Description = "This meta-class represents the ability to describe possible ModeTransitions in the context of a ModeDeclarationGroup.", 
                                                  IsInterface = true, 
                                                  LifeCycleStatus = "valid"
                                                };
            		_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The realized interfaces are added one by one in this order, each descriptor
					// taken from its helper's TypeDescriptor property.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
            		IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "EnteredModeRef";
                    pd.XsdName = "ENTERED-MODE-REF";
                    pd.QualifiedName = "ModeTransition.enteredMode";
                    pd.Description = "This represents the entered model of the ModeTransition.";
                    // Entered and exited modes are both typed by the descriptor from
                    // IModeDeclarationObjectRefHelper; the two blocks differ only in their names
                    // and descriptions.
                    pd.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
                    // Both mode references are optional singles (0..1), so a transition described
                    // by this metadata may lack either end.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ExitedModeRef";
                    pd.XsdName = "EXITED-MODE-REF";
                    pd.QualifiedName = "ModeTransition.exitedMode";
                    pd.Description = "This represents the exited mode of the ModeTransition";
                    pd.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
            	}
            	return _typeDescriptor;
            }
        }
    }
}
