/*
 * Lazily builds and caches one descriptor of the IXref interface, which describes a
 * cross-reference within documentation. The descriptor lists the interface itself and
 * IAutosarObject as realized interfaces. It also lists twelve properties that control how the
 * reference is resolved and rendered. Every property is optional and holds at most one value. Only
 * Label1 and ReferrableRef are typed through another helper's descriptor; the rest carry just
 * names, a description and multiplicity.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IXrefHelper
	{
		/// <summary>
		/// Cached descriptor, null until the first read of TypeDescriptor.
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
				// Builds only when nothing is cached yet; every later read skips to the return.
				if (_typeDescriptor == null)
				{
					// The field must be set before the RealizedInterfaceDescriptors calls. The
					// self-reference through IXrefHelper.TypeDescriptor then returns this same
					// object instead of re-entering the build and recursing without end.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IXref));
					_typeDescriptor.XsdName = "IXref";
					_typeDescriptor.QualifiedName = "Xref";
					_typeDescriptor.Description = "This represents a cross-reference within documentation.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
		// TypeDescriptor IXref.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IXrefHelper.TypeDescriptor);
		// TypeDescriptor IAutosarObject.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
		// PropertyDescriptor IXref.ResolutionPolicy  
					{
						// The ten Show and resolution entries add nothing to TypeDescriptors. The
						// defaults they mention, such as NO-SLOPPY here, exist only inside the
						// Description text; no property of the descriptor holds them as values.
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ResolutionPolicy";
						item.XsdName = "RESOLUTION-POLICY";
						item.QualifiedName = "Xref.resolutionPolicy";
						item.Description = "Indicates if the content of the xref element follow a dedicated resolution policy. The default is \"NO-SLOPPY\".";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowContent  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowContent";
						item.XsdName = "SHOW-CONTENT";
						item.QualifiedName = "Xref.showContent";
						item.Description = "Indicates if the content of the xref element shall be rendered. The default is \"NO-SHOW-CONTENT\".";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourceAliasName  
					{
						// This description ties its fallback to showResourceShortName, which is
						// described in its own entry further down.
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourceAliasName";
						item.XsdName = "SHOW-RESOURCE-ALIAS-NAME";
						item.QualifiedName = "Xref.showResourceAliasName";
						item.Description = "This indicates if the alias names of the referenced objects shall be rendered. This means this is some kind of backward searching: look whether there is an alias for the referenced object, if yes, print it. If there is more than one AliasNameSet, Xref might render all of those. If no alias is found and showResourceShortName is set to NoShowShortName, then the shortName of the reference target shall be displayed. By this showResourceAliasName is similar to showResourceShortName but shows the aliasName instead of the shortName. Default is NO-SHOW-ALIAS-NAME.";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourceCategory  
					{
						// Every entry sets lower 0 and upper 1, so none of these rendering options
						// is required.
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourceCategory";
						item.XsdName = "SHOW-RESOURCE-CATEGORY";
						item.QualifiedName = "Xref.showResourceCategory";
						item.Description = "Indicates if the category of the referenced resource shall be rendered. Default is \"NO-SHOW-CATEGORY\".";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourceLongName  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourceLongName";
						item.XsdName = "SHOW-RESOURCE-LONG-NAME";
						item.QualifiedName = "Xref.showResourceLongName";
						item.Description = "Indicates if the longName of the referenced resource shall be rendered. Default is \"SHOW-LONG-NAME\".";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourceNumber  
					{
						// The description text is stored as given, including the default it
						// quotes.
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourceNumber";
						item.XsdName = "SHOW-RESOURCE-NUMBER";
						item.QualifiedName = "Xref.showResourceNumber";
						item.Description = "Indicates if the Number of the referenced resource shall be shown. Default is \"SHOW--NUMBER\"";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourcePage  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourcePage";
						item.XsdName = "SHOW-RESOURCE-PAGE";
						item.QualifiedName = "Xref.showResourcePage";
						item.Description = "Indicates if the page number of the referenced resource shall be shown. Default is \"SHOW-PAGE\"";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourceShortName  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourceShortName";
						item.XsdName = "SHOW-RESOURCE-SHORT-NAME";
						item.QualifiedName = "Xref.showResourceShortName";
						item.Description = "Indicates if the shortJName of the referenced resource shall be shown. Default is \"SHOW-SHORT-NAME\"";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowResourceType  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowResourceType";
						item.XsdName = "SHOW-RESOURCE-TYPE";
						item.QualifiedName = "Xref.showResourceType";
						item.Description = "Indicates if the type of the referenced Resource shall be shown. Default is \"SHOW-TYPE\"";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ShowSee  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						item.Name = "ShowSee";
						item.XsdName = "SHOW-SEE";
						item.QualifiedName = "Xref.showSee";
						item.Description = "Indicates if the word \"see \" shall be shown before the reference. Default is \"NO-SHOW-SEE\". Note that this is there for compatibility reasons only.";
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.Label1  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						// Label1 is typed by the ISingleLanguageLongName descriptor, and its
						// XsdName puts a hyphen before the digit (LABEL-1).
						item.Name = "Label1";
						item.XsdName = "LABEL-1";
						item.QualifiedName = "Xref.label1";
						item.Description = "This allows to specify a replacement text which shall be rendered if showContent is selected.";
		// TypeDescriptor ISingleLanguageLongName.TypeDescriptor  
						item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageLongNameHelper.TypeDescriptor);
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
		// PropertyDescriptor IXref.ReferrableRef  
					{
						IPropertyDescriptor item = _typeDescriptor.PropertyDescriptors.AddNew();
						// Name and XsdName keep the Ref suffix, but QualifiedName is
						// Xref.referrable without it. Code that looks properties up by name must
						// use whichever of the strings it expects.
						item.Name = "ReferrableRef";
						item.XsdName = "REFERRABLE-REF";
						item.QualifiedName = "Xref.referrable";
						item.Description = "This establishes the reference in Autosar style";
		// TypeDescriptor IReferrableObjectRef.TypeDescriptor  
						item.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableObjectRefHelper.TypeDescriptor);
						item.LowerMultiplicity = 0;
						item.UpperMultiplicity = 1;
						item.LifeCycleStatus = "valid";
					}
				}
				// Returns the same instance on every call after the first.
				return _typeDescriptor;
			}
		}
	}
}
