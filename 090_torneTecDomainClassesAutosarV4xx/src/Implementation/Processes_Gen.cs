using System;
using System.Xml;
using System.Runtime.InteropServices;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents the ProcessExecutionError element.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public partial class ProcessExecutionError : AutosarIdentifiableObject, IProcessExecutionError
    {
        #region Private Fields

        private IVariationPoint _variationPoint;
        private string _executionError;
        private static ITypeDescriptor _typeDescriptor;

        #endregion // Private Fields
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessExecutionError"/> class.
        /// </summary>
        public ProcessExecutionError()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessExecutionError"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/>.</param>
        public ProcessExecutionError(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessExecutionError"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public ProcessExecutionError(string shortName) : base(shortName)
        {
        }

        #endregion // Constructors and Destructors
        #region Public Properties

        #region IProcessExecutionError
        /// <inheritdoc/>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {

                this._variationPoint = value;

                // The new value is re-parented to this element. A value it replaces is not
                // detached here.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc/>
        public string ExecutionError
        {
            get
            {
                return this._executionError;
            }

            set
            {

                // A value that fails the positive-integer check is only reported to the validator.
                // It is still stored below, so invalid text read from XML is kept and written back
                // out.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "ExecutionError", value));
                }

                this._executionError = value;
            }
        }

        #endregion
        #region IAutosarReferrableObject
        /// <inheritdoc/>
        /// <remarks>To access an attribute or a child element which has its own namespace use "[<![CDATA[http://www.autosar.org/schema/r4.0#<the short name>]]>]".</remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                { IAutosarReferrableObject found = this.Desc?[shortName]; if (found != null) return found; }
                { IAutosarReferrableObject found = this.AdminData?[shortName]; if (found != null) return found; }
                { IAutosarReferrableObject found = this.Introduction?[shortName]; if (found != null) return found; }
                { IAutosarReferrableObject found = this.Annotations[shortName]; if (found != null) return found; }
                { IAutosarReferrableObject found = this.VariationPoint?[shortName]; if (found != null) return found; }
                // Null means no nested object answered to the short name.
                return null;
            }
        }

        #endregion

        #region IHasVariationPoint

        /// <summary>
        /// Creates a new instance of <see cref="IVariationPoint"/> and sets it as VariationPoint.
        /// </summary>
        /// <returns>The new created instance of <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // This replaces any existing variation point; the new one is re-parented by the
            // setter.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion


        #endregion // Public Properties
        #region Public Methods

        /// <summary>
        /// The accept visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Name of the relationship role in which this object is visited or null if not applicable (decribes the relation to the parent element).</param>.
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object returns before touching CurrentLevel, so the visitor's level stays
            // balanced.
            if (this.IsDeleted)
            {
                return;
            }

			visitor.Visit(this, role);
			// Every increment must be matched by the decrement at the end. Children are visited
			// only while the level stays within MaxLevel, so a MaxLevel equal to the starting
			// level visits this object but none of its children.
			visitor.CurrentLevel++;
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)
				{
				    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.LongName != null)
				{
				    this.LongName.AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Desc != null)
				{
				    this.Desc.AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.AdminData != null)
				{
				    this.AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Introduction != null)
				{
				    this.Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.Annotations.Count > 0)
				{
				    this.Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.VariationPoint != null)
				{
				    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}
            // Restores the level that was raised before the children were visited.
            visitor.CurrentLevel--;
        }

        #endregion // Public Methods
        #region Public and Protected Methods

        /// <summary>
        /// Gets the type descriptor of the element class.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and cached for every later call. The
                // interface list and the property list are filled only here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ProcessExecutionError));
                    _typeDescriptor.XsdName = "PROCESS-EXECUTION-ERROR";
                    _typeDescriptor.QualifiedName = "ProcessExecutionError";
                    _typeDescriptor.Description = "This meta-class has the ability to describe the value of a execution error along with a documentation of its semantics.";
                    _typeDescriptor.RecommendedPackage = "ProcessExecutionErrors";
                    // The base descriptor links this type to the properties it inherits; only the
                    // two properties declared by this class are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessExecutionErrorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				    _typeDescriptor.PropertyDescriptors.Add(IProcessExecutionErrorHelper.TypeDescriptor.PropertyDescriptors["ExecutionError"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Parameter that returns if the property was found.</param>
        /// <returns>The value of the property with the name <paramref name="propertyName"/>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence over the
            // names handled here.
            object back = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return back;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "ExecutionError")
            {
                found = true;
                return this.ExecutionError;
            }

            // Tells the caller that no property has this name, which is different from a property
            // whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>A value indicating whether the it was possible to set the property.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are tried first; true is returned as soon as any level handles
            // the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the "as" cast, which clears the
                // variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "ExecutionError")
            {
                // A non-string value becomes null and is then passed through the validation in the
                // setter.
                this.ExecutionError = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IAutosarObjectBase
        /// <summary>
        /// Deletes a child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child which is to be deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Thrown if the object to be deleted is not a child of this element.</exception>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
			if (objectToBeDeleted != null)
			{
				// The child is first asked to clear its own children (a null argument), then
				// flagged so that AcceptVisitor skips it from now on.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Children are matched in the same order in which they are visited and written; a
			// non-null child returns at its match, while null runs every branch.
			if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
			{
			    this.LongName = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
			{
			    this.Desc = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
			{
			    this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
			{
			    this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
			{
			    this.VariationPoint = null;
				return;
			}

			// Reached only when the argument is non-null and belongs to none of the children
			// above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion // IAutosarObjectBase

        #region IXmlFormat

        /// <summary>
		/// Writes the child elements as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
            base.WriteElementsAsXml(xmlWriter);

			// The fields are tested rather than the properties; a null value writes no element at
			// all, which differs from an empty element.
			if (_variationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (_executionError!=null)
			{
				xmlWriter.WriteStartElement("EXECUTION-ERROR", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ExecutionError);
				xmlWriter.WriteEndElement();
			}

        }

        /// <summary>
        /// Reads the child elements from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Elements are expected in the order written by WriteElementsAsXml: the base elements,
            // then VARIATION-POINT, then EXECUTION-ERROR. An element out of this order is not
            // picked up here.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
				// CreateVariationPoint already assigns the property, so this assignment only
				// repeats it.
				this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the VARIATION-POINT element so that the next check sees
                // the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ERROR")
            {
				// An empty <EXECUTION-ERROR/> leaves ExecutionError unchanged.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "EXECUTION-ERROR");
					// Goes through the property setter, so a value read from the file is checked
					// and reported in the same way.
					this.ExecutionError = xmlReader.ReadContentAsString();
				}
                // Moves the reader past the end tag, or past the empty element, so that it rests
                // on the next sibling.
                xmlReader.Read();
            }

        }

        #endregion
    }

    /// <summary>
    /// Represents the ProcessExecutionErrorObjectRef ref element.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public partial class ProcessExecutionErrorObjectRef : AutosarObjectRef, IProcessExecutionErrorObjectRef
    {
        #region Private Fields

        private ProcessExecutionErrorSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion // Private Fields
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessExecutionErrorObjectRef"/> class.
        /// </summary>
        public ProcessExecutionErrorObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessExecutionErrorObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public ProcessExecutionErrorObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors and Destructors
        #region Public Properties

        #region IProcessExecutionErrorObjectRef
        /// <summary>
        /// Gets or sets the value of attribute Dest.
        /// </summary>
        public ProcessExecutionErrorSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }

            set
            {
                this._dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of attribute BlueprintValue.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }

            set
            {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of association Target.
        /// </summary>
        public IProcessExecutionError Target
        {
            get
            {
                // The stored target is exposed only while Dest names the element kind; for any
                // other Dest value the result is null, even if a target is stored.
                switch (this.Dest)
                {
                    case ProcessExecutionErrorSubtypesEnum.PROCESS_EXECUTION_ERROR:
                        return this.TargetAsReferrable as IProcessExecutionError;
                    default:
                        return null;
                }
            }

            set
            {
                // Setting a target also forces Dest, so the getter will return the same object
                // afterwards.
                this.TargetAsReferrable = value;
                this.Dest = ProcessExecutionErrorSubtypesEnum.PROCESS_EXECUTION_ERROR;
            }
        }

        #endregion


        #endregion // Public Properties
        #region Public Methods

        /// <summary>
        /// The accept visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Name of the relationship role in which this object is visited or null if not applicable (decribes the relation to the parent element).</param>.
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

			visitor.Visit(this, role);
        }

        #endregion // Public Methods
        #region Public and Protected Methods

        /// <summary>
        /// Gets the type descriptor of the element class.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ProcessExecutionErrorObjectRef));
                    _typeDescriptor.XsdName = "ProcessExecutionErrorObjectRef";
                    _typeDescriptor.QualifiedName = "ProcessExecutionErrorObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessExecutionErrorObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.PropertyDescriptors.Add(IProcessExecutionErrorObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Parameter that returns if the property was found.</param>
        /// <returns>The value of the property with the name <paramref name="propertyName"/>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object back = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return back;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }

            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>A value indicating whether the it was possible to set the property.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // This unboxing cast throws if the value is null or not this enum type; it does
                // not return false.
                this.Dest = (ProcessExecutionErrorSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat

		
		/// <summary>
		/// Writes the attribute(s) as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			// DEST is always written, even when it still holds the enum's default value.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and the XML uses hyphens, so PROCESS_EXECUTION_ERROR is
			// written as "PROCESS-EXECUTION-ERROR"; ReadAttributesFromXml reverses this.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// BLUEPRINT-VALUE is written only when it is set, so a null value round-trips as an
			// absent attribute.
			if (_blueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

		}

		/// <summary>
		/// Reads the attribute(s) from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "DEST")
			{
				ProcessExecutionErrorSubtypesEnum value;
				// Hyphens are turned back into underscores before parsing. If parsing fails, Dest
				// keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<ProcessExecutionErrorSubtypesEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out value, this, "Dest"))
				{
				    this.Dest = value;
				}
   			    return;
			}
			
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			
		}
        #endregion
    }

    /// <summary>
    /// Represents the ProcessObjectRef ref element.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public partial class ProcessObjectRef : AutosarObjectRef, IProcessObjectRef
    {
        #region Private Fields

        private ProcessSubtypesEnum _dest;
        private string _blueprintValue;
        private static ITypeDescriptor _typeDescriptor;
        #endregion // Private Fields
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessObjectRef"/> class.
        /// </summary>
        public ProcessObjectRef()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessObjectRef"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public ProcessObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors and Destructors
        #region Public Properties

        #region IProcessObjectRef
        /// <summary>
        /// Gets or sets the value of attribute Dest.
        /// </summary>
        public ProcessSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }

            set
            {
                this._dest = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of attribute BlueprintValue.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return this._blueprintValue;
            }

            set
            {
                this._blueprintValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of association Target.
        /// </summary>
        public IAbstractExecutionContext Target
        {
            get
            {
                // The target is returned only when Dest is PROCESS; otherwise the result is null.
                switch (this.Dest)
                {
                    case ProcessSubtypesEnum.PROCESS:
                        return this.TargetAsReferrable as IAbstractExecutionContext;
                    default:
                        return null;
                }
            }

            set
            {
                // Setting a target also sets Dest to PROCESS, which keeps the getter in step.
                this.TargetAsReferrable = value;
                this.Dest = ProcessSubtypesEnum.PROCESS;
            }
        }

        #endregion


        #endregion // Public Properties
        #region Public Methods

        /// <summary>
        /// The accept visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">Name of the relationship role in which this object is visited or null if not applicable (decribes the relation to the parent element).</param>.
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

			visitor.Visit(this, role);
        }

        #endregion // Public Methods
        #region Public and Protected Methods

        /// <summary>
        /// Gets the type descriptor of the element class.
        /// </summary>
        /// <value>
        /// The type descriptor.
        /// </value>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ProcessObjectRef));
                    _typeDescriptor.XsdName = "ProcessObjectRef";
                    _typeDescriptor.QualifiedName = "ProcessObjectRef";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObjectRef.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.PropertyDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor.PropertyDescriptors["Dest"]);
				    _typeDescriptor.PropertyDescriptors.Add(IRefHelper.TypeDescriptor.PropertyDescriptors["BlueprintValue"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Parameter that returns if the property was found.</param>
        /// <returns>The value of the property with the name <paramref name="propertyName"/>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object back = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return back;
            }

            if (propertyName == "Dest")
            {
                found = true;
                return this.Dest;
            }

            if (propertyName == "BlueprintValue")
            {
                found = true;
                return this.BlueprintValue;
            }

            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new value.</param>
        /// <returns>A value indicating whether the it was possible to set the property.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Dest")
            {
                // This unboxing cast throws if the value is null or not a ProcessSubtypesEnum.
                this.Dest = (ProcessSubtypesEnum)value;
                return true;
            }

            if (propertyName == "BlueprintValue")
            {
                this.BlueprintValue = value as string;
                return true;
            }

            return false;
        }
        #endregion

        #region IXmlFormat

		
		/// <summary>
		/// Writes the attribute(s) as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAttributesAsXml(xmlWriter);

			xmlWriter.WriteStartAttribute("DEST");
			// The name is written unchanged, with no underscore-to-hyphen mapping; PROCESS
			// contains no underscore, so its XML form is the same as the enum name.
			xmlWriter.WriteString(this.Dest.ToString());
			xmlWriter.WriteEndAttribute();

			if (_blueprintValue != null)
			{
				xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
				xmlWriter.WriteString(this.BlueprintValue);
				xmlWriter.WriteEndAttribute();
			}

		}

		/// <summary>
		/// Reads the attribute(s) from XML.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadAttributesFromXml(xmlReader);

			if (xmlReader.LocalName == "DEST")
			{
				ProcessSubtypesEnum value;
				// If parsing fails, Dest keeps its previous value.
				if (XmlFormatUtilities.TryParseEnum<ProcessSubtypesEnum>(xmlReader.ReadContentAsString(), out value, this, "Dest"))
				{
				    this.Dest = value;
				}
   			    return;
			}
			
			if (xmlReader.LocalName == "BLUEPRINT-VALUE")
			{
				this.BlueprintValue = xmlReader.ReadContentAsString();
				return;
			}
			
		}
        #endregion
    }

    /// <summary>
    /// Represents an ordered collection of objects of type <see cref="IProcessObjectRef"/>.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public partial class ProcessObjectRefCollection : AutosarObjectCollection<IProcessObjectRef>, IProcessObjectRefCollection
	{
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref= "ProcessObjectRefCollection" /> class.
        /// </summary>
        public ProcessObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public ProcessObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Constructors and Destructors

		#region Public Properties
        #region IProcessObjectRefCollection

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name = "item" >The element which is to be added.</param>
		/// <exception cref="System.ArgumentException">Thrown in the following cases:
		/// The given object is <c>null</c>.</exception>
		public void Add(IProcessObjectRef item)
		{
			// The parent is set only after the base collection has accepted the item; if base.Add
			// throws, the item's parent is left unchanged.
			base.Add(item);
			item.ParentElement = this;
        }

		/// <summary>
		/// Creates a new <see cref="IProcessObjectRef"/> object and adds it to the collection.
		/// </summary>
		/// <returns>The newly created <see cref="IProcessObjectRef"/>.</returns>
		public IProcessObjectRef AddNew()
		{
			IProcessObjectRef newInstance = new ProcessObjectRef();
			// Goes through Add so that the new reference gets this collection as its parent.
			Add(newInstance);
			return newInstance;
		}

		/// <summary>
		/// Inserts an item at the given index to the collection.
		/// </summary>
		/// <param name = "index">The zerobased index at which this instance should be inserted.</param>
		/// <param name = "item" >The element which is to be added.</param>
		/// <exception cref="System.ArgumentException">Thrown in the following cases:
		/// The given object is <c>null</c> or
		/// if an element with the same name is already contained by the collection.</exception>
		public void Insert(int index, IProcessObjectRef item)
		{
			base.Insert(index, item);
			// As with Add, the parent is assigned only after the base insert succeeds.
			item.ParentElement = this;
		}
        #endregion
		#endregion
        #region ISortableCollection
		/// <summary>
		/// Sorts the contained items recursively by name.
		/// </summary>
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			base.Sort();
		}
        #endregion
    }
}
