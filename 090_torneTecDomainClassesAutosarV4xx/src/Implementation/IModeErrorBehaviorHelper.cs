/*
 * Builds, on first read, one shared metadata descriptor for the IModeErrorBehavior interface,
 * recording its XSD and qualified names, the interface descriptors it realizes and two optional
 * properties. The TypeDescriptor getter creates the object, stores it in the static field and only
 * then fills it in, so every later read returns the same fully built instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeErrorBehaviorHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; from then on it holds the single descriptor
		/// that all callers share.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeErrorBehavior));
					_typeDescriptor.XsdName = "IModeErrorBehavior";
					_typeDescriptor.QualifiedName = "ModeErrorBehavior";
					_typeDescriptor.Description = "This represents the ability to define the error behavior in the context of mode handling.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// This re-enters the getter, but because the field was assigned above the
						// null check now fails, so it returns the half-built descriptor itself
						// rather than recursing without end; the type therefore lists itself among
						// its realized interfaces.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "DefaultModeRef";
						newElement.XsdName = "DEFAULT-MODE-REF";
						newElement.QualifiedName = "ModeErrorBehavior.defaultMode";
						newElement.Description = "This represents the ModeDeclaration that is considered the error mode in the context of the enclosing ModeDeclarationGroup.";
						{
							// Reading another helper's property builds that helper's descriptor on
							// first use, so descriptors are created on demand across helpers.
							newElement.TypeDescriptors.Add(IModeDeclarationObjectRefHelper.TypeDescriptor);
						}
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
					{
						// Unlike DefaultModeRef, no entry is added to TypeDescriptors for this
						// property here.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ErrorReactionPolicy";
						newElement.XsdName = "ERROR-REACTION-POLICY";
						newElement.QualifiedName = "ModeErrorBehavior.errorReactionPolicy";
						newElement.Description = "This represents the ability to define the policy in terms of which default model shall apply in case an error occurs.";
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
