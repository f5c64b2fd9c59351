/*
 * Links one record layout, through a reference created on first access, to an ordered, owned list
 * of interpolation routines. The list and the reference are both created lazily by their getters
 * with this object as parent, so neither getter returns null. Visitor traversal, name-based
 * property access backed by the static type descriptor, and XML read/write all cover these two
 * members; XML places the routines inside an INTERPOLATION-ROUTINES wrapper, one
 * INTERPOLATION-ROUTINE element each, followed by SW-RECORD-LAYOUT-REF. Deleting a routine goes
 * through DeleteChild, which cascades into the routine before removing it from the list.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class provides a mapping between one record layout and its matching interpolation routines.
    /// This allows to formally specify the semantics of the interpolation routines.
    /// The use case is such that the curves/Maps define  an interpolation method. This mapping table specifies which 
    /// interpolation routine implements methods for a particular record layout. 
    /// Using this information, the implementer of a software-component can select the appropriate interpolation routine.
    /// </summary>
    
    public class InterpolationRoutineMapping : Foundation.Implementation.AutosarObject, IInterpolationRoutineMapping
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public InterpolationRoutineMapping()
        {
        }

        /// <summary>
        /// Parameterized constructor.
        /// </summary>
        public InterpolationRoutineMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        private IInterpolationRoutineCollection _interpolationRoutines;
        /// <inheritdoc cref="IInterpolationRoutineMapping"/>
        public IInterpolationRoutineCollection InterpolationRoutines
        {
            get
            {
                // Lazy creation means callers such as WriteElementsAsXml and AcceptVisitor can
                // read Count without a null check.
                if (this._interpolationRoutines == null)
                {
                    this._interpolationRoutines = new InterpolationRoutineCollection(this);
                }
                return this._interpolationRoutines;
            }
        }

        private ISwRecordLayoutObjectRef _swRecordLayoutRef;
        /// <inheritdoc cref="IInterpolationRoutineMapping"/>
        public ISwRecordLayoutObjectRef SwRecordLayoutRef
        {
            get
            {
                if (this._swRecordLayoutRef == null)
                {
                    // Like the routine's reference, this object is never replaced, only filled in;
                    // an empty TargetPath marks it as unset.
                    this._swRecordLayoutRef = new SwRecordLayoutObjectRef(this);
                }
                return this._swRecordLayoutRef;
            }
        }


        /// <inheritdoc cref="IAutosarObjectBase.AcceptVisitor" />
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) { return; }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // An empty list is not visited at all, so visitors never see a collection node
                // with no items.
                if (this.InterpolationRoutines.Count > 0) { ((IAutosarObjectBase)this.InterpolationRoutines).AcceptVisitor(visitor, "InterpolationRoutines"); }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.SwRecordLayoutRef != null) { ((IAutosarObjectBase)this.SwRecordLayoutRef).AcceptVisitor(visitor, "SwRecordLayoutRef"); }
            }
            visitor.CurrentLevel--;
        }


        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the static type descriptor of this type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached; the property entries come from the interface descriptor,
                // as in the routine class.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(InterpolationRoutineMapping));
                    _typeDescriptor.XsdName = @"INTERPOLATION-ROUTINE-MAPPING";
                    _typeDescriptor.QualifiedName = @"InterpolationRoutineMapping";
                    _typeDescriptor.Description = @"This meta-class provides a mapping between one record layout and its matching interpolation routines. This allows to formally specify the semantics of the interpolation routines. The use case is such that the curves/Maps define an interpolation method. This mapping table specifies which interpolation routine implements methods for a particular record layout. Using this information, the implementer of a software-component can select the appropriate interpolation routine.";
                    _typeDescriptor.BaseTypeDescriptor = Foundation.Implementation.AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IInterpolationRoutineMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineMappingHelper.TypeDescriptor.PropertyDescriptors["InterpolationRoutines"]);
                    _typeDescriptor.PropertyDescriptors.Add(IInterpolationRoutineMappingHelper.TypeDescriptor.PropertyDescriptors["SwRecordLayoutRef"]);
                }
                return _typeDescriptor;
            }
        }

        /// <inheritdoc cref="IAutosarObjectBase.GetTypeDescriptor" />
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return InterpolationRoutineMapping.TypeDescriptor;
        }

        /// <inheritdoc cref="IAutosarObject.GetPropertyValue" />
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = null;
            // Base-class names take precedence; names matched by neither end with found = false
            // and null.
            result = base.GetPropertyValue(propertyName, ref found);
            if (found) { return result; }
            if (propertyName == "InterpolationRoutines")
            {
                found = true;
                return this.InterpolationRoutines;
            }
            if (propertyName == "SwRecordLayoutRef")
            {
                found = true;
                return this.SwRecordLayoutRef;
            }
            found = false;
            return null;
        }

        /// <inheritdoc cref="IAutosarObject.SetPropertyValue" />
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) { return true; }
            if (propertyName == "InterpolationRoutines")
            {
                // Replaces the whole list: it is cleared first, then refilled in enumeration
                // order. A null value, or one that is not an IEnumerable<IInterpolationRoutine>,
                // makes the 'as' cast yield null, and the foreach then throws a
                // NullReferenceException after the list was already cleared.
                this.InterpolationRoutines.Clear();
                foreach (var item in (value as System.Collections.Generic.IEnumerable<IInterpolationRoutine>))
                {
                    // Adding through the collection sets each item's parent to the collection the
                    // getter created.
                    this.InterpolationRoutines.Add(item);
                }
                return true;
            }
            if (propertyName == "SwRecordLayoutRef")
            {
                // The reference cannot be swapped by name, so the call throws instead of returning
                // false.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'InterpolationRoutineMapping.SwRecordLayoutRef' is readonly.");
            }
            return false;
        }


        /// <summary>
        /// Deletes a given child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        /// <exception cref="ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The routine first deletes its own children, then is flagged deleted so visitors
                // skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument, as sent by a parent cascading its own deletion, is forwarded to the
            // collection; otherwise the object must be one of this mapping's routines, or the
            // exception below is thrown.
            if (objectToBeDeleted == null || this.InterpolationRoutines.Contains(objectToBeDeleted as IInterpolationRoutine))
            {
                this.InterpolationRoutines.DeleteChild(objectToBeDeleted);
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <inheritdoc/>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty list writes nothing, not even the wrapper; reading such output back leaves
            // the list empty.
            if (this.InterpolationRoutines.Count > 0)
            {
                xmlWriter.WriteStartElement(@"INTERPOLATION-ROUTINES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete InterpolationRoutine class, so every
                // item in the list must be an instance of it.
                foreach (InterpolationRoutine item in this.InterpolationRoutines)
                {
                    xmlWriter.WriteStartElement(@"INTERPOLATION-ROUTINE", XmlFormatHelpers.ArNamespaceUrl);
                    // The routine writes only its inner content; its enclosing element is written
                    // here.
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Skipped when no target path is set, matching the routine's handling of its own
            // reference.
            if ((this.SwRecordLayoutRef != null) && !string.IsNullOrEmpty(this.SwRecordLayoutRef.TargetPath))
            {
                xmlWriter.WriteStartElement(@"SW-RECORD-LAYOUT-REF", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)this.SwRecordLayoutRef).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc/>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Same contract as the routine's blocks: start on the element's start tag, end one
            // step past it.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INTERPOLATION-ROUTINES"))
            {
                // For an empty INTERPOLATION-ROUTINES element no items are read, and the Read
                // below just skips it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"INTERPOLATION-ROUTINE"))
                        {
                            // AddNew creates the routine through the factory and appends it before
                            // its content is read, so it already has a parent while it parses.
                            var element = this.InterpolationRoutines.AddNew();
                            ((IXmlFormat)element).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            // After each routine the loop re-checks the current node, so routines
                            // may follow one another directly.
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == @"INTERPOLATION-ROUTINES"))
                        {
                            // Leaves the reader on the closing tag; the Read after the loop steps
                            // past it.
                            break;
                        }
                        // Any other node is handed to the shared handler; the loop only moves on
                        // if that call advances the reader or throws.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"INTERPOLATION-ROUTINES");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == @"SW-RECORD-LAYOUT-REF"))
            {
                ((IXmlFormat)this.SwRecordLayoutRef).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
