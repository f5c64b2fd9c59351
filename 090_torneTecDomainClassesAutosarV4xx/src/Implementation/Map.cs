/*
 * Holds one image map element of the model: fourteen optional string attributes plus a lazily
 * created collection of areas that this map owns. The same state is reached in four ways: typed
 * properties, name-keyed GetPropertyValue and SetPropertyValue, a depth-limited visitor walk, and
 * XML reading and writing. Each override first defers to AutosarObject and only then handles Map's
 * own names, so names the base knows are always answered there. On output, the string fields
 * become XML attributes and each area becomes a child AREA element; ReadAttributesFromXml and
 * ReadElementsFromXml map them back one attribute or element at a time.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

    /// <summary>
    /// A map with fourteen optional string attributes and an owned list of areas, which it passes
    /// on to visitors, to name-based property access and to XML.
    /// </summary>
    public class Map : AutosarObject, IMap
    {

        #region " Attributes "

        /// <summary>
        /// Every string attribute field starts as null, and null means absent: WriteAttributesAsXml
        /// skips it, while an empty string is still written as an empty attribute.
        /// </summary>
        private string _class;
        private string _name;
        private string _onclick;
        private string _ondblclick;
        private string _onkeydown;
        private string _onkeypress;
        private string _onkeyup;
        private string _onmousedown;
        private string _onmousemove;
        private string _onmouseout;
        private string _onmouseover;
        private string _onmouseup;
        private string _style;
        private string _title;

        #endregion

        #region " Aggregations "

        /// <summary>
        /// Stays null until Areas is first read, then holds a collection created with this map as
        /// its owner; every later read returns that same instance.
        /// </summary>
        private IAreaCollection _areas;

        #endregion

        #region " Constructors "

        public Map() : base()
        {
        }

        public Map(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region " Properties "

        public string Class
        {
            get { return this._class; }
            set { this._class = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string Onclick
        {
            get { return this._onclick; }
            set { this._onclick = value; }
        }

        public string Ondblclick
        {
            get { return this._ondblclick; }
            set { this._ondblclick = value; }
        }

        public string Onkeydown
        {
            get { return this._onkeydown; }
            set { this._onkeydown = value; }
        }

        public string Onkeypress
        {
            get { return this._onkeypress; }
            set { this._onkeypress = value; }
        }

        public string Onkeyup
        {
            get { return this._onkeyup; }
            set { this._onkeyup = value; }
        }

        public string Onmousedown
        {
            get { return this._onmousedown; }
            set { this._onmousedown = value; }
        }

        public string Onmousemove
        {
            get { return this._onmousemove; }
            set { this._onmousemove = value; }
        }

        public string Onmouseout
        {
            get { return this._onmouseout; }
            set { this._onmouseout = value; }
        }

        public string Onmouseover
        {
            get { return this._onmouseover; }
            set { this._onmouseover = value; }
        }

        public string Onmouseup
        {
            get { return this._onmouseup; }
            set { this._onmouseup = value; }
        }

        public string Style
        {
            get { return this._style; }
            set { this._style = value; }
        }

        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        /// <summary>
        /// There is no setter; SetPropertyValue replaces the contents by clearing and refilling
        /// this same instance, so references already handed out stay valid.
        /// </summary>
        public IAreaCollection Areas
        {
            get 
            {
                // Lazy creation means even read-only callers such as AcceptVisitor, DeleteChild
                // and WriteElementsAsXml allocate the collection on first use.
                if (this._areas == null)
                {
                    this._areas = new AreaCollection(this);
                }
                return this._areas;
            }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Accept method of Visitor Pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A map flagged as deleted is not visited, and neither are its areas.
            if (this.IsDeleted)
            {
                return;
            }
            // The map itself is visited before its areas, so visitors see parents first.
            visitor.Visit(this, role);
            // Children are judged at depth plus one: with CurrentLevel 0 and MaxLevel 0 the map is
            // visited, the level becomes 1, 1 <= 0 fails and the areas are skipped.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Areas.Count > 0))
            {
                this.Areas.AcceptVisitor(visitor,"Areas");
            }
            // Restores the level so the caller's next sibling is visited at the same depth as this
            // map.
            visitor.CurrentLevel--;
        }

        #endregion

        #region " TypeDescriptor "

        /// <summary>
        /// One descriptor is shared by all Map instances; it is built on first request and cached
        /// here.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is built only once; later calls skip this block and return
                    // the cached object.
                    _typeDescriptor = new TypeDescriptor(typeof(Map));
                    _typeDescriptor.XsdName = "MAP";
                    _typeDescriptor.QualifiedName = "Map";
                    _typeDescriptor.Description = "Image maps enable authors to specify regions of an image or object and assign a specific action to each region (e.g., retrieve a document, run a program, etc.) When the region is activated by the user, the action is executed. The class follows the html approach and is intended to support interactive documents.";
                    // Linking the base descriptor lets callers walk up to the properties that
                    // AutosarObject itself describes.
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMapHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are the shared ones from IMapHelper's descriptor,
                    // looked up by the same names that GetPropertyValue and SetPropertyValue
                    // compare against below.
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Class"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Name"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onclick"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Ondblclick"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onkeydown"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onkeypress"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onkeyup"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onmousedown"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onmousemove"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onmouseout"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onmouseover"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Onmouseup"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Style"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Title"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMapHelper.TypeDescriptor.PropertyDescriptors["Areas"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Lets code holding only a base-typed reference get Map's static descriptor rather than
        /// the base one.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return Map.TypeDescriptor;
        }

        /// <summary>
        /// This method returns the value of the property specified with the propertyName.
        /// </summary>
        /// <param name="propertyName">The name of the property to retrieve the value from.</param>
        /// <param name="found">"true", if there exists a property with the given propertyName; otherwise "false".</param>
        /// <returns>The value of the property (if found is set to true).</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base is asked first, so a name it knows returns its value and never reaches the
            // checks below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            // Names are compared with ==, which is exact and case-sensitive, so "class" or "CLASS"
            // falls through to found = false.
            if (propertyName == "Class")
            {
                found = true;
                // A null returned here with found set to true means the attribute is unset, which
                // differs from an unknown name.
                return this.Class;
            }
            if (propertyName == "Name")
            {
                found = true;
                return this.Name;
            }
            if (propertyName == "Onclick")
            {
                found = true;
                return this.Onclick;
            }
            if (propertyName == "Ondblclick")
            {
                found = true;
                return this.Ondblclick;
            }
            if (propertyName == "Onkeydown")
            {
                found = true;
                return this.Onkeydown;
            }
            if (propertyName == "Onkeypress")
            {
                found = true;
                return this.Onkeypress;
            }
            if (propertyName == "Onkeyup")
            {
                found = true;
                return this.Onkeyup;
            }
            if (propertyName == "Onmousedown")
            {
                found = true;
                return this.Onmousedown;
            }
            if (propertyName == "Onmousemove")
            {
                found = true;
                return this.Onmousemove;
            }
            if (propertyName == "Onmouseout")
            {
                found = true;
                return this.Onmouseout;
            }
            if (propertyName == "Onmouseover")
            {
                found = true;
                return this.Onmouseover;
            }
            if (propertyName == "Onmouseup")
            {
                found = true;
                return this.Onmouseup;
            }
            if (propertyName == "Style")
            {
                found = true;
                return this.Style;
            }
            if (propertyName == "Title")
            {
                found = true;
                return this.Title;
            }
            if (propertyName == "Areas")
            {
                found = true;
                // Returns the live collection, creating it if needed, so the caller can change the
                // map's areas through it.
                return this.Areas;
            }
            // No name matched, so found is reset and null is returned.
            found = false;
			return null;
        }
        
        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">The name of the property to set.</param>
        /// <param name="value">The value or the contained instances to set.</param>
        /// <returns>"true", if an attribute was found with the given name; otherwise "false".</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence here, just as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "Class")
            {
                // The as cast turns any non-string value into null, so passing a number clears
                // Class instead of converting it.
                this.Class = value as string;
                return true;
            }
            if (propertyName == "Name")
            {
                this.Name = value as string;
                return true;
            }
            if (propertyName == "Onclick")
            {
                this.Onclick = value as string;
                return true;
            }
            if (propertyName == "Ondblclick")
            {
                this.Ondblclick = value as string;
                return true;
            }
            if (propertyName == "Onkeydown")
            {
                this.Onkeydown = value as string;
                return true;
            }
            if (propertyName == "Onkeypress")
            {
                this.Onkeypress = value as string;
                return true;
            }
            if (propertyName == "Onkeyup")
            {
                this.Onkeyup = value as string;
                return true;
            }
            if (propertyName == "Onmousedown")
            {
                this.Onmousedown = value as string;
                return true;
            }
            if (propertyName == "Onmousemove")
            {
                this.Onmousemove = value as string;
                return true;
            }
            if (propertyName == "Onmouseout")
            {
                this.Onmouseout = value as string;
                return true;
            }
            if (propertyName == "Onmouseover")
            {
                this.Onmouseover = value as string;
                return true;
            }
            if (propertyName == "Onmouseup")
            {
                this.Onmouseup = value as string;
                return true;
            }
            if (propertyName == "Style")
            {
                this.Style = value as string;
                return true;
            }
            if (propertyName == "Title")
            {
                this.Title = value as string;
                return true;
            }
            if (propertyName == "Areas")
            {
                // Replaces the contents: the collection is emptied, then each item of the given
                // sequence is added in enumeration order, so value must be an IEnumerable<IArea>.
                this.Areas.Clear();
                IEnumerator<IArea>  enumerator = (value as IEnumerable<IArea>).GetEnumerator();                
                while (enumerator.MoveNext())
                {
                    IArea  item = enumerator.Current;
                    this.Areas.Add(item);
                }
                return true;
            }
			// No property of this type or its base has that name.
			return false;
        }

        /// <summary>
        /// Deletes the given child from its corresponding collection or array.
        /// </summary>
        /// <param name="objectToBeDeleted">The child to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">This exception is thrown, if the given child does not 
        /// exist in this type.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own subtree is deleted first, by passing null to its DeleteChild, and
            // only then is the child flagged; both steps run before the membership check below, so
            // an object that is not one of these areas has already been changed when the exception
            // is thrown.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Null is passed on to the area collection unchanged; an object that is not an IArea
            // becomes null after the as cast before Contains is asked.
            if ((objectToBeDeleted == null) || (this.Areas.Contains(objectToBeDeleted as IArea)))
            {
                this.Areas.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only for a non-null object that Areas does not contain.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// This method writes the attributes to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written first, then Map's own in a fixed order that matches the
            // property list.
            base.WriteAttributesAsXml(xmlWriter);
            // Only null values are skipped; an empty string still produces CLASS="".
            if (this.Class != null)
            {
                // Attribute names are the upper-case forms that ReadAttributesFromXml compares
                // against.
                xmlWriter.WriteStartAttribute("CLASS");
                xmlWriter.WriteString(this.Class);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Name != null)
            {
                xmlWriter.WriteStartAttribute("NAME");
                xmlWriter.WriteString(this.Name);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onclick != null)
            {
                xmlWriter.WriteStartAttribute("ONCLICK");
                xmlWriter.WriteString(this.Onclick);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Ondblclick != null)
            {
                xmlWriter.WriteStartAttribute("ONDBLCLICK");
                xmlWriter.WriteString(this.Ondblclick);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onkeydown != null)
            {
                xmlWriter.WriteStartAttribute("ONKEYDOWN");
                xmlWriter.WriteString(this.Onkeydown);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onkeypress != null)
            {
                xmlWriter.WriteStartAttribute("ONKEYPRESS");
                xmlWriter.WriteString(this.Onkeypress);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onkeyup != null)
            {
                xmlWriter.WriteStartAttribute("ONKEYUP");
                xmlWriter.WriteString(this.Onkeyup);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onmousedown != null)
            {
                xmlWriter.WriteStartAttribute("ONMOUSEDOWN");
                xmlWriter.WriteString(this.Onmousedown);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onmousemove != null)
            {
                xmlWriter.WriteStartAttribute("ONMOUSEMOVE");
                xmlWriter.WriteString(this.Onmousemove);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onmouseout != null)
            {
                xmlWriter.WriteStartAttribute("ONMOUSEOUT");
                xmlWriter.WriteString(this.Onmouseout);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onmouseover != null)
            {
                xmlWriter.WriteStartAttribute("ONMOUSEOVER");
                xmlWriter.WriteString(this.Onmouseover);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Onmouseup != null)
            {
                xmlWriter.WriteStartAttribute("ONMOUSEUP");
                xmlWriter.WriteString(this.Onmouseup);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Style != null)
            {
                xmlWriter.WriteStartAttribute("STYLE");
                xmlWriter.WriteString(this.Style);
                xmlWriter.WriteEndAttribute();
            }
            if (this.Title != null)
            {
                xmlWriter.WriteStartAttribute("TITLE");
                xmlWriter.WriteString(this.Title);
                xmlWriter.WriteEndAttribute();
            }
        }

        /// <summary>
        /// This method writes the sub-elements to the given XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // With no areas, nothing is written for them.
            if (this.Areas.Count > 0)
            {
                IEnumerator<IArea>  enumerator = this.Areas.GetEnumerator();                
                while (enumerator.MoveNext())
                {
                    // The cast to the concrete Area type means an IArea of any other class throws
                    // InvalidCastException here.
                    Area item = (Area)enumerator.Current;
                    // Each area becomes its own AREA element directly inside the map's element,
                    // with no wrapper element; the area writes its own attributes and content
                    // between the start and end tags.
                    xmlWriter.WriteStartElement("AREA", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// This method reads the attributes from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            // The reader is positioned on one attribute; base names are offered to the base first,
            // and at most one branch below matches the current LocalName.
            base.ReadAttributesFromXml(xmlReader);
            if (xmlReader.LocalName == "CLASS")
            {
                // The attribute text is stored as it stands, with no trimming or validation.
                this.Class = xmlReader.ReadContentAsString();
            }
            else
            {
                if (xmlReader.LocalName == "NAME")
                {
                    this.Name = xmlReader.ReadContentAsString();
                }
                else
                {
                    if (xmlReader.LocalName == "ONCLICK")
                    {
                        this.Onclick = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if (xmlReader.LocalName == "ONDBLCLICK")
                        {
                            this.Ondblclick = xmlReader.ReadContentAsString();
                        }
                        else
                        {
                            if (xmlReader.LocalName == "ONKEYDOWN")
                            {
                                this.Onkeydown = xmlReader.ReadContentAsString();
                            }
                            else
                            {
                                if (xmlReader.LocalName == "ONKEYPRESS")
                                {
                                    this.Onkeypress = xmlReader.ReadContentAsString();
                                }
                                else
                                {
                                    if (xmlReader.LocalName == "ONKEYUP")
                                    {
                                        this.Onkeyup = xmlReader.ReadContentAsString();
                                    }
                                    else
                                    {
                                        if (xmlReader.LocalName == "ONMOUSEDOWN")
                                        {
                                            this.Onmousedown = xmlReader.ReadContentAsString();
                                        }
                                        else
                                        {
                                            if (xmlReader.LocalName == "ONMOUSEMOVE")
                                            {
                                                this.Onmousemove = xmlReader.ReadContentAsString();
                                            }
                                            else
                                            {
                                                if (xmlReader.LocalName == "ONMOUSEOUT")
                                                {
                                                    this.Onmouseout = xmlReader.ReadContentAsString();
                                                }
                                                else
                                                {
                                                    if (xmlReader.LocalName == "ONMOUSEOVER")
                                                    {
                                                        this.Onmouseover = xmlReader.ReadContentAsString();
                                                    }
                                                    else
                                                    {
                                                        if (xmlReader.LocalName == "ONMOUSEUP")
                                                        {
                                                            this.Onmouseup = xmlReader.ReadContentAsString();
                                                        }
                                                        else
                                                        {
                                                            if (xmlReader.LocalName == "STYLE")
                                                            {
                                                                this.Style = xmlReader.ReadContentAsString();
                                                            }
                                                            else
                                                            {
                                                                // An attribute name that matches none of the checks
                                                                // is ignored without error.
                                                                if (xmlReader.LocalName == "TITLE")
                                                                {
                                                                    this.Title = xmlReader.ReadContentAsString();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method reads the sub-elements from the given XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base elements are consumed first, so AREA elements are expected only after them.
            base.ReadElementsFromXml(xmlReader);
            // Reads any run of consecutive AREA elements, from zero upwards; the first node that
            // is not an AREA start element ends the loop and is left for the caller.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AREA")
            {
               ((IXmlFormat)this.Areas.AddNew()).ReadFromXml(xmlReader);
                // After AddNew appends an empty area and that area reads itself, this advances the
                // reader one node so the loop condition sees the next sibling.
                xmlReader.Read();
            }
        }

        #endregion

    }

}
