/*
 * Builds, on the first read, one shared metadata descriptor for the IGraphic interface and keeps
 * it in a static field for every later read. The getter creates the descriptor and sets its XML
 * name (IGraphic) and model name (Graphic). It then lists the interfaces it realizes, taking their
 * descriptors from other helpers, and appends one property descriptor for each graphic attribute.
 * Every property is an optional single value with status valid, and none is given a value type
 * descriptor here. Callers use only TypeDescriptor; the class holds no other state.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class represents an artifact containing the image to be inserted in the document
	/// </summary>
	public class IGraphicHelper
	{
		#region OMG Type: Graphic
		/// <summary>
		/// Gets the TypeDescriptor which describe this element.
		/// The TypeDescriptor can be used to get informations of this element the Attributes, ...
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// The static field starts as null, so the first get does all of the building and each
		/// later get returns that same instance. This class never rebuilds or resets it.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Null is the only marker for "not built yet". Once the field is set, the whole
				// block below is skipped.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IGraphic));
					_typeDescriptor.XsdName = "IGraphic";
					_typeDescriptor.QualifiedName = "Graphic";
					_typeDescriptor.Description = "This class represents an artifact containing the image to be inserted in the document";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Adds the descriptor to its own realized-interface list. The list then holds
					// the Graphic descriptor itself, followed by the engineering-object and
					// AUTOSAR-object descriptors, in that order.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reads another helper's getter, which may build that helper's descriptor at
					// this moment if nothing has read it yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEngineeringObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// AddNew both creates an entry and appends it to PropertyDescriptors, so
					// properties appear in the list in the order of these blocks. The local
					// variable is used only to fill in the new entry.
					IPropertyDescriptor propdescr_EditHeight = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_EditHeight.Name = "EditHeight";
					// Each property carries three names: XsdName is the upper-case, hyphenated XML
					// element name, Name is the C# property name, and QualifiedName is "Graphic."
					// followed by the lower camel case model attribute.
					propdescr_EditHeight.XsdName = "EDIT-HEIGHT";
					propdescr_EditHeight.QualifiedName = "Graphic.editHeight";
					propdescr_EditHeight.Description = @"Specifies the height of the graphic when it is displayed in an editor. The unit can be added to the number in the string. Possible units are: cm, mm, px, pt. The default unit is px.";
					// A lower bound of 0 and an upper bound of 1 make the attribute optional and
					// single-valued. A list attribute would carry an upper bound above 1.
					propdescr_EditHeight.LowerMultiplicity = 0;
					propdescr_EditHeight.UpperMultiplicity = 1;
					propdescr_EditHeight.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_EditWidth = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_EditWidth.Name = "EditWidth";
					propdescr_EditWidth.XsdName = "EDIT-WIDTH";
					propdescr_EditWidth.QualifiedName = "Graphic.editWidth";
					propdescr_EditWidth.Description = @"Specifies the width of the graphic when it is displayed in an editor. The unit can be added to the number in the string. Possible units are: cm, mm, px, pt. The default unit is px.";
					propdescr_EditWidth.LowerMultiplicity = 0;
					propdescr_EditWidth.UpperMultiplicity = 1;
					propdescr_EditWidth.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Editfit = _typeDescriptor.PropertyDescriptors.AddNew();
					// Name and XsdName here have no hyphen and no inner capital; they follow the
					// model name editfit, not the EDIT- pattern of the two blocks above.
					propdescr_Editfit.Name = "Editfit";
					propdescr_Editfit.XsdName = "EDITFIT";
					propdescr_Editfit.QualifiedName = "Graphic.editfit";
					propdescr_Editfit.Description = @"Specifies how the graphic shall be displayed in an editor. If the attribute is missing,";
					propdescr_Editfit.LowerMultiplicity = 0;
					propdescr_Editfit.UpperMultiplicity = 1;
					propdescr_Editfit.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Editscale = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Editscale.Name = "Editscale";
					propdescr_Editscale.XsdName = "EDITSCALE";
					propdescr_Editscale.QualifiedName = "Graphic.editscale";
					propdescr_Editscale.Description = @"Set the proportional scale when displayed in an editor.";
					propdescr_Editscale.LowerMultiplicity = 0;
					propdescr_Editscale.UpperMultiplicity = 1;
					propdescr_Editscale.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Filename = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Filename.Name = "Filename";
					propdescr_Filename.XsdName = "FILENAME";
					propdescr_Filename.QualifiedName = "Graphic.filename";
					propdescr_Filename.Description = @"Name of the file that should be displayed. This attribute is supported in CYREVIK FSX and kept in AUTOSAR in order to support cut and paste.";
					propdescr_Filename.LowerMultiplicity = 0;
					propdescr_Filename.UpperMultiplicity = 1;
					propdescr_Filename.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Fit = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Fit.Name = "Fit";
					propdescr_Fit.XsdName = "FIT";
					propdescr_Fit.QualifiedName = "Graphic.fit";
					// This is a verbatim string, so each doubled quote becomes one quote character
					// in the stored text. For example, ""AS-IS"" is stored as "AS-IS".
					propdescr_Fit.Description = @"It determines the way in which the graphic should be inserted. Enter the attribute value ""AS-IS"" , to insert a graphic in its original dimensions. The graphic is adapted, if it is too big for the space for which it was intended. Default is ""AS-IS""";
					propdescr_Fit.LowerMultiplicity = 0;
					propdescr_Fit.UpperMultiplicity = 1;
					propdescr_Fit.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Generator = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Generator.Name = "Generator";
					propdescr_Generator.XsdName = "GENERATOR";
					propdescr_Generator.QualifiedName = "Graphic.generator";
					propdescr_Generator.Description = @"This attribute specifies the generator which is used to generate the image. Use case is that when editing a documentation, a figure (to be delivered by the modeling tool) is inserted by the authoring tool as reference (this is the role of graphic). But the real figure maybe injected during document processing. To be able to recognize this situation, this attribute can be applied.";
					propdescr_Generator.LowerMultiplicity = 0;
					propdescr_Generator.UpperMultiplicity = 1;
					propdescr_Generator.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Height = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Height.Name = "Height";
					propdescr_Height.XsdName = "HEIGHT";
					propdescr_Height.QualifiedName = "Graphic.height";
					propdescr_Height.Description = @"Define the displayed height of the figure. The unit can be added to the number in the string. Possible units are: cm, mm, px, pt. The default unit is px.";
					propdescr_Height.LowerMultiplicity = 0;
					propdescr_Height.UpperMultiplicity = 1;
					propdescr_Height.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_HtmlFit = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_HtmlFit.Name = "HtmlFit";
					propdescr_HtmlFit.XsdName = "HTML-FIT";
					propdescr_HtmlFit.QualifiedName = "Graphic.htmlFit";
					propdescr_HtmlFit.Description = @"How to fit the graphic in an online media. Default is AS-IS.";
					propdescr_HtmlFit.LowerMultiplicity = 0;
					propdescr_HtmlFit.UpperMultiplicity = 1;
					propdescr_HtmlFit.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_HtmlHeight = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_HtmlHeight.Name = "HtmlHeight";
					propdescr_HtmlHeight.XsdName = "HTML-HEIGHT";
					propdescr_HtmlHeight.QualifiedName = "Graphic.htmlHeight";
					propdescr_HtmlHeight.Description = @"Specifies the height of the graphic when it is displayed online. The unit can be added to the number in the string. Possible units are: cm, mm, px, pt. The default unit is px.";
					propdescr_HtmlHeight.LowerMultiplicity = 0;
					propdescr_HtmlHeight.UpperMultiplicity = 1;
					propdescr_HtmlHeight.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_HtmlScale = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_HtmlScale.Name = "HtmlScale";
					propdescr_HtmlScale.XsdName = "HTML-SCALE";
					propdescr_HtmlScale.QualifiedName = "Graphic.htmlScale";
					propdescr_HtmlScale.Description = @"Set the proportional scale when displayed online.";
					propdescr_HtmlScale.LowerMultiplicity = 0;
					propdescr_HtmlScale.UpperMultiplicity = 1;
					propdescr_HtmlScale.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_HtmlWidth = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_HtmlWidth.Name = "HtmlWidth";
					propdescr_HtmlWidth.XsdName = "HTML-WIDTH";
					propdescr_HtmlWidth.QualifiedName = "Graphic.htmlWidth";
					propdescr_HtmlWidth.Description = @"Specifies the width of the graphic when it is displayed online. The unit can be added to the number in the string. Possible units are: cm, mm, px, pt. The default unit is px.";
					propdescr_HtmlWidth.LowerMultiplicity = 0;
					propdescr_HtmlWidth.UpperMultiplicity = 1;
					propdescr_HtmlWidth.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Notation = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Notation.Name = "Notation";
					propdescr_Notation.XsdName = "NOTATION";
					propdescr_Notation.QualifiedName = "Graphic.notation";
					propdescr_Notation.Description = @"This attribute captures the format used to represent the graphic.";
					propdescr_Notation.LowerMultiplicity = 0;
					propdescr_Notation.UpperMultiplicity = 1;
					propdescr_Notation.LifeCycleStatus = "valid";

					IPropertyDescriptor propdescr_Scale = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Scale.Name = "Scale";
					propdescr_Scale.XsdName = "SCALE";
					propdescr_Scale.QualifiedName = "Graphic.scale";
					propdescr_Scale.Description = @"In this element the dimensions of the graphic can be altered proportionally.";
					propdescr_Scale.LowerMultiplicity = 0;
					propdescr_Scale.UpperMultiplicity = 1;
					propdescr_Scale.LifeCycleStatus = "valid";

					// Width is the last property added and so ends the property list. Any
					// attribute added after this block will land at the end of
					// PropertyDescriptors.
					IPropertyDescriptor propdescr_Width = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr_Width.Name = "Width";
					propdescr_Width.XsdName = "WIDTH";
					propdescr_Width.QualifiedName = "Graphic.width";
					propdescr_Width.Description = @"Define the displayed width of the figure. The unit can be added to the number in the string. Possible units are: cm, mm, px, pt. The default unit is px.";
					propdescr_Width.LowerMultiplicity = 0;
					propdescr_Width.UpperMultiplicity = 1;
					propdescr_Width.LifeCycleStatus = "valid";

				}
				// Returns the cached instance on every call, whether it was built just now or
				// earlier.
				return _typeDescriptor;
			}
		}
		#endregion
	}
}
