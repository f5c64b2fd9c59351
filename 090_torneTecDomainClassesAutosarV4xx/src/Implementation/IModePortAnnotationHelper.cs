/*
 * Lazily builds the shared descriptor for IModePortAnnotation, realizing itself,
 * IGeneralAnnotationHelper's descriptor and the common object base, and declaring one optional
 * reference to the annotated mode declaration group prototype. The descriptor is stored before it
 * is filled, so the self-reference returns this same object and later reads skip the build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModePortAnnotationHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModePortAnnotation));
					_typeDescriptor.XsdName = "IModePortAnnotation";
					_typeDescriptor.QualifiedName = "ModePortAnnotation";
					_typeDescriptor.Description = "Annotation to a port used for calibration regarding a certain ModeDeclarationGroupPrototype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// The field is already assigned, so this call returns the object being
						// built.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						// Reading IModeDeclarationGroupPrototypeObjectRefHelper's property builds
						// its descriptor on first use.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ModeGroupRef";
						newElement.XsdName = "MODE-GROUP-REF";
						newElement.QualifiedName = "ModePortAnnotation.modeGroup";
						newElement.Description = "The instance of annotated ModeDeclarationGroupPrototype.";
						{
							newElement.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						}
						// 0..1: the annotation may name no group prototype or exactly one.
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
