/*
 * Produces, once per process, the metadata descriptor for IMap, an HTML-style image map. It has a
 * class and a name, a title, ten script-valued event handlers, a Style entry marked removed and a
 * required list of areas. The getter caches the descriptor in a static field, fills it on the
 * first call and hands back the same object afterwards. Every entry is an optional single value
 * except Areas, whose bounds run from one to Int32.MaxValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Image maps enable authors to specify regions of an image or object and assign a specific 
    /// action to each region (e.g., retrieve a document, run a program, etc.) When the region is 
    /// activated by the user, the action is executed. The class follows the html approach and is 
    /// intended to support interactive documents.
    /// </summary>
    public class IMapHelper
    {
		/// <summary>
		/// Static cache shared by all callers; the null check in the getter decides whether the
		/// build runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the TypeDecriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Guards the one-time build; once it completes, each read costs only this field
				// check.
				if (_typeDescriptor == null)
				{
					// The field must be set before the self-reference at the first realized
					// interface. Otherwise that getter call would find null and start another
					// build, recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMap));
					_typeDescriptor.XsdName = "IMap";
					_typeDescriptor.QualifiedName = "Map";
					_typeDescriptor.Description = "Image maps enable authors to specify regions of an image or object and assign a specific action to each region (e.g., retrieve a document, run a program, etc.) When the region is activated by the user, the action is executed. The class follows the html approach and is intended to support interactive documents.";
					_typeDescriptor.IsInterface = true;
					// Status "valid" applies to the type and to every property below except Style,
					// which is set to "removed".
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the object being built, which is already cached, so the descriptor
					// lists itself first among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMapHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// Name is the model-side property name and XsdName is the upper-case XML
						// name. QualifiedName joins the type's qualified name with a lower-camel
						// attribute name, for example "Map" and "class" give "Map.class".
						property.Name = "Class";
						property.XsdName = "CLASS";
						property.QualifiedName = "Map.class";
						// Per the description, several class names share one value separated by
						// white space, so this stays a single 0..1 entry rather than a list.
						property.Description = "This attribute assigns a class name or set of class names to an element. Any number of elements may be assigned the same class name or set of class names. Multiple class names shall be separated by white space characters. Class names are typically used to apply CSS formatting rules to an element.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// Optional 0..1 name; per its description, it serves HTML USEMAP linking
						// and is not needed by the model itself.
						property.Name = "Name";
						property.XsdName = "NAME";
						property.QualifiedName = "Map.name";
						property.Description = "This attribute assigns a name to the image map in the MAP element. This name can be used to be referenced in an HTML image through the attribute USEMAP. Although this is not actually necessary in the MSR model, it was inserted in order to support the MAPs which were created for HTML.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// The ten handler entries from Onclick to Onmouseup share one shape: an
						// optional single value with status valid and no type descriptor of its
						// own. Per their descriptions, each holds a script.
						property.Name = "Onclick";
						property.XsdName = "ONCLICK";
						property.QualifiedName = "Map.onclick";
						property.Description = "The ONCLICK-Event occurs, if the current element is clicked on. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// Double click is its own entry, independent of Onclick; each has its own
						// 0..1 bounds, so either, both or neither may be set.
						property.Name = "Ondblclick";
						property.XsdName = "ONDBLCLICK";
						property.QualifiedName = "Map.ondblclick";
						property.Description = "The ONDBLCLICK-Event occurs, if the current Event is \"double\" clicked-on. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// Three key entries follow: down, press and up. Per their descriptions,
						// press covers a press followed by a release.
						property.Name = "Onkeydown";
						property.XsdName = "ONKEYDOWN";
						property.QualifiedName = "Map.onkeydown";
						property.Description = "The ONKEYDOWN-Event occurs, if a button on the current element is pressed down. A script can be stored in this attribute to be performed in the event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Onkeypress";
						property.XsdName = "ONKEYPRESS";
						property.QualifiedName = "Map.onkeypress";
						property.Description = "The ONKEYPRESS-Event occurs, if a button on the current element is pressed down and released. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Onkeyup";
						property.XsdName = "ONKEYUP";
						property.QualifiedName = "Map.onkeyup";
						property.Description = "The ONKEYUP-Event occurs, if a button on the current element is released. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						// Five mouse entries follow, named in alphabetical order rather than in
						// the order the events happen.
						property.Name = "Onmousedown";
						property.XsdName = "ONMOUSEDOWN";
						property.QualifiedName = "Map.onmousedown";
						property.Description = "The ONMOUSEDOWN-Event occurs, if the mouse button used for clicking is held down on the current element. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Onmousemove";
						property.XsdName = "ONMOUSEMOVE";
						property.QualifiedName = "Map.onmousemove";
						property.Description = "The ONMOUSEMOVE-Event occurs, if the mouse pointer is moved on the current element (i.e. it is located on the current element). A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Onmouseout";
						property.XsdName = "ONMOUSEOUT";
						property.QualifiedName = "Map.onmouseout";
						property.Description = "The ONMOUSEOUT-Event occurs, if the mouse pointer is moved from the current element. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Onmouseover";
						property.XsdName = "ONMOUSEOVER";
						property.QualifiedName = "Map.onmouseover";
						property.Description = "The ONMOUSEOVER-Event occurs, if the mouse pointer is moved to the current element from another location outside it. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Onmouseup";
						property.XsdName = "ONMOUSEUP";
						property.QualifiedName = "Map.onmouseup";
						property.Description = "The ONMOUSEUP-Event occurs if the mouse button used for clicking is released on the current element. A script can be stored in this attribute to be performed in the Event.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Style";
						property.XsdName = "STYLE";
						property.QualifiedName = "Map.style";
						property.Description = "This attribute specifies formatting style information for the current element. The content of this attribute is called inline CSS. The style attribute is deprecated (considered outdated), because it fuses together content and formatting. [LifeCycleStatus = REMOVED!!!]";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						// Style stays in the descriptor with status "removed", matching the marker
						// at the end of its description, so the property is still listed but
						// flagged as gone.
						property.LifeCycleStatus = "removed";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Title";
						property.XsdName = "TITLE";
						property.QualifiedName = "Map.title";
						// Title is the last plain attribute; none of the entries up to here adds a
						// type descriptor, and Areas below is the only one that does.
						property.Description = "This attribute offers advisory information. Some Web browsers will display this information as tooltips. Authoring tools may make this information available to users as additional information about the element.";
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Areas";
						// The XML name is singular while the property name is plural, since this
						// one property holds every area of the map.
						property.XsdName = "AREA";
						property.QualifiedName = "Map.area";
						property.Description = "This element specifies a region in an image map. Image maps enable authors to specify regions in an object (e.g. a graphic) and to assign a specific activity to each region (e.g. load a document, launch a program etc.).";
						property.TypeDescriptors.Add(IAreaHelper.TypeDescriptor);
						// A lower bound of 1 makes Areas the only required entry, so a map with no
						// area falls short of the multiplicity. The upper bound of Int32.MaxValue
						// leaves the count open.
						property.LowerMultiplicity = 1;
						property.UpperMultiplicity = Int32.MaxValue;
						property.LifeCycleStatus = "valid";
					}
				}
				// Every call, first or later, returns this cached instance.
				return _typeDescriptor;
			}
		}
	}
}
