using System;
using System.Xml;
using System.Xml.Schema;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/* ------------ Automatically generated file -- DO NOT MODIFY! ------------ */

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///Implementation of interface <see cref="IDiagnosticSessionControl"/> (<see cref="DiagnosticSessionControl" />).
    ///<para>
    ///This represents an instance of the "Session Control" diagnostic service.<br />Package: DiagnosticSessionControls<br />Base: ARObject, Identifiable, MultilanguageReferrable, Referrable<br />Instance Ref: DIAGNOSTIC-SESSION-CONTROL
    ///</para>
    ///</summary>
    public class DiagnosticSessionControl : AutosarIdentifiableObject, IDiagnosticSessionControl
    {
        private IVariationPoint _variationPoint;
        private IDiagnosticAccessPermissionObjectRef _accessPermissionRef;
        private IDiagnosticSessionObjectRef _diagnosticSessionRef;
        private IDiagnosticSessionControlClassObjectRef _sessionControlClassRef;

        /// <summary>
        /// Initialize a new instance of <see CREF="DiagnosticSessionControl" /> class.
        /// </summary>
        public DiagnosticSessionControl() {}

        /// <summary>
        /// Initialize a new instance of <see CREF="DiagnosticSessionControl" /> class.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public DiagnosticSessionControl(IAutosarObjectBase parent)
          : base(parent)
        {}

        /// <summary>
        /// Initialize a new instance of <see CREF="DiagnosticSessionControl" /> class.
        /// </summary>
        /// <param name="shortName">Short name of the <see CREF="DiagnosticSessionControl" />.</param>
        public DiagnosticSessionControl(string shortName)
          : base(shortName)
        {}

        /// <summary>
        /// Get/set the variation point.
        /// </summary>
        [AutosarElementName("VARIATION-POINT")]
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
                { _variationPoint = value;

                if(value != null)
                {
                    // Assigning a variation point makes this object its parent. Null clears the
                    // field without touching the previous variation point's parent link.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Get the object reference "AccessPermissionRef".
        /// </summary>
        [AutosarElementName("ACCESS-PERMISSION-REF")]
        public IDiagnosticAccessPermissionObjectRef AccessPermissionRef
        {
            // The reference is created on first read with this object as parent. The getter never
            // returns null, and SetPropertyValue cannot replace it.
            get
            {
                if(_accessPermissionRef == null)
                {
                  _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
                }
                return _accessPermissionRef;
            }
        }

        /// <summary>
        /// Get the object reference "DiagnosticSessionRef".
        /// </summary>
        [AutosarElementName("DIAGNOSTIC-SESSION-REF")]
        public IDiagnosticSessionObjectRef DiagnosticSessionRef
        {
            get
            {
                if(_diagnosticSessionRef == null)
                {
                  _diagnosticSessionRef = new DiagnosticSessionObjectRef(this);
                }
                return _diagnosticSessionRef;
            }
        }

        /// <summary>
        /// Get the object reference "SessionControlClassRef".
        /// </summary>
        [AutosarElementName("SESSION-CONTROL-CLASS-REF")]
        public IDiagnosticSessionControlClassObjectRef SessionControlClassRef
        {
            get
            {
                if(_sessionControlClassRef == null)
                {
                  _sessionControlClassRef = new DiagnosticSessionControlClassObjectRef(this);
                }
                return _sessionControlClassRef;
            }
        }

        /// <summary>
        /// Returns the child object with the specified short name, or <c>null</c> if no child object with this short name is found.
        /// </summary>
        /// <param name="shortName">The short name of the child object.</param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint. The first match wins, so a short name present in
                // several of them resolves to the earliest.
                IAutosarReferrableObject _autosarObject;
                if(this.Desc != null)
                {
                    _autosarObject = this.Desc[shortName];
                    if(_autosarObject != null )
                    {
                        return _autosarObject;
                    }
                }
                if(this.AdminData != null)
                {
                    _autosarObject = this.AdminData[shortName];
                    if(_autosarObject != null )
                    {
                        return _autosarObject;
                    }
                }
                if(this.Introduction != null)
                {
                    _autosarObject = this.Introduction[shortName];
                    if(_autosarObject != null )
                    {
                        return _autosarObject;
                    }
                }
                // Annotations is read without a null check, unlike the optional children above it.
                _autosarObject = this.Annotations[shortName];
                if(_autosarObject != null )
                {
                    return _autosarObject;
                }
                // The references are not searched, so their targets cannot be found through this
                // indexer.
                if(this.VariationPoint != null)
                {
                    _autosarObject = this.VariationPoint[shortName];
                    if(_autosarObject != null )
                    {
                        return _autosarObject;
                    }
                }
                // Null means no child with that short name exists. An unknown name is not treated
                // as an error.
                return null;
            }
        }

        #region Children management

        /// <summary>
        /// Any existing variation point is replaced by a fresh one from the factory.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Visitor pattern

        /// <summary>
        /// Accepts a visitor which can perform operations on this object and/or on its children.
        /// The method <see cref="IElementVisitor.Visit"/> of the visitor is called from within this method.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        /// <param name="role">A custom string which may describe the role of this object for the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted objects and everything below them are skipped entirely. The visitor is not
            // called for them and their children are not walked.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before any child is visited, so each child is checked against
            // MaxLevel one level deeper than this object. It is lowered again at the end, so
            // siblings visited after this object see the same level.
            visitor.CurrentLevel++;

            // Every child is checked against MaxLevel separately. A visitor that changes
            // CurrentLevel or MaxLevel while visiting one child therefore affects the remaining
            // checks.
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if(visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // The reference getters create their reference on first access and never return null.
            // This condition therefore only tests the level, and visiting instantiates any
            // reference not yet created.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AccessPermissionRef != null)
            {
              this.AccessPermissionRef.AcceptVisitor(visitor, "AccessPermissionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.DiagnosticSessionRef != null)
            {
              this.DiagnosticSessionRef.AcceptVisitor(visitor, "DiagnosticSessionRef");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.SessionControlClassRef != null)
            {
              this.SessionControlClassRef.AcceptVisitor(visitor, "SessionControlClassRef");
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region Type descriptor

        /// <summary>
        /// Built once on first access and then shared by all instances.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
          get
          {
            if(_typeDescriptor == null)
            {
              _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSessionControl));
              _typeDescriptor.XsdName = "DIAGNOSTIC-SESSION-CONTROL";
              _typeDescriptor.QualifiedName = "DiagnosticSessionControl";
              _typeDescriptor.Description = @"This represents an instance of the ""Session Control"" diagnostic service.";
              _typeDescriptor.RecommendedPackage = "DiagnosticSessionControls";
              // Base properties come from the identifiable base descriptor. Only the four
              // properties specific to this type are added below.
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "valid";

              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSessionControlHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
              // Descriptors are taken from the interface helpers, so their names match the cases
              // in GetPropertyValue and SetPropertyValue.
              _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["AccessPermissionRef"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionControlHelper.TypeDescriptor.PropertyDescriptors["DiagnosticSessionRef"]);
              _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionControlHelper.TypeDescriptor.PropertyDescriptors["SessionControlClassRef"]);
            }
            return _typeDescriptor;
          }
        }

        /// <summary>
        /// Returns the type descriptor of this object.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region Get or set property values

        /// <summary>
        /// Gets the property value for this object.
        /// </summary>
        /// <param name="propertyName">
        /// Name of any (AUTOSAR standard) property of this object.
        /// Use the method <see cref="GetTypeDescriptor"/> to get a list of all properties.
        /// </param>
        /// <param name="found">
        /// <c>True</c>, if a property with the given name has been found, otherwise <c>false</c>.
        /// </param>
        /// <returns>
        /// The value of the property, or <c>null</c> if no property with the given name has been found.
        /// </returns>
        /// <remarks>Custom properties are not taken into account.</remarks>
        /// <exception cref="ArgumentNullException">If the argument is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If the argument is an empty string.</exception>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the cases below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if(found)
            {
                return value;
            }

            switch(propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "AccessPermissionRef":
                    found = true;
                    return this.AccessPermissionRef;
                case "DiagnosticSessionRef":
                    found = true;
                    return this.DiagnosticSessionRef;
                case "SessionControlClassRef":
                    found = true;
                    return this.SessionControlClassRef;
                default:
                    // Unknown names report found = false and return null, which keeps them apart
                    // from a known property whose value is null.
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Sets the property value for this object.
        /// </summary>
        /// <param name="propertyName">
        /// Name of any (AUTOSAR standard) property of this object.
        /// Use the method <see cref="GetTypeDescriptor"/> to get a list of all properties.
        /// </param>
        /// <param name="value">Value to be set. Type must match the type of the property. The value <c>null</c> can be specified for reference properties in order to
        /// unset the property.</param>
        /// <returns>
        /// <c>True</c>, if the property has been set successfully, otherwise <c>false</c>. This method returns also <c>true</c>
        /// if the property value could be unset successfully.
        /// </returns>
        /// <remarks>Custom properties are not taken into account.</remarks>
        /// <exception cref="ArgumentOutOfRangeException">If the object reference property is readonly.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // As with reading, base properties are handled first and win on a name clash.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch(propertyName)
            {
                case "VariationPoint":
                    // A value that is not an IVariationPoint, including null, results in null and
                    // unsets the variation point. The method still returns true.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "AccessPermissionRef":
                    // References can only be retargeted through the reference object returned by
                    // the getter. Replacing the reference itself throws.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSessionControl.AccessPermissionRef' is readonly.");
                case "DiagnosticSessionRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSessionControl.DiagnosticSessionRef' is readonly.");
                case "SessionControlClassRef":
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSessionControl.SessionControlClassRef' is readonly.");
                default:
                    // False tells the caller the name is not a property of this type.
                    return false;
            }
        }
        #endregion

        #region Remove child object

        /// <summary>
        /// Deletes the given child object. If the child object is not found, this method does nothing.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted. If <c>null</c>, all occurrences of children are deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child's own children are deleted first and the child is flagged as deleted
            // before it is detached. Visitors and later lookups then skip it even if they still
            // hold it.
            if(objectToBeDeleted != null)
            {
              // The argument null clears every child of the object being removed.
              objectToBeDeleted.DeleteChild(null);
              objectToBeDeleted.IsDeleted = true;
            }
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null object matched none of the child slots above. The three
            // references are not child slots here, so passing one of them throws as well.
            if(objectToBeDeleted != null)
            {
                // The object is flagged as deleted above even though it is not a child here and an
                // exception follows.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

    }

        #endregion

        #region XML serialization

        ///<summary>
        ///Writes properties and child objects of this object to Xml.
        ///</summary>
        ///<param name="xmlWriter">The used XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
          // Base elements such as the short name and descriptions must come first, ahead of the
          // elements specific to this type.
          base.WriteElementsAsXml(xmlWriter);

          // Elements are written in the same order that ReadElementsFromXml checks them. The
          // reader tests each name only once and in sequence, so changing the order on either side
          // makes later elements go unread.
          if (this.VariationPoint != null)
          {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          // A reference is written only when it has a target path. Because the getters always
          // create the reference, an untouched reference would otherwise produce an empty element.
          if (this.AccessPermissionRef != null
              && !string.IsNullOrEmpty(this.AccessPermissionRef.TargetPath))
          {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.AccessPermissionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          if (this.DiagnosticSessionRef != null
              && !string.IsNullOrEmpty(this.DiagnosticSessionRef.TargetPath))
          {
            xmlWriter.WriteStartElement("DIAGNOSTIC-SESSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.DiagnosticSessionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          if (this.SessionControlClassRef != null
              && !string.IsNullOrEmpty(this.SessionControlClassRef.TargetPath))
          {
            xmlWriter.WriteStartElement("SESSION-CONTROL-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
            this.SessionControlClassRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }

        ///<summary>
        ///Reads properties and child objects of this object from the Xml.
        ///</summary>
        ///<param name="xmlReader">The used XmlReader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base reads its own leading elements and leaves the reader on the first element
            // it does not recognise. The checks below start from that position.
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is accepted only if the reader is already positioned on it. An
            // absent element is simply skipped, and the next check sees the same node.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the new object to VariationPoint. The
                // assignment here sets the same instance again, and the parent link stays this
                // object.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the element just consumed, so the next check looks at the
                // following sibling.
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-PERMISSION-REF")
            {
                // No object is created here, because the getter supplies a reference already
                // parented to this object. Reading fills its target in place.
                AccessPermissionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAGNOSTIC-SESSION-REF")
            {
                DiagnosticSessionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SESSION-CONTROL-CLASS-REF")
            {
                SessionControlClassRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion
    }
}
