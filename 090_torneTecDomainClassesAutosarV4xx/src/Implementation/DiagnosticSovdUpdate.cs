/*
 * Models one SOVD "Update" service instance as an identifiable element with an optional variation
 * point and a method reference that is created on first read. The two fields behind these
 * properties are the shared state that the lookup, visitor, generic property access, deletion and
 * XML routines all go through. Each of these routines calls the base class first and then handles
 * only the two local properties. The XML writer emits VARIATION-POINT before METHOD-REF, and the
 * reader only recognises them in that same order. Type metadata is built once into a static
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a "Update" SOVD service instance.
    /// </summary>
    /// <remarks>Kind:ConcreteClass<para>LifeCycleStatus:candidate</para></remarks>
    public class DiagnosticSovdUpdate : AutosarIdentifiableObject, IDiagnosticSovdUpdate
    {
        /// <summary>
        /// Stays null until assigned; the property setter makes this object the new value's parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Created lazily by the MethodRef getter and never replaced, because the property has no
        /// setter.
        /// </summary>
        private IDiagnosticSovdMethodObjectRef _methodRef;

        /// <summary>
        /// Default constructor for internal use only
        /// </summary>
        public DiagnosticSovdUpdate()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="IDiagnosticSovdUpdate"/> using the given parent.
        /// </summary>
        public DiagnosticSovdUpdate(IAutosarObjectBase parent)
          : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="IDiagnosticSovdUpdate"/>  with the given short name.
        /// </summary>
        public DiagnosticSovdUpdate(string shortName)
          : base(shortName)
        {
        }

        /// <summary>
        /// Assigning null only clears the field, while a non-null value gets this object as its
        /// ParentElement so that lookups and deletion can walk back up the tree.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Never returns null: the first read creates an empty reference parented to this object.
        /// Any read, including one by the visitor or by GetPropertyValue, therefore materialises
        /// it.
        /// </summary>
        public IDiagnosticSovdMethodObjectRef MethodRef
        {
            get
            {
                if (_methodRef == null)
                {
                    _methodRef = new DiagnosticSovdMethodObjectRef(this);
                }
                return _methodRef;
            }
        }

        /// <summary>
        /// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
        /// VariationPoint) and returns the first non-null hit, or null when none matches. LongName,
        /// ShortNameFragments and MethodRef are not searched here.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // Annotations is used without a null check, so this lookup requires the collection
                // to exist.
                result = this.Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creates a <see cref="IVariationPoint"/>.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so any existing variation point is replaced and
            // the new one is parented to this object.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// A deleted object is skipped completely, children included. The object itself is visited
        /// at the caller's level, then the level is raised for the children. For example, with
        /// CurrentLevel 0 and MaxLevel 0, only this object is visited, because after the increment
        /// the level is 1, which is greater than 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit<DiagnosticSovdUpdate>(this, role);
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            // Because the getter creates the reference on demand, the traversal always reaches a
            // MethodRef, even one that is still empty.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (MethodRef != null))
            {
                MethodRef.AcceptVisitor(visitor, "MethodRef");
            }
            // Restores the level so that the caller's later siblings are checked against the same
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Built on the first access to TypeDescriptor and reused for every later call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSovdUpdate));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-SOVD-UPDATE";
                    _typeDescriptor.QualifiedName = "DiagnosticSovdUpdate";
                    _typeDescriptor.Description = "This meta-class represents a " +
                        "\"Update\" SOVD service instance." +  
                        " [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "DiagnosticSovdServiceInstances";
                    // Inherited metadata comes through the base descriptor, so only the two
                    // properties declared on this class are added below, each taken from the
                    // descriptor of the interface that defines it.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdUpdateHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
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
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSovdServiceInstanceHelper.TypeDescriptor.PropertyDescriptors["MethodRef"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #region Property support
        /// <summary>
        /// Returns the property value of the given property or attribute name.
        /// </summary>
        /// <returns>The value or null, if the attribute with the given name has no value.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class gets the first chance; only names it does not know reach the switch.
            // An unknown name yields found false, which lets the caller tell a missing property
            // apart from a property whose value is null.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return VariationPoint;
                case "MethodRef":
                    found = true;
                    // Reading through this path also creates the reference if it does not exist
                    // yet.
                    return MethodRef;
                default:
                    found = false;
                    return null;
            }
        }
        /// <summary>
        /// Sets the property value for the attribute with the given name.
        /// </summary>
        /// <returns>True, if the property exists and could be set.</returns>
        /// <exception cref="AutosarArgumentOutOfRangeException">Thrown if the property is readonly.</exception>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class handles inherited names first. A value that is not an IVariationPoint
            // becomes null through the as-cast and clears the property, yet the call still returns
            // true.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            switch (propertyName)
            {
                case "VariationPoint":
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "MethodRef":
                    // MethodRef has no setter, so a write by name is rejected with an exception
                    // rather than reported as false.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticSovdUpdate.MethodRef' is readonly.");
                    default: 
                    return false;
            }
        }
        #endregion

        /// <summary>
        /// Deletes the given child
        /// </summary>
        /// <param name="objectToBeDeleted">Child to be deleted form the list. If null, all children will be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // For a specific child, its own children are deleted recursively and it is flagged
            // deleted before it is detached from its slot below.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || object.ReferenceEquals(LongName, objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || object.ReferenceEquals(Desc, objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || object.ReferenceEquals(AdminData, objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || object.ReferenceEquals(Introduction, objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This last branch returns in both cases, so a null argument clears every slot down to
            // VariationPoint. MethodRef is not one of the cleared slots.
            if ((objectToBeDeleted == null) || object.ReferenceEquals(VariationPoint, objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            // Reached only for a non-null object that fills none of the slots. By that point its
            // children have already been deleted and it is flagged deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

		/// <summary>
        /// XML writer for all elements (non-attributes).
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
          // Base elements come first; ReadElementsFromXml relies on the same order when it looks
          // for the local elements.
          base.WriteElementsAsXml(xmlWriter);
          if(VariationPoint != null)
          {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          // A reference with an empty target path, such as one created only by reading MethodRef,
          // produces no METHOD-REF element.
          if((MethodRef != null) && !string.IsNullOrEmpty(MethodRef.TargetPath))
          {
            xmlWriter.WriteStartElement("METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
            MethodRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }

		/// <summary>
        /// XML reader for all elements (non-attributes).
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
          base.ReadElementsFromXml(xmlReader);
          // After the base elements have been read, the reader is expected to sit on the next
          // child element. Each optional element is checked once, in schema order, so if
          // METHOD-REF came before VARIATION-POINT, the VARIATION-POINT element would be left
          // unread by this method.
          if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
          {
            // Creates a fresh variation point that replaces any existing one, so the parsed
            // content is never merged into an old instance.
            this.VariationPoint = CreateVariationPoint();
            VariationPoint.ReadFromXml(xmlReader);
            // Advances one node after the child has done its own reading, so the next check sees
            // the node that follows.
            xmlReader.Read();
          }
          if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "METHOD-REF"))
          {
            // The getter supplies the reference object, creating it if needed, before its content
            // is read.
            MethodRef.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
        }
    }
}
