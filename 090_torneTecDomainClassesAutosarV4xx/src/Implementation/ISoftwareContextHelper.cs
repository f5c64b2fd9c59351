/*
 * Lazily builds and caches the descriptor for ISoftwareContext. It realizes only itself and
 * IAutosarObject, and has two optional single-valued properties, Input and State, neither of which
 * gets a TypeDescriptors entry. The cache field is set before the self-reference so that the first
 * read builds the descriptor once and later reads return that same instance.
 */
using System.CodeDom.Compiler;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Specifies the context of the software for this resource consumption.
	/// </summary>
	public class ISoftwareContextHelper
	{
		static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets type descriptor which represents type ISoftwareContext.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// This assignment has to come before the self-reference below. Otherwise that
					// call would enter this build again and recurse until the stack overflows.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISoftwareContext));

					_typeDescriptor.XsdName = "ISoftwareContext";
					_typeDescriptor.QualifiedName = "SoftwareContext";
					_typeDescriptor.Description = @"Specifies the context of the software for this resource consumption.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// The self-reference returns the object being filled, so the descriptor
					// appears in its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISoftwareContextHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Input is added first and State second, each with bounds of 0 to 1, so a
					// context may have neither, either or both of them.
					propertyDescriptor1.Name = "Input";
					propertyDescriptor1.XsdName = "INPUT";
					propertyDescriptor1.QualifiedName = "SoftwareContext.input";
					propertyDescriptor1.Description = @"Specifies the input vector which is used to provide the ExecutionTime.";
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = @"valid";

					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "State";
					propertyDescriptor2.XsdName = "STATE";
					propertyDescriptor2.QualifiedName = "SoftwareContext.state";
					// Both descriptions tie these values to an ExecutionTime, but no link to that
					// type is recorded here.
					propertyDescriptor2.Description = @"Specifies the state the software is in when the ExecutionTime is provided.";
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = @"valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
