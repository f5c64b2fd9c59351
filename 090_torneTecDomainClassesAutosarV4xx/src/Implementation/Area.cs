/*
 * Area holds the attributes of one HTML image-map area. Most attributes are nullable strings.
 * Nohref and Shape are enums, and each has a separate presence flag. Every attribute can be
 * reached three ways: typed properties, the name-based GetPropertyValue/SetPropertyValue pair, and
 * XML attribute reading and writing. Both the name-based methods and the XML methods ask the
 * AutosarObject base first and only then handle Area's own names. Metadata comes from a static
 * TypeDescriptor that is built once and shared by all instances.
 */
using System.Xml;
using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Area
	/// <summary>
	/// This element specifies a region in an image map. Image maps enable authors to specify regions in an object (e.g. a graphic) and to assign a specific activity to each region (e.g. load a document, launch a program etc.). For more details refer to the specification of HTML.
	/// </summary>
	public class Area : AutosarObject, IArea
	{
		
		#region Fields
		
		/// <summary>
		/// The string attribute fields use null to mean "absent". WriteAttributesAsXml writes only
		/// the non-null ones, so an empty string is still written as an empty attribute.
		/// </summary>
		private string _accesskey;
		private string _alt;
		private string _class;
		private string _coords;
		private string _href;
		/// <summary>
		/// An enum cannot express "not set", so _hasNohref records whether _nohref holds an
		/// assigned value.
		/// </summary>
		private AreaEnumNohref _nohref;
		private bool _hasNohref;
		private string _onblur;
		private string _onclick;
		private string _ondblclick;
		private string _onfocus;
		private string _onkeydown;
		private string _onkeypress;
		private string _onkeyup;
		private string _onmousedown;
		private string _onmousemove;
		private string _onmouseout;
		private string _onmouseover;
		private string _onmouseup;
		/// <summary>
		/// _hasShape plays the same presence role for _shape as _hasNohref does for _nohref.
		/// </summary>
		private AreaEnumShape _shape;
		private bool _hasShape;
		private string _style;
		private string _tabindex;
		private string _title;
		#endregion
		
		#region Constructors
		/// <summary> Default constructor</summary>
		public Area()
			: base()
		{
		}
		
		/// <summary> Constructor </summary>
		/// <param name="parent">the parent element</param>
		public Area(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion
		
		#region Properties
		
		public string Accesskey
		{
			get { return _accesskey; }
			set { _accesskey = value; }
		}		
		
		public string Alt
		{
			get { return _alt; }
			set { _alt = value; }
		}		
		
		public string Class
		{
			get { return _class; }
			set { _class = value; }
		}		
		
		public string Coords
		{
			get { return _coords; }
			set { _coords = value; }
		}		
		
		public string Href
		{
			get { return _href; }
			set { _href = value; }
		}		
		
		/// <summary>
		/// The getter throws AutosarPropertyValueNotSetException until a value has been assigned,
		/// so callers must check HasNohref first. The setter always marks the value as present.
		/// </summary>
		public AreaEnumNohref Nohref
		{
			get {
				if (! HasNohref) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Area.Nohref' failed. A value must be assigned first.");
				}
				return _nohref; 
			}
			set { 
				_nohref = value; 
				HasNohref = true;
			}
		}
		
		/// <summary>
		/// Setting this to false hides the value without resetting _nohref. Setting it to true
		/// directly exposes whatever _nohref holds, which is the enum default if the value was
		/// never assigned.
		/// </summary>
		public bool HasNohref
		{
			get { return _hasNohref; }
			set { _hasNohref = value; }
		}		
		
		public string Onblur
		{
			get { return _onblur; }
			set { _onblur = value; }
		}		
		
		public string Onclick
		{
			get { return _onclick; }
			set { _onclick = value; }
		}		
		
		public string Ondblclick
		{
			get { return _ondblclick; }
			set { _ondblclick = value; }
		}		
		
		public string Onfocus
		{
			get { return _onfocus; }
			set { _onfocus = value; }
		}		
		
		public string Onkeydown
		{
			get { return _onkeydown; }
			set { _onkeydown = value; }
		}		
		
		public string Onkeypress
		{
			get { return _onkeypress; }
			set { _onkeypress = value; }
		}		
		
		public string Onkeyup
		{
			get { return _onkeyup; }
			set { _onkeyup = value; }
		}		
		
		public string Onmousedown
		{
			get { return _onmousedown; }
			set { _onmousedown = value; }
		}		
		
		public string Onmousemove
		{
			get { return _onmousemove; }
			set { _onmousemove = value; }
		}		
		
		public string Onmouseout
		{
			get { return _onmouseout; }
			set { _onmouseout = value; }
		}		
		
		public string Onmouseover
		{
			get { return _onmouseover; }
			set { _onmouseover = value; }
		}		
		
		public string Onmouseup
		{
			get { return _onmouseup; }
			set { _onmouseup = value; }
		}		
		
		/// <summary>
		/// Shape follows the same rules as Nohref: reading before assignment throws, and assigning
		/// sets HasShape.
		/// </summary>
		public AreaEnumShape Shape
		{
			get {
				if (! HasShape) {
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'Area.Shape' failed. A value must be assigned first.");
				}
				return _shape; 
			}
			set { 
				_shape = value; 
				HasShape = true;
			}
		}
		
		/// <summary>
		/// Like HasNohref, clearing this flag leaves _shape untouched, and a later true re-exposes
		/// the old value.
		/// </summary>
		public bool HasShape
		{
			get { return _hasShape; }
			set { _hasShape = value; }
		}		
		
		public string Style
		{
			get { return _style; }
			set { _style = value; }
		}		
		
		public string Tabindex
		{
			get { return _tabindex; }
			set { _tabindex = value; }
		}		
		
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}		
		#endregion
		
		#region Methods
		
		/// <summary>
		/// An object marked as deleted is skipped entirely, so the visitor never sees it. Otherwise
		/// the visitor is dispatched with Area as the generic type argument, together with the
		/// optional role.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if(IsDeleted)
			{
				return;
			}
			visitor.Visit<Area>(this, role);
		}
		#endregion
		
		#region TypeDescriptors
		
		/// <summary>
		/// This field caches the descriptor shared by all Area instances. It stays null until
		/// TypeDescriptor is first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// The descriptor is built lazily on the first read, and every later read returns the same
		/// cached object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new TypeDescriptor(typeof(Area));
					_typeDescriptor.XsdName = @"AREA";
					_typeDescriptor.QualifiedName = "Area";
					_typeDescriptor.Description = @"This element specifies a region in an image map. Image maps enable authors to specify regions in an object (e.g. a graphic) and to assign a specific activity to each region (e.g. load a document, launch a program etc.). For more details refer to the specification of HTML.";
					// Linking to AutosarObject's descriptor lets consumers walk up to the
					// inherited metadata.
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAreaHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are not created here. They are taken by name from the
					// IAreaHelper descriptor, so each name must exist there, and they are added in
					// the same order the attributes are written to XML.
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Accesskey"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Alt"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Class"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Coords"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Href"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Nohref"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onblur"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onclick"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Ondblclick"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onfocus"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onkeydown"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onkeypress"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onkeyup"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onmousedown"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onmousemove"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onmouseout"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onmouseover"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Onmouseup"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Shape"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Style"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Tabindex"]);
					_typeDescriptor.PropertyDescriptors.Add(IAreaHelper.TypeDescriptor.PropertyDescriptors["Title"]);
				}
				return _typeDescriptor; 
			}
		}
		
		/// <summary>
		/// Every instance returns the single static descriptor rather than one of its own.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion
		
		#region Get/Set property values
		
		/// <summary>
		/// Get the value of a property with specified property name. Since all public
		/// properties are encoded in the <see cref="T:IArea"/> interface, a property can
		/// only be found, if it is an attribute.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">True if a property with specified name was found, false otherwise.</param>
		/// <returns>The property's value if it was found; null otherwise.</returns>
		/// <remarks>If the property is not an attribute, it will not be found and
		/// therefore not returned.</remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// The base class is asked first, so an inherited property name is resolved there and
			// never reaches the switch below.
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return result;
			}
			switch (propertyName) {
				case "Accesskey":
				found = true;
				return Accesskey;
				case "Alt":
				found = true;
				return Alt;
				case "Class":
				found = true;
				return Class;
				case "Coords":
				found = true;
				return Coords;
				case "Href":
				found = true;
				return Href;
				// The name is reported as found even when no value is set. In that case null is
				// returned instead of calling the throwing getter. Example: on a new Area,
				// GetPropertyValue("Nohref", ref found) leaves found true and returns null.
				case "Nohref":
				found = true;
				if (HasNohref) {
					return Nohref;
				}
				return null;
				case "Onblur":
				found = true;
				return Onblur;
				case "Onclick":
				found = true;
				return Onclick;
				case "Ondblclick":
				found = true;
				return Ondblclick;
				case "Onfocus":
				found = true;
				return Onfocus;
				case "Onkeydown":
				found = true;
				return Onkeydown;
				case "Onkeypress":
				found = true;
				return Onkeypress;
				case "Onkeyup":
				found = true;
				return Onkeyup;
				case "Onmousedown":
				found = true;
				return Onmousedown;
				case "Onmousemove":
				found = true;
				return Onmousemove;
				case "Onmouseout":
				found = true;
				return Onmouseout;
				case "Onmouseover":
				found = true;
				return Onmouseover;
				case "Onmouseup":
				found = true;
				return Onmouseup;
				case "Shape":
				found = true;
				if (HasShape) {
					return Shape;
				}
				// Shape, like Nohref, returns null while unset instead of throwing.
				return null;
				case "Style":
				found = true;
				return Style;
				case "Tabindex":
				found = true;
				return Tabindex;
				case "Title":
				found = true;
				return Title;
			}
			// Names are matched exactly and case-sensitively, so "accesskey" or "ACCESSKEY" ends
			// up here with found false.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Set a specified property's value to a specified value. Since all public
		/// properties are encoded in the <see cref="T:IArea"/> interface, only an
		/// attribute can be found and set with this method.
		/// </summary>
		/// <param name="propertyName">The property that shall be set to a specific value.</param>
		/// <param name="value">The value for the specified property.</param>
		/// <returns>True if a value was assigned, false otherwise.</returns>
		/// <remarks>Only attributes can be set with the setter.</remarks>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Base properties take precedence here as well. A name the base accepts is never
			// handled by this switch.
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			switch (propertyName) {
				case "Accesskey":
				// Because of the 'as string' conversion, a non-string value silently becomes null
				// and clears the attribute, yet the method still returns true. Example:
				// SetPropertyValue("Alt", 5) leaves Alt null.
				Accesskey = value as string;
				return true;
				case "Alt":
				Alt = value as string;
				return true;
				case "Class":
				Class = value as string;
				return true;
				case "Coords":
				Coords = value as string;
				return true;
				case "Href":
				Href = value as string;
				return true;
				case "Nohref":
				// A null value only clears HasNohref and leaves the stored enum as it is. A
				// non-null value is unboxed by the cast, so an unrelated type such as a string
				// throws InvalidCastException.
				if (value == null) {
					HasNohref = false;
					return true;
				}
				Nohref = (AreaEnumNohref)value;
				return true;
				case "Onblur":
				Onblur = value as string;
				return true;
				case "Onclick":
				Onclick = value as string;
				return true;
				case "Ondblclick":
				Ondblclick = value as string;
				return true;
				case "Onfocus":
				Onfocus = value as string;
				return true;
				case "Onkeydown":
				Onkeydown = value as string;
				return true;
				case "Onkeypress":
				Onkeypress = value as string;
				return true;
				case "Onkeyup":
				Onkeyup = value as string;
				return true;
				case "Onmousedown":
				Onmousedown = value as string;
				return true;
				case "Onmousemove":
				Onmousemove = value as string;
				return true;
				case "Onmouseout":
				Onmouseout = value as string;
				return true;
				case "Onmouseover":
				Onmouseover = value as string;
				return true;
				case "Onmouseup":
				Onmouseup = value as string;
				return true;
				case "Shape":
				// Shape is handled like Nohref: null clears the flag, and any other value must
				// unbox to AreaEnumShape.
				if (value == null) {
					HasShape = false;
					return true;
				}
				Shape = (AreaEnumShape)value;
				return true;
				case "Style":
				Style = value as string;
				return true;
				case "Tabindex":
				Tabindex = value as string;
				return true;
				case "Title":
				Title = value as string;
				return true;
			}
			
			// Returning false tells the caller that neither the base nor Area recognised the name,
			// so nothing was assigned.
			return false;
		}
		#endregion
		
		#region Serialization
		
		/// <summary>
		/// Base attributes are written first, followed by Area's attributes in a fixed order. The
		/// attribute names are the uppercase XML names that ReadAttributesFromXml expects.
		/// </summary>
		public override void WriteAttributesAsXml(XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);
			// Optional
			if( this.Accesskey != null) {
				xmlWriter.WriteStartAttribute("ACCESSKEY");
				xmlWriter.WriteString(this.Accesskey);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Alt != null) {
				xmlWriter.WriteStartAttribute("ALT");
				xmlWriter.WriteString(this.Alt);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Class != null) {
				xmlWriter.WriteStartAttribute("CLASS");
				xmlWriter.WriteString(this.Class);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Coords != null) {
				xmlWriter.WriteStartAttribute("COORDS");
				xmlWriter.WriteString(this.Coords);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Href != null) {
				xmlWriter.WriteStartAttribute("HREF");
				xmlWriter.WriteString(this.Href);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.HasNohref) {
				xmlWriter.WriteStartAttribute("NOHREF");
				// Enum ToString writes the member name, or the number if the value matches no
				// defined member.
				xmlWriter.WriteString(this.Nohref.ToString());
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onblur != null) {
				xmlWriter.WriteStartAttribute("ONBLUR");
				xmlWriter.WriteString(this.Onblur);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onclick != null) {
				xmlWriter.WriteStartAttribute("ONCLICK");
				xmlWriter.WriteString(this.Onclick);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Ondblclick != null) {
				xmlWriter.WriteStartAttribute("ONDBLCLICK");
				xmlWriter.WriteString(this.Ondblclick);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onfocus != null) {
				xmlWriter.WriteStartAttribute("ONFOCUS");
				xmlWriter.WriteString(this.Onfocus);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onkeydown != null) {
				xmlWriter.WriteStartAttribute("ONKEYDOWN");
				xmlWriter.WriteString(this.Onkeydown);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onkeypress != null) {
				xmlWriter.WriteStartAttribute("ONKEYPRESS");
				xmlWriter.WriteString(this.Onkeypress);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onkeyup != null) {
				xmlWriter.WriteStartAttribute("ONKEYUP");
				xmlWriter.WriteString(this.Onkeyup);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onmousedown != null) {
				xmlWriter.WriteStartAttribute("ONMOUSEDOWN");
				xmlWriter.WriteString(this.Onmousedown);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onmousemove != null) {
				xmlWriter.WriteStartAttribute("ONMOUSEMOVE");
				xmlWriter.WriteString(this.Onmousemove);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onmouseout != null) {
				xmlWriter.WriteStartAttribute("ONMOUSEOUT");
				xmlWriter.WriteString(this.Onmouseout);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onmouseover != null) {
				xmlWriter.WriteStartAttribute("ONMOUSEOVER");
				xmlWriter.WriteString(this.Onmouseover);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Onmouseup != null) {
				xmlWriter.WriteStartAttribute("ONMOUSEUP");
				xmlWriter.WriteString(this.Onmouseup);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.HasShape) {
				xmlWriter.WriteStartAttribute("SHAPE");
				xmlWriter.WriteString(this.Shape.ToString());
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Style != null) {
				xmlWriter.WriteStartAttribute("STYLE");
				xmlWriter.WriteString(this.Style);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Tabindex != null) {
				xmlWriter.WriteStartAttribute("TABINDEX");
				xmlWriter.WriteString(this.Tabindex);
				xmlWriter.WriteEndAttribute();
			}
			// Optional
			if( this.Title != null) {
				xmlWriter.WriteStartAttribute("TITLE");
				xmlWriter.WriteString(this.Title);
				xmlWriter.WriteEndAttribute();
			}
		}
		
		/// <summary>
		/// The reader is expected to be positioned on one attribute, since LocalName and
		/// ReadContentAsString are taken from it. The base reads first, and unknown names fall
		/// through the switch unchanged.
		/// </summary>
		public override void ReadAttributesFromXml(XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);
			// Matching uses LocalName, so any namespace prefix on the attribute is ignored, and
			// names must be uppercase to match.
			switch (xmlReader.LocalName) {
				case "ACCESSKEY":
				this.Accesskey = xmlReader.ReadContentAsString();
				break;
				case "ALT":
				this.Alt = xmlReader.ReadContentAsString();
				break;
				case "CLASS":
				this.Class = xmlReader.ReadContentAsString();
				break;
				case "COORDS":
				this.Coords = xmlReader.ReadContentAsString();
				break;
				case "HREF":
				this.Href = xmlReader.ReadContentAsString();
				break;
				case "NOHREF": {
					AreaEnumNohref value;
					// Nohref is assigned, and so marked present, only when TryParseEnum succeeds.
					// Otherwise the property keeps its earlier state.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Nohref")) {
						this.Nohref = value;
					}
					break;
				}
				case "ONBLUR":
				this.Onblur = xmlReader.ReadContentAsString();
				break;
				case "ONCLICK":
				this.Onclick = xmlReader.ReadContentAsString();
				break;
				case "ONDBLCLICK":
				this.Ondblclick = xmlReader.ReadContentAsString();
				break;
				case "ONFOCUS":
				this.Onfocus = xmlReader.ReadContentAsString();
				break;
				case "ONKEYDOWN":
				this.Onkeydown = xmlReader.ReadContentAsString();
				break;
				case "ONKEYPRESS":
				this.Onkeypress = xmlReader.ReadContentAsString();
				break;
				case "ONKEYUP":
				this.Onkeyup = xmlReader.ReadContentAsString();
				break;
				case "ONMOUSEDOWN":
				this.Onmousedown = xmlReader.ReadContentAsString();
				break;
				case "ONMOUSEMOVE":
				this.Onmousemove = xmlReader.ReadContentAsString();
				break;
				case "ONMOUSEOUT":
				this.Onmouseout = xmlReader.ReadContentAsString();
				break;
				case "ONMOUSEOVER":
				this.Onmouseover = xmlReader.ReadContentAsString();
				break;
				case "ONMOUSEUP":
				this.Onmouseup = xmlReader.ReadContentAsString();
				break;
				case "SHAPE": {
					AreaEnumShape value;
					// As with Nohref, a Shape value that fails to parse leaves Shape and HasShape
					// unchanged.
					if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString(), out value, this, "Shape")) {
						this.Shape = value;
					}
					break;
				}
				case "STYLE":
				this.Style = xmlReader.ReadContentAsString();
				break;
				case "TABINDEX":
				this.Tabindex = xmlReader.ReadContentAsString();
				break;
				case "TITLE":
				this.Title = xmlReader.ReadContentAsString();
				break;
			}
		}
		#endregion
	}
	#endregion
}
