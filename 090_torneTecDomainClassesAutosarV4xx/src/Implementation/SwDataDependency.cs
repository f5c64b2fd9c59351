using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This element describes the interdependencies of data objects, e.g. variables and parameters. Use cases: * Calculate the value of a calibration parameter (by the MCD system) from the value(s) of other calibration parameters. * Virtual data - that means the data object is not directly in the ecu and this property describes how the "virtual variable" can be computed from the real ones (by the MCD system).
    /// </summary>
    public class SwDataDependency : AutosarObject, ISwDataDependency
    {

        /// <summary>
        /// Holds at most one formula; assigning through the property also re-parents it to this
        /// object.
        /// </summary>
        private ICompuGenericMath _swDataDependencyFormula;
        private ISwDataDependencyArgs _swDataDependencyArgs;
        /// <summary>
        /// Built lazily on first access of TypeDescriptor and shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        #region // Construction and initialization //

        /// <summary>
        /// Initializes a new instance of an object.
        /// </summary>
        public SwDataDependency()
        {
        }

        /// <summary>
        /// Initializes a new instance of an object.
        /// </summary>
        /// <param name="parent">The parent object of the actual object.</param>
        public SwDataDependency(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region // Properties //

        /// <summary>
        /// Gets or sets the <see cref="ICompuGenericMath"/> of this <see cref="SwDataDependency"/>.
        /// </summary>
        public ICompuGenericMath SwDataDependencyFormula
        {
            get
            {
                return _swDataDependencyFormula;
            }
            set
            {
                // Assigning null clears the child without touching the old child's parent link.
                _swDataDependencyFormula = value; 
                if (value != null)
                {
                    // Re-parenting keeps traversal and deletion able to find this object from the
                    // child.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ISwDataDependencyArgs"/> of this <see cref="SwDataDependency"/>.
        /// </summary>
        public ISwDataDependencyArgs SwDataDependencyArgs
        {
            get
            {
                return _swDataDependencyArgs;
            }
            set
            {
                // Same ownership rule as the formula: the stored args object is re-parented to
                // this object unless null.
                _swDataDependencyArgs = value; 
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region // Create methods //


        /// <summary>
        /// Creates the SW-DATA-DEPENDENCY-FORMULA element and initializes the <see cref="IAutosarObjectBase.ParentElement"/> property and the <see cref="SwDataDependencyFormula"/> property.
        /// Use the <see cref="SwDataDependencyFormula"/> property to access the SW-DATA-DEPENDENCY-FORMULA element after you created it with this method.
        /// </summary>
        /// <returns>The <see cref="ICompuGenericMath"/> that has been created.</returns>
        public ICompuGenericMath CreateSwDataDependencyFormula()
        {
            // Going through the property replaces any existing formula and sets its parent.
            SwDataDependencyFormula = V4xxMain.Factory.CreateCompuGenericMath();
            return SwDataDependencyFormula;
        }


        /// <summary>
        /// Creates the SW-DATA-DEPENDENCY-ARGS element and initializes the <see cref="IAutosarObjectBase.ParentElement"/> property and the <see cref="SwDataDependencyArgs"/> property.
        /// Use the <see cref="SwDataDependencyArgs"/> property to access the SW-DATA-DEPENDENCY-ARGS element after you created it with this method.
        /// </summary>
        /// <returns>The <see cref="ISwDataDependencyArgs"/> that has been created.</returns>
        public ISwDataDependencyArgs CreateSwDataDependencyArgs()
        {
            // Any previous args object is replaced, not merged.
            SwDataDependencyArgs = V4xxMain.Factory.CreateSwDataDependencyArgs();
            return SwDataDependencyArgs;
        }

        #endregion

        #region // Visitor pattern support //

        /// <summary>
        /// Guides the <paramref name="visitor"/> through the model and calls its visit method.
        /// </summary>
        /// <param name="visitor">The visitor that naviagtes through the object model.</param>
        /// <param name="role">The name of the object as it is known to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and their children are skipped entirely during traversal.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before visiting children and restored afterwards, so MaxLevel
            // bounds the depth; with MaxLevel 0 only this object is visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwDataDependencyFormula != null)
                    ((IAutosarObjectBase)SwDataDependencyFormula).AcceptVisitor(visitor, "SwDataDependencyFormula");
            }
            // The depth check is repeated per child so each branch obeys the same limit.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (SwDataDependencyArgs != null)
                    ((IAutosarObjectBase)SwDataDependencyArgs).AcceptVisitor(visitor, "SwDataDependencyArgs");
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region // ITypeDescriptorHolder implementation //

        /// <summary>
        /// Static access to the <see cref="ITypeDescriptor"/> for this object.
        /// </summary>
        /// <value>The <see cref="ITypeDescriptor"/> for the <see cref="SwDataDependency"/> class.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Lazy, unsynchronized initialization; concurrent first calls may each build a
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SwDataDependency));
                    _typeDescriptor.XsdName = "SW-DATA-DEPENDENCY";
                    _typeDescriptor.QualifiedName = "SwDataDependency";
                    _typeDescriptor.Description = "This element describes the interdependencies of data objects, e.g. variables and parameters. Use cases: * Calculate the value of a calibration parameter (by the MCD system) from the value(s) of other calibration parameters. * Virtual data - that means the data object is not directly in the ecu and this property describes how the \"virtual variable\" can be computed from the real ones (by the MCD system).";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwDataDependencyHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are taken from the interface helper so both share the
                    // same entries by name.
                    _typeDescriptor.PropertyDescriptors.Add(ISwDataDependencyHelper.TypeDescriptor.PropertyDescriptors["SwDataDependencyFormula"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISwDataDependencyHelper.TypeDescriptor.PropertyDescriptors["SwDataDependencyArgs"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for this class.
        /// </summary>
        /// <returns>The <see cref="ITypeDescriptor"/> for this class.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        #endregion

        #region // AutosarObjectBase overrides //


        /// <summary>
        /// Gets the value of a property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"><see langword="true"/> if a property with the given name is found; otherwise <see langword="false"/>.</param>
        /// <returns>The value of the property, if a property with the specified name is found; otherwise <see langword="null"/>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base class properties are resolved first, so a base property with the same name
            // shadows these.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "SwDataDependencyFormula")
            {
                found = true;
                return this.SwDataDependencyFormula;
            }
            if (propertyName == "SwDataDependencyArgs")
            {
                found = true;
                return this.SwDataDependencyArgs;
            }
            // Unknown names report not found and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the values of the property with the given name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value to be set.</param>
        /// <returns><see langword="true"/>, if a property with the given name is found and the value is set; otherwise <see langword="false"/>.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence over the names handled here.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "SwDataDependencyFormula")
            {
                // A value of the wrong type becomes null through the as-cast, which clears the
                // property while still reporting success.
                this.SwDataDependencyFormula = value as ICompuGenericMath;
                return true;
            }
            if (propertyName == "SwDataDependencyArgs")
            {
                this.SwDataDependencyArgs = value as ISwDataDependencyArgs;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detaches the given <paramref name="objectToBeDeleted"/> object from its parent.
        /// </summary>
        /// <param name="objectToBeDeleted">Object which shall be removed from its aggregation parent.
        /// <para>
        /// If <paramref name="objectToBeDeleted"/> is not a child of this object a <see cref="System.ArgumentOutOfRangeException"/> exception is thrown.
        /// </para>
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first clears its own children and is marked deleted before it is detached.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || SwDataDependencyFormula ==  objectToBeDeleted)
            {
                SwDataDependencyFormula = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || SwDataDependencyArgs == objectToBeDeleted)
            {
                SwDataDependencyArgs = null;
                return;
            }
            // Reached only when a non-null object is neither child; it has already been marked
            // deleted by then.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Supports the standard serialization for the AUTOSAR schema file format by writing the content of the elements of this class into the given xmlWriter.<br/>
        /// It uses by default the <see cref="XmlFormatHelpers.ArNamespaceUrl"/> namespace for elements that are listed in the <see cref="AutosarObjectBase.NameSpace"/> property.
        /// </summary>
        /// <param name="xmlWriter">The xml writer into which the content is written.</param>
        public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            // Base elements are written first, keeping the schema's element order; formula
            // precedes args.
            base.WriteElementsAsXml(xmlWriter);
            if (SwDataDependencyFormula != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEPENDENCY-FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                SwDataDependencyFormula.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (SwDataDependencyArgs != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEPENDENCY-ARGS", XmlFormatHelpers.ArNamespaceUrl);
                SwDataDependencyArgs.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Supports the standard deserialization for the AUTOSAR schema file format by reading the content of the elements of this class from the given xmlReader.
        /// </summary>
        /// <param name="xmlReader">The xml reader from which the content is read.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Elements are read in the same fixed order they are written; out-of-order elements
            // are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEPENDENCY-FORMULA")
            {
                // The create call already assigns the property, so this assignment repeats it with
                // the same object.
                SwDataDependencyFormula = CreateSwDataDependencyFormula();
                SwDataDependencyFormula.ReadFromXml(xmlReader);
                // Moves past the end of the consumed element so the next check sees the following
                // sibling.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEPENDENCY-ARGS")
            {
                SwDataDependencyArgs = CreateSwDataDependencyArgs();
                SwDataDependencyArgs.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
