/*
 * Builds, on first access, one shared descriptor of the IXfile interface. It records the
 * interface's schema and qualified names, its description, the interfaces it realizes and three
 * optional properties: Url, Tool and ToolVersion. The static field caches the result, so every
 * later read returns the same object. Descriptors of the realized interfaces and of the Url type
 * come from other helpers' TypeDescriptor getters, which are called while this one is being built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IXfileHelper
	{
		/// <summary>
		/// Cached descriptor: null until the getter first runs, then kept for the rest of the
		/// program's run, since nothing in this class clears it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Builds only when nothing is cached yet; every later call goes straight to the
				// return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else so that the getter calls below,
					// including the one on this same helper, see a non-null value and get this
					// partly built descriptor back instead of recursing without end.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IXfile));
					_typeDescriptor.XsdName = "IXfile";
					_typeDescriptor.QualifiedName = "Xfile";
					_typeDescriptor.Description = "This represents to reference an external file within a documentation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
		// TypeDescriptor IXfile.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IXfileHelper.TypeDescriptor);
		// TypeDescriptor ISingleLanguageReferrable.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageReferrableHelper.TypeDescriptor);
		// TypeDescriptor IReferrable.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
		// TypeDescriptor IAutosarReferrableObject.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
		// TypeDescriptor IAutosarObject.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		// PropertyDescriptor IXfile.Url  
					{
						// Each braced block asks AddNew for a property entry and fills it in; the
						// braces scope the local name item so the next block can reuse it.
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "Url";
						item.XsdName = "URL";
						item.QualifiedName = "Xfile.url";
						item.Description = "This represents the URL of the external file.";
		// TypeDescriptor IUrl.TypeDescriptor  
						item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IUrlHelper.TypeDescriptor);
						// Lower 0 and upper 1 make the property optional, with at most one value.
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXfile.Tool  
					{
						// Tool and ToolVersion add nothing to TypeDescriptors, unlike Url, which
						// is typed by the IUrl descriptor.
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "Tool";
						item.XsdName = "TOOL";
						item.QualifiedName = "Xfile.tool";
						item.Description = "This element describes the tool which was used to generate the corresponding Xfile . Kept as a string since no specific syntax can be provided to denote a tool.";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXfile.ToolVersion  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ToolVersion";
						item.XsdName = "TOOL-VERSION";
						item.QualifiedName = "Xfile.toolVersion";
						item.Description = "This element describes the tool version which was used to generate the corresponding xfile. Kept as a string, since no specific syntax can be specified.";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
				}
				// On the first call this is the descriptor just built; afterwards it is the cached
				// one.
				return _typeDescriptor;
			}
		}
	}
}
