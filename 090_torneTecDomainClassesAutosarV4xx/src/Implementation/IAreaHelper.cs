/*
 * Builds a cached type descriptor for the image-map area interface on first read and fills it with
 * one property descriptor per supported attribute. Construction runs once: the static field is set
 * first, then names, description, interface flag and life-cycle status are assigned and the
 * realized interfaces are listed. After that, 22 property descriptors are appended in alphabetical
 * order of their names. Every property is declared optional and single-valued with status "valid",
 * and callers reach all of it only through the TypeDescriptor getter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Class with static helper methods for interface <see cref="IArea" />.
    /// </summary>
    public class IAreaHelper
    {
        #region Attributes
        /// <summary>
        /// Holds the one descriptor instance; it stays null until the getter first runs and is
        /// never reset in this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Helper Properties
        /// <summary>
        /// Type descriptor for the corresponding interface.
        ///  
        /// This element specifies a region in an image map. Image maps enable authors to specify regions in an object (e.g. a graphic) and to assign a specific activity to each region (e.g. load a document, launch a program etc.). For more details refer to the specification of HTML.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read finds null and builds the descriptor. Each later read skips
                // to the return and gets the cached instance with all property descriptors already
                // in place.
                if (_typeDescriptor == null)
                {
                    // create the ITypeDescriptor instance
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IArea));

                    // XsdName keeps the interface name "IArea", while QualifiedName below uses the
                    // model name without the prefix.
                    _typeDescriptor.XsdName = "IArea";
                    // This model name is also the stem of every property's qualified name further
                    // down, for example Area.href.
                    _typeDescriptor.QualifiedName = "Area";
                    // The type description is the same text as the summary of the TypeDescriptor
                    // property.
                    _typeDescriptor.Description = "This element specifies a region in an image map. Image maps enable authors to specify regions in an object (e.g. a graphic) and to assign a specific activity to each region (e.g. load a document, launch a program etc.). For more details refer to the specification of HTML.";
                    // Marks the described type as an interface, matching typeof(IArea) passed to
                    // the constructor above.
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-enters this getter, which now finds the field set and returns the
                    // half-built instance, so the descriptor lists itself as its first realized
                    // interface. This works only because the field was assigned before this line.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // One other interface is listed, the base object interface from the Foundation
                    // helper. Reading it runs that helper's own first-time construction if it has
                    // not run yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.
                        TypeDescriptor);
                    // Add property descriptors.
                    IPropertyDescriptor propertyDescriptor;
                    // AddNew returns a fresh descriptor and no separate add call follows, so each
                    // assignment below fills that entry in place. The variable is reused for every
                    // property, so a block must be complete before the next AddNew replaces the
                    // reference.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the capitalized property name, XsdName the upper-case XML name, and
                    // QualifiedName is "Area." plus the lower-case name; for example Accesskey,
                    // ACCESSKEY and Area.accesskey. A new entry keeps this pattern for all three.
                    propertyDescriptor.Name = "Accesskey";
                    propertyDescriptor.XsdName = "ACCESSKEY";
                    propertyDescriptor.QualifiedName = "Area.accesskey";
                    propertyDescriptor.Description = "This attribute assigns an access key to an element. An access key is an individual character (e.g. \"B\") within the document character range. If an access key with an element assigned to it is pressed, the element comes into focus. The activity performed when an element comes into focus, is dependent on the element itself";
                    // Lower 0 and upper 1 make the attribute optional and single-valued: an area
                    // carries no ACCESSKEY or exactly one, never a list.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // Each property gets its own status string, separate from the type-level
                    // status set above.
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // The blocks run in alphabetical order of Name, from Accesskey to Title. A new
                    // property keeps that order by placing its block between its neighbours.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Alt";
                    propertyDescriptor.XsdName = "ALT";
                    propertyDescriptor.QualifiedName = "Area.alt";
                    propertyDescriptor.Description = "This attribute specifies the text to be inserted as an alternative to illustrations, shapes or applets, where these cannot be displayed by user agents.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Class holds a single string even though its description calls it a list: the
                    // upper multiplicity of 1 keeps the blank-separated names in one value.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Class";
                    propertyDescriptor.XsdName = "CLASS";
                    propertyDescriptor.QualifiedName = "Area.class";
                    propertyDescriptor.Description = "Blank separated list of classes";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Coords is also one value: the numbers, whose count depends on the figure,
                    // are held together, and nothing here ties their count to the Shape property.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Coords";
                    propertyDescriptor.XsdName = "COORDS";
                    propertyDescriptor.QualifiedName = "Area.coords";
                    propertyDescriptor.Description = "This attribute specifies the position and shape on the screen. The number of values and their order depend on the geometrical figure defined.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Href and Nohref are declared as two independent optional properties; nothing
                    // in this descriptor relates one to the other.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Href";
                    propertyDescriptor.XsdName = "HREF";
                    propertyDescriptor.QualifiedName = "Area.href";
                    propertyDescriptor.Description = "This attribute specifies the memory location of a web resource. It is therefore able to specify a link between the current element and the target element.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Nohref reads like a flag in its description but is declared exactly like the
                    // text properties, and only its multiplicity marks it as optional.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Nohref";
                    propertyDescriptor.XsdName = "NOHREF";
                    propertyDescriptor.QualifiedName = "Area.nohref";
                    propertyDescriptor.Description = "If this attribute is set, the Area has no associated link.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // From here to Onmouseup come twelve event properties. Each is an optional
                    // single value meant to hold script text, and they differ only in names and
                    // description.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onblur";
                    propertyDescriptor.XsdName = "ONBLUR";
                    propertyDescriptor.QualifiedName = "Area.onblur";
                    propertyDescriptor.Description = "The ONBLUR-Event occurs, when focus is switched away from an element. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onclick";
                    propertyDescriptor.XsdName = "ONCLICK";
                    propertyDescriptor.QualifiedName = "Area.onclick";
                    propertyDescriptor.Description = "The ONCLICK-Event occurs, if the current element is clicked-on. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Ondblclick";
                    propertyDescriptor.XsdName = "ONDBLCLICK";
                    propertyDescriptor.QualifiedName = "Area.ondblclick";
                    propertyDescriptor.Description = "The ONCLICK-Event occurs, if the current element is \"double\" clicked-on. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onfocus";
                    propertyDescriptor.XsdName = "ONFOCUS";
                    propertyDescriptor.QualifiedName = "Area.onfocus";
                    propertyDescriptor.Description = "The ONFOCUS-Event occurs, if an element comes into focus (e.g., through navigation using the tab button). A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onkeydown";
                    propertyDescriptor.XsdName = "ONKEYDOWN";
                    propertyDescriptor.QualifiedName = "Area.onkeydown";
                    propertyDescriptor.Description = "The ONKEYDOWN-Event occurs, if a button on the current element is pressed down. A script can be stored in this attribute to be performed in the event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onkeypress";
                    propertyDescriptor.XsdName = "ONKEYPRESS";
                    propertyDescriptor.QualifiedName = "Area.onkeypress";
                    propertyDescriptor.Description = "The ONKEYPRESS-Event occurs, if a button on the current element is pressed down and released. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onkeyup";
                    propertyDescriptor.XsdName = "ONKEYUP";
                    propertyDescriptor.QualifiedName = "Area.onkeyup";
                    propertyDescriptor.Description = "The ONKEYUP-Event occurs, if a button on the current element is released. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Each mouse event block from Onmousedown to Onmouseup creates its own entry
                    // through AddNew, so editing one block changes only that property.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onmousedown";
                    propertyDescriptor.XsdName = "ONMOUSEDOWN";
                    propertyDescriptor.QualifiedName = "Area.onmousedown";
                    propertyDescriptor.Description = "The ONMOUSEDOWN-Event occurs, if the mouse button used for clicking is held down on the current element. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onmousemove";
                    propertyDescriptor.XsdName = "ONMOUSEMOVE";
                    propertyDescriptor.QualifiedName = "Area.onmousemove";
                    propertyDescriptor.Description = "The ONMOUSEMOVE-Event occurs, if the mouse pointer is moved on the current element (i.e. it is located on the current element). A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onmouseout";
                    propertyDescriptor.XsdName = "ONMOUSEOUT";
                    propertyDescriptor.QualifiedName = "Area.onmouseout";
                    propertyDescriptor.Description = "The ONMOUSEOUT-Event occurs, if the mouse pointer is moved from the current element. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onmouseover";
                    propertyDescriptor.XsdName = "ONMOUSEOVER";
                    propertyDescriptor.QualifiedName = "Area.onmouseover";
                    propertyDescriptor.Description = "The ONMOUSEOVER-Event occurs, if the mouse pointer is moved to the current element from another location outside it. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Onmouseup";
                    propertyDescriptor.XsdName = "ONMOUSEUP";
                    propertyDescriptor.QualifiedName = "Area.onmouseup";
                    propertyDescriptor.Description = "The ONMOUSEUP-Event occurs if the mouse button used for clicking is released on the current element. A script can be stored in this attribute to be performed in the Event.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Shape is optional here; this descriptor does not set the RECT default named
                    // in its description.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Shape";
                    propertyDescriptor.XsdName = "SHAPE";
                    propertyDescriptor.QualifiedName = "Area.shape";
                    propertyDescriptor.Description = "The shape of the area. Note that in HTML this is defaulted to RECT.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Style";
                    propertyDescriptor.XsdName = "STYLE";
                    propertyDescriptor.QualifiedName = "Area.style";
                    propertyDescriptor.Description = "Information on the associated style";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Tabindex";
                    propertyDescriptor.XsdName = "TABINDEX";
                    propertyDescriptor.QualifiedName = "Area.tabindex";
                    // The 0 to 32767 range exists only in this description text. The descriptor
                    // records just the 0..1 multiplicity and sets no bounds on the value.
                    propertyDescriptor.Description = "This attribute specifies the position of the current element in tabbing-order for the corresponding document. The value shall lie between 0 and 32767. The Tabbing Order defines the sequence in which elements are focused on, when the user navigates using the keyboard.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Title is the last of the 22 entries and closes the alphabetical run.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Title";
                    propertyDescriptor.XsdName = "TITLE";
                    propertyDescriptor.QualifiedName = "Area.title";
                    propertyDescriptor.Description = "Title information of the Area element";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                }
                // Returns the same object on every read, including the half-built instance handed
                // back during the self-reference above.
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
