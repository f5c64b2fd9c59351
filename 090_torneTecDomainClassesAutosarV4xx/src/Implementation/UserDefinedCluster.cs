/*
 * Models a user-defined communication cluster as an identifiable element. On top of its inherited
 * children it holds an optional variation point and a collection of conditional variants that is
 * created on first access. Every child-related member works through the same fixed sequence of
 * children: the name indexer, the depth-limited visitor walk, deletion and the XML writer all use
 * it, and generic property access by name is layered over the base class. The class-wide type
 * descriptor is built once, on first request. The XML reader expects VARIATION-POINT before
 * USER-DEFINED-CLUSTER-VARIANTS, which is the order the writer emits them in.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Xml;
using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using ValidationErrorRefsType = System.Collections.Specialized.StringCollection;
using ValidationErrorReasonsType = System.Collections.Specialized.StringCollection;
using ValidationErrorPrioritiesType = System.Collections.Generic.List<int>;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The implementation of the IUserDefinedCluster interface.
    /// </summary>
    public partial class UserDefinedCluster
        : AutosarIdentifiableObject, IUserDefinedCluster
    {
        #region UserDefinedCluster's constructors

        /// <summary>
        /// ctor
        /// </summary>
        public UserDefinedCluster() : base()
        {
        }

        /// <summary>
        /// UserDefinedCluster
        /// </summary>
        public UserDefinedCluster(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        /// <summary>
        /// UserDefinedCluster
        /// </summary>
        public UserDefinedCluster(string shortName) : base(shortName)
        {
        }

        #endregion

        #region UserDefinedCluster's fields
        /// <summary>
        /// Local holder for the corresponding property.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Local holder for the corresponding property.
        /// </summary>
        private IUserDefinedClusterConditionalCollection _userDefinedClusterVariants;
        #endregion

        #region UserDefinedCluster's properties

        /// <summary>
        /// Property for the corresponding element.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is overwritten even when value is null, so assigning null detaches the
                // variation point. The object it replaces keeps its ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    // Only a non-null child gets this cluster set as its parent, so the child
                    // knows which cluster owns it.
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Property for the corresponding element.
        /// </summary>
        public IUserDefinedClusterConditionalCollection UserDefinedClusterVariants
        {
            get
            {
                // The collection is created lazily with this cluster as its parent. The getter
                // therefore never returns null, which lets the indexer, the visitor walk, deletion
                // and serialization use Count and Contains without null checks. Even a read-only
                // call such as Count creates the empty collection.
                if (_userDefinedClusterVariants == null)
                {
                    _userDefinedClusterVariants = new UserDefinedClusterConditionalCollection(this);
                }
                return _userDefinedClusterVariants;
            }
        }
        #endregion

        #region UserDefinedCluster's indexer

        /// <summary>
        /// Implements the indexer access by using names instead of
        /// integers. "a["x"]" is equivalent to "a.x" or "a.GetX()". Usage:
        /// GetAutosarObject(indexerValue) where indexerValue is a string
        /// value representing the childElement value to be accessed. It is
        /// equivalent to using indexer array access via integers, but more
        /// comfortable.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint, then the variants. The first non-null match wins.
                // For example, if both Desc and a variant resolve "X", the object from Desc is
                // returned.
                IAutosarReferrableObject result = null;

                if (this.Desc != null)
                {
                    result = this.Desc[shortName];
                    if (result != null)
                        return result;
                }

                if (this.AdminData != null)
                {
                    result = this.AdminData[shortName];
                    if (result != null)
                        return result;
                }

                if (this.Introduction != null)
                {
                    result = this.Introduction[shortName];
                    if (result != null)
                        return result;
                }

                // Annotations is queried directly, without the null guard used for the
                // single-valued children before it.
                result = this.Annotations[shortName];
                if (result != null)
                    return result;

                if (this.VariationPoint != null)
                {
                    result = this.VariationPoint[shortName];
                    if (result != null)
                        return result;
                }

                // The lazy getter guarantees a collection exists here, so this lookup cannot fail
                // on null. A miss in every child falls through to null.
                result = this.UserDefinedClusterVariants[shortName];
                if (result != null)
                    return result;

                return null;
            }
        }

        #endregion

        #region UserDefinedCluster's add element methods

        /// <summary>
        /// Creates a new VariationPoint and sets the reference to this object.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The object comes from the factory and is assigned through the property setter, so
            // its parent is set to this cluster. Any existing variation point is replaced.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region UserDefinedCluster's public methods

        /// <summary>
        /// Visitor belongs to the Visitor design-pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            // The walk is pre-order: the cluster itself is visited before its level is raised and
            // its children are considered.
            visitor.Visit(this, role);

            // Every child below is guarded by CurrentLevel <= MaxLevel. For example, with
            // CurrentLevel 0 on entry and MaxLevel 0, the level becomes 1 and no child is visited.
            // With MaxLevel 1, the children are visited at level 1.
            visitor.CurrentLevel++;


            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.ShortNameFragments.Count > 0)
                {
                    // Each child is passed a role string naming the property it belongs to, so the
                    // visitor can tell where in the parent each child sits.
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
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
                    Introduction.AcceptVisitor(visitor, "Introduction");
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

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count here creates the variants collection if it did not already exist.
                if (this.UserDefinedClusterVariants.Count > 0)
                {
                    this.UserDefinedClusterVariants.AcceptVisitor(visitor, "UserDefinedClusterVariants");
                }
            }

            // The decrement undoes the increment above, restoring the level for the caller's next
            // sibling. Both must stay paired, or depth limits drift for the rest of the walk.
            visitor.CurrentLevel--;
        }
        #endregion


        #region UserDefinedCluster's type descriptor
        /// <summary>
        /// The static type descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The static type descriptor. 
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built only on the first call and the same instance is returned
                // afterwards.
                if (_typeDescriptor != null)
                    return _typeDescriptor;

                _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(UserDefinedCluster));
                _typeDescriptor.XsdName = "USER-DEFINED-CLUSTER";
                _typeDescriptor.QualifiedName = "UserDefinedCluster";
                _typeDescriptor.Description = "This element allows the modeling of arbitrary Communication Clusters (e.g. bus systems that are not supported by AUTOSAR).";
                _typeDescriptor.RecommendedPackage = "CommunicationClusters";
                _typeDescriptor.LatestBindingTime = "postBuild";
                // The base type's descriptor is linked here, so the descriptor chain mirrors the
                // class hierarchy.
                _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                _typeDescriptor.LifeCycleStatus = "valid";

                // Interfaces
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUserDefinedClusterHelper.TypeDescriptor);
                // The realized interfaces are listed from the most specific to the most general,
                // ending with the variation-point interface.
                _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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

                // Property descriptors
                _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                // Only the two properties declared in this class are added here. Inherited
                // properties belong to the descriptor linked through BaseTypeDescriptor.
                _typeDescriptor.PropertyDescriptors.Add(IUserDefinedClusterHelper.TypeDescriptor.PropertyDescriptors["UserDefinedClusterVariants"]);

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns a collection of two helpfull informations defining an AUTOSAR
        /// value, which is described via the static TypeDescriptor property.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returning the static descriptor means every instance reports the same shared object.
            return TypeDescriptor;
        }

        #endregion

        #region UserDefinedCluster's property access methods


        /// <summary>
        /// Allows generic readonly access to all direct properties.  
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="found"></param>
        /// <returns></returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class resolves the name first, so inherited names never reach the switch
            // below.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "VariationPoint":
                    // The found flag separates a known property whose value is null, such as an
                    // unset VariationPoint, from an unknown name, which returns null with found
                    // false.
                    found = true;
                    return this.VariationPoint;
                case "UserDefinedClusterVariants":
                    found = true;
                    return this.UserDefinedClusterVariants;
                default:
                    found = false;
                    return null;
            }
        }

        /// <summary>
        /// Allows generic write access to all direct properties. 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to consume the name.
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "VariationPoint":
                    // The value is taken with "as", so a value of the wrong type becomes null and
                    // clears the variation point instead of throwing.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "UserDefinedClusterVariants":
                    // The value must be a non-null IEnumerable<IUserDefinedClusterConditional>.
                    // Otherwise the cast yields null and GetEnumerator throws
                    // NullReferenceException after the collection has already been cleared.
                    // Passing the collection's own instance leaves it empty, because Clear runs
                    // before enumeration.
                    this.UserDefinedClusterVariants.Clear();
                    IEnumerator<IUserDefinedClusterConditional> enumUserDefinedClusterVariants =
                            (value as IEnumerable<IUserDefinedClusterConditional>).GetEnumerator();
                    while (enumUserDefinedClusterVariants.MoveNext())
                    {
                        IUserDefinedClusterConditional userDefinedCluster = enumUserDefinedClusterVariants.Current;
                        // Items are added through the collection's Add in source order, so the
                        // given sequence replaces the old contents rather than merging with them.
                        this.UserDefinedClusterVariants.Add(userDefinedCluster);
                    }
                    return true;
            }
            // Names unknown to both the base and this class report false.
            return false;
        }
        #endregion

        #region UserDefinedCluster's child deletion methods

        /// <summary>
        /// Identifies the child either in the direct primitive- or in the direct
        /// aggregated containment and deletes it.
        /// </summary>
        /// <param name="objectToBeDeleted"></param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before being marked deleted, the child is asked to delete all of its own
                // children, using the null-argument rule described below. The cast selects the
                // IAutosarObjectBase overload.
                objectToBeDeleted.DeleteChild((IAutosarObjectBase) null);
                objectToBeDeleted.IsDeleted = true;
            }


            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched with ==, which compares interface references, so
            // only the very same instance matches.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }

            // For a null argument this condition is always true, so this branch returns and the
            // exception below is never reached.
            if (objectToBeDeleted == null || this.UserDefinedClusterVariants.Contains(objectToBeDeleted as IUserDefinedClusterConditional))
            {
                this.UserDefinedClusterVariants.DeleteChild(objectToBeDeleted);
                return;
            }

            // This is reached only when a non-null object matches none of the children. By that
            // point the object has already been marked deleted above.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion


        #region UserDefinedCluster's XML serialization methods

        /// <summary>
        /// Writes the content of a UserDefinedCluster instance.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first. The two elements follow in the same order the reader
            // expects them.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty variants collection writes no wrapper element at all.
            if (this.UserDefinedClusterVariants.Count > 0)
            {
                xmlWriter.WriteStartElement("USER-DEFINED-CLUSTER-VARIANTS", XmlFormatHelpers.ArNamespaceUrl);
                {
                    IEnumerator<IUserDefinedClusterConditional> enumChoices = this.UserDefinedClusterVariants.GetEnumerator();
                    while (enumChoices.MoveNext())
                    {
                        // Every item is cast to the concrete UserDefinedClusterConditional class.
                        // Any other implementation of the interface throws InvalidCastException
                        // here.
                        UserDefinedClusterConditional choice = (UserDefinedClusterConditional) enumChoices.Current;
                        xmlWriter.WriteStartElement("USER-DEFINED-CLUSTER-CONDITIONAL", XmlFormatHelpers.ArNamespaceUrl);
                        choice.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of a UserDefinedCluster instance.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Reading continues from wherever the base leaves the reader. Each check below tests
            // the current node rather than searching ahead.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point, with its parent set, is created and filled from the
                // element. The Read that follows steps past that element.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USER-DEFINED-CLUSTER-VARIANTS")
            {
                // For an empty wrapper element such as <USER-DEFINED-CLUSTER-VARIANTS/>, the loop
                // is skipped.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // The loop runs until it meets the wrapper's own end tag. Conditional children
                    // are consumed one by one.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.LocalName == "USER-DEFINED-CLUSTER-CONDITIONAL")
                            {
                                // AddNew appends an empty conditional to the collection,
                                // ReadFromXml fills it, and the Read that follows moves to the
                                // next sibling.
                                this.UserDefinedClusterVariants.AddNew().ReadFromXml(xmlReader);
                                xmlReader.Read();
                                continue;
                            }
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement)
                        {
                            if (xmlReader.LocalName == "USER-DEFINED-CLUSTER-VARIANTS")
                                break;
                        }
                        // Any other node, such as an unexpected element or end tag, is passed to
                        // HandleUnexpectedXmlNode before the loop checks the current node again.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "USER-DEFINED-CLUSTER-VARIANTS");
                    }
                }
                // This single Read steps past either the empty wrapper element or the wrapper's
                // end tag, leaving the reader on the next node.
                xmlReader.Read();
            }


        }


        #endregion


        #region UserDefinedCluster's validation support

        #endregion
    }
}
