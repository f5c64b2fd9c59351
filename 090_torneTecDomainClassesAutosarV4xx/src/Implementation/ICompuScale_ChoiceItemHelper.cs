/*
 * Builds the descriptor for ICompuScale_ChoiceItem, the element interface of a choice collection,
 * on first read and caches it. It declares no properties and realizes only itself and the AUTOSAR
 * object descriptor. The valid element types appear only in its description text.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for the elements in a choice collection. Valid element types are:     CompuConst     CompuRationalCoeffs
	/// </summary>
	public class ICompuScale_ChoiceItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// As in the other descriptors, the field is set before the self-reference
					// below, so reading TypeDescriptor there does not re-enter construction.
					_typeDescriptor = new TypeDescriptor(typeof(ICompuScale_ChoiceItem));
					_typeDescriptor.XsdName = "ICompuScale_ChoiceItem";
					_typeDescriptor.QualifiedName = "ICompuScale_ChoiceItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     CompuConst     CompuRationalCoeffs";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
