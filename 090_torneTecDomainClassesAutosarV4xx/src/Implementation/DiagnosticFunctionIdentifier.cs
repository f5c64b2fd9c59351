/*
 * Implements the diagnostic function identifier element of the model: an identifiable object that
 * holds one optional variation point on top of what its base class carries. The VariationPoint
 * setter links the child back to this object as its parent, and creation, XML reading and property
 * setting all go through that setter. Name lookup and the visitor walk check the inherited
 * children first and the variation point last, and deletion tests the same children in the same
 * order. XML writing and reading call the base class first, so the variation point element comes
 * after the inherited sub-elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #region DiagnosticFunctionIdentifier class

    /// <summary>
    /// Autosar meta-class DiagnosticFunctionIdentifier.
    /// </summary>
    public class DiagnosticFunctionIdentifier : AutosarIdentifiableObject, IDiagnosticFunctionIdentifier
    {
        /// <summary>
        /// Optional aggregated child, null when the element has no variation point; it is changed
        /// only through the VariationPoint setter so that the parent link stays set.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Shared by all instances of this class; it is built on the first access to TypeDescriptor
        /// and reused after that.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public DiagnosticFunctionIdentifier() : base()
        {
        }

        /// <summary>
        /// Passes the parent on to the base class. None of the constructors add state of their own,
        /// so the variation point always starts as null.
        /// </summary>
        public DiagnosticFunctionIdentifier(IAutosarObjectBase parent) : base(parent)
        {
        }

        public DiagnosticFunctionIdentifier(string shortName) : base(shortName)
        {
        }

        #region IHasVariationPoint interface

        #region VariationPoint

        #region VariationPoint Property

        /// <summary>
        /// Property VariationPoint.
        /// </summary>
        /// <value>Type: <see cref="IVariationPoint"/>, Multiplicity: 0..1, IsAggregation: True, IsOrdered: False</value>
        /// Default implementation of property VariationPoint of meta-class VariationPoint
        /// which shall be used if the property doesn't need a specific behavior.
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The field is stored first, so assigning null clears the child. Only a non-null
                // value gets its parent pointed at this object, and this setter does not touch the
                // previous child.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region VariationPoint Methods

        /// <summary>
        /// Gets an IAutosarReferrableObject by shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the requested element.</param>
        /// <returns>The requested element or null if not found.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first match. If two
                // children both hold an element with the same short name, the one under Desc wins
                // over AdminData, Introduction, Annotations and VariationPoint. Each single-valued
                // child is skipped when it is null.
                if (Desc != null)
                {
                    var element = Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (AdminData != null)
                {
                    var element = AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (Introduction != null)
                {
                    var element = Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                {
                    // Annotations is a collection and is queried directly, rather than guarded
                    // like the single-valued children above.
                    var element = Annotations[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (VariationPoint != null)
                {
                    var element = VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                // Null means that no child holds an element with this short name.
                return null;
            }
        }

        /// <summary>
        /// <see cref="IHasVariationPoint.CreateVariationPoint"/>.
        /// </summary>
        /// <returns>Returns a new <see cref="IVariationPoint"/>.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new object is parented to this element and replaces
            // any existing variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        #endregion
        #endregion
        #endregion

        #region override void AcceptVisitor

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, and the visitor is not told
            // about this node at all.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // The level is raised before the children are visited and lowered at the end, so each
            // child sees a depth one higher than this node. Example: with MaxLevel 1 and this node
            // at level 0, the level becomes 1, 1 <= 1 holds and the children are visited. At level
            // 1 it becomes 2 and no child is visited.
            visitor.CurrentLevel++;
            // Collections are visited only when non-empty, and single children only when non-null;
            // each is passed its property name as the role.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level so that siblings visited after this node see the same depth it
            // did.
            visitor.CurrentLevel--;
        }
        #endregion

        #region static TypeDescriptor

        /// <summary>
        /// Gets the TypeDescriptor.
        /// </summary>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // On the first call the descriptor is created and its interface and property lists
                // are filled. Every later call returns that same cached instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticFunctionIdentifier));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-FUNCTION-IDENTIFIER";
                    _typeDescriptor.QualifiedName = "DiagnosticFunctionIdentifier";
                    _typeDescriptor.Description = "This meta-class represents a diagnostic function identifier (a.k.a. FID).";
                    _typeDescriptor.RecommendedPackage = "DiagnosticFunctionIdentifiers";
                    // Links to the base class descriptor, which is fetched through that class's
                    // own static getter.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
            #region Realized interfaces
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticFunctionIdentifierHelper.TypeDescriptor);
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
            #endregion

            #region Own properties
                    // Only the property this class adds is listed here; inherited properties are
                    // reached through the base descriptor set above. The entry is looked up by
                    // name in the interface helper's descriptor, so the key must match the
                    // property name.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            #endregion
                }
                return _typeDescriptor;
            }
        }
        #endregion

        #region override TypeDescriptor

        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Lets callers holding a base-typed reference get this class's descriptor rather than
            // the base one.
            return TypeDescriptor;
        }

        #endregion

        #region override object GetPropertyValue

        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicates if the requested property has been found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so its properties take precedence. Only when it
            // reports not found is the name compared with VariationPoint.
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }
            // simple attributes 
            // object references 
            // aggregation 
            if (propertyName == "VariationPoint")
            {
                // Found is set even when the returned value is null, which tells an unset
                // variation point apart from an unknown property name.
                found = true;
                return VariationPoint;
            }

            found = false;
            return null;
        }

        #endregion

        #region override bool SetPropertyValue

        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>Returns if the specified property has been recognized and set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // If the base class recognises the name, it has already handled the value and this
            // method stops.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            // attributes 
            // object references 
            // aggregation 
            if (propertyName == "VariationPoint")
            {
                // The 'as' cast turns a value of any other type into null, so passing a wrong type
                // clears the variation point and still returns true.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            return false;
        }
        #endregion

        #region override void DeleteChild

        /// <summary>
        /// Deletes the given object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child is first asked to delete all of its own children, by being called with
            // null, and is then flagged as deleted so that AcceptVisitor skips it from then on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // simple attributes 
            // object references 
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // With a null argument no branch returns early, so every child slot is cleared in
                // turn. With a real object, the first branch that matches clears that slot and
                // returns.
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

            // This last branch returns in both cases, so a null argument never reaches the
            // exception below.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                return;
            }

            // Reached only when a non-null object matched none of the children. By this point that
            // object has already been marked deleted and has had its own children cleared.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region override void WriteElementsAsXml

        /// <summary>
        /// Writes the content of all sub-elements that contain data (e.g. as XML).
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited sub-elements are written first, so VARIATION-POINT follows them in the
            // output. ReadElementsFromXml checks for it in that same position.
            base.WriteElementsAsXml(xmlWriter);

            // aggregation 
            if (VariationPoint != null)
            {
                // The wrapper element uses the namespace from XmlFormatHelpers, and its content is
                // written by the variation point itself.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        #endregion

        #region override void ReadElementsFromXml

        /// <summary>
        /// Read all sub-elements of this element from XmlReader.
        /// </summary>
        /// <param name="xmlReader">The XmlReader.</param>
        /// <exception cref="AutosarArgumentOutOfRangeException">Thrown if the current element is not a reference.</exception>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The check below looks at the node where the base call left the reader.
            // VARIATION-POINT is therefore read only when it comes right after the inherited
            // sub-elements.
            base.ReadElementsFromXml(xmlReader);

            // aggregation 
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already attaches a new object through the setter, which is
                // then filled from the reader.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader one node further after the variation point's own read returns,
                // before control goes back to the caller.
                xmlReader.Read();
            }
        }
        #endregion
    }
    #endregion
}
