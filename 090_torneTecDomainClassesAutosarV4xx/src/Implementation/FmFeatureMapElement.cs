/*
 * Models one feature-map element: four child lists (assertions, conditions, and two lists of
 * value-set references) on top of the identifiable base. Each list is created on first read of its
 * property and owned by this element as parent, so all members below read through the properties
 * rather than the fields. Lookup, visiting, deletion, XML writing and XML reading all handle the
 * base children and these four lists in their own fixed orders. The XML reader must see the lists
 * in the order the writer emits them, and a static type descriptor names the same four properties
 * that the string-based property accessors handle.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;
using System.Xml;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines value sets for system constants and postbuild variant criterions that shall be chosen whenever a certain combination of features (and system constants) is encountered.
    /// </summary>
    public class FmFeatureMapElement : AutosarIdentifiableObject, IFmFeatureMapElement
    {
        #region Fields

        /// <summary>
        /// Each of the four collection fields stays null until its property is first read; the
        /// property then creates the collection with this element as its parent.
        /// </summary>
        private IFmFeatureMapAssertionCollection _assertions;

        private IFmFeatureMapConditionCollection _conditions;

        private IPostBuildVariantCriterionValueSetObjectRefCollection
            _postBuildVariantCriterionValueSetRefs;

        private ISwSystemconstantValueSetObjectRefCollection _swSystemconstantValueSetRefs;
        /// <summary>
        /// Static, so one descriptor is built for the type and shared by every instance once
        /// TypeDescriptor is first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #endregion Fields

        #region Constructors

        public FmFeatureMapElement()
        {
        }

        public FmFeatureMapElement(IAutosarObjectBase parent) : base(parent)
        {
        }

        public FmFeatureMapElement(string shortName) : base(shortName)
        {
        }


        #endregion Constructors

        #region Properties

        /// <summary>
        /// This collection is the base for complex Boolean expressions. The conditions references assertions, the same as other conditions can refer to this assertion as a predicate (in a recursive fashion).
        /// </summary>
        public IFmFeatureMapAssertionCollection Assertions
        {
            get
            {
                // Lazy creation means merely reading the property, as the indexer, visitor and XML
                // writer do, allocates an empty collection.
                if (_assertions == null)
                {
                    _assertions = new FmFeatureMapAssertionCollection(this);
                }
                return _assertions;
            }
        }

        /// <summary>
        /// This represients the basic structuring unit of a complex Boolean expression: provide a Logical operator and reference to assertions and conditions as predicates.
        /// </summary>
        public IFmFeatureMapConditionCollection Conditions
        {
            get
            {
                if (_conditions == null)
                {
                    _conditions = new FmFeatureMapConditionCollection(this);
                }
                return _conditions;
            }
        }

        /// <summary>
        /// References to a value set for a postbuild variant criterion.
        /// If such a set is referenced the value from this set overwrites the one from a ContainerValueSwAddrMethod or DataValueSwAddrMethod that is used instead of a MappingSet together with a FmFeatureMapElement.
        /// </summary>
        public IPostBuildVariantCriterionValueSetObjectRefCollection
            PostBuildVariantCriterionValueSetRefs
        {
            get
            {
                if (_postBuildVariantCriterionValueSetRefs == null)
                {
                    _postBuildVariantCriterionValueSetRefs =
                        new PostBuildVariantCriterionValueSetObjectRefCollection(this);
                }
                return _postBuildVariantCriterionValueSetRefs;
            }
        }


        /// <summary>
        /// References to a value set for a system constant.
        /// If such a set is referenced the value from this set overwrites the one from a ContainerValueSwAddrMethod or DataValueSwAddrMethod that is used instead of a MappingSet together with a FmFeatureMapElement.
        /// </summary>
        public ISwSystemconstantValueSetObjectRefCollection SwSystemconstantValueSetRefs
        {
            get
            {
                if (_swSystemconstantValueSetRefs == null)
                {
                    _swSystemconstantValueSetRefs =
                        new SwSystemconstantValueSetObjectRefCollection(this);
                }
                return _swSystemconstantValueSetRefs;
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Implementation for the <see cref="IAutosarReferrableObject"/> with possibility to specify a shortname path separated by slashes.
        /// </summary>
        /// <value>
        /// An existing shortname.
        /// </value>
        /// <remarks>
        /// If a non existing shortname is specified null is returned.
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches in a fixed order and returns the first hit: assertions, conditions,
                // Desc, AdminData, Introduction, then annotations. If an assertion and a condition
                // share a short name, the assertion wins.
                IAutosarReferrableObject subElement = Assertions[shortName];
                if (subElement != null) return subElement;
                subElement = Conditions[shortName];
                if (subElement != null) return subElement;
                // Desc, AdminData and Introduction are single optional children, so each is
                // checked for null before it is searched; the collections never need this because
                // their getters create them.
                if (Desc != null)
                {
                    subElement = Desc[shortName];
                    if (subElement != null) return subElement;
                }
                if (AdminData != null)
                {
                    subElement = AdminData[shortName];
                    if (subElement != null) return subElement;
                }
                if (Introduction != null)
                {
                    subElement = Introduction[shortName];
                    if (subElement != null) return subElement;
                }
                subElement = Annotations[shortName];
                if (subElement != null) return subElement;
                // Reached only when no child at any level matched, matching the remark that an
                // unknown short name yields null.
                return null;
            }
        }

        /// <summary>
        /// Implementation for the <see cref="IAutosarObjectBase.AcceptVisitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor, which is accepted.</param>
        /// <param name="role">The role under which the element is visited.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element and its whole subtree are skipped, and the visitor never sees
            // them.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // The level is raised before any child is visited and lowered at the end, so children
            // see a depth one greater than this element. For example, if the visitor enters at
            // level 0 with MaxLevel 0, the level becomes 1, every guard below fails, and only this
            // element is visited.
            visitor.CurrentLevel++;
            // Each child is visited only while the depth limit holds and the child is non-null or
            // non-empty. The role string passed along names the property it came from.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            {
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Assertions.Count > 0)
            {
                Assertions.AcceptVisitor(visitor, "Assertions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Conditions.Count > 0)
            {
                Conditions.AcceptVisitor(visitor, "Conditions");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel &&
                PostBuildVariantCriterionValueSetRefs.Count > 0)
            {
                PostBuildVariantCriterionValueSetRefs.AcceptVisitor(visitor,
                    "PostBuildVariantCriterionValueSetRefs");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && SwSystemconstantValueSetRefs.Count > 0)
            {
                SwSystemconstantValueSetRefs.AcceptVisitor(visitor, "SwSystemconstantValueSetRefs");
            }
            // This must balance the increment above; if it is skipped, sibling elements visited
            // later would be treated as one level deeper.
            visitor.CurrentLevel--;
        }
        #endregion Methods


        #region Auto generated code

        #region TypeDescriptor

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is filled in once. Its base descriptor and realized interfaces
                // chain it into the wider type hierarchy.
                if( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( FmFeatureMapElement ) );

                    _typeDescriptor.XsdName = "FM-FEATURE-MAP-ELEMENT";                 
                    _typeDescriptor.QualifiedName = "FMFeatureMapElement";

                    _typeDescriptor.Description = "Defines value sets for system constants and postbuild variant criterions that shall be chosen whenever a certain combination of features (and system constants) is encountered.";
                    
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                                                            
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureMapElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // The four property names looked up here must match the strings that
                    // GetPropertyValue and SetPropertyValue compare against.
                    _typeDescriptor.PropertyDescriptors.Add( IFmFeatureMapElementHelper.TypeDescriptor.PropertyDescriptors["Assertions"] );
                    _typeDescriptor.PropertyDescriptors.Add( IFmFeatureMapElementHelper.TypeDescriptor.PropertyDescriptors["Conditions"] );
                    _typeDescriptor.PropertyDescriptors.Add( IFmFeatureMapElementHelper.TypeDescriptor.PropertyDescriptors["PostBuildVariantCriterionValueSetRefs"] );
                    _typeDescriptor.PropertyDescriptors.Add( IFmFeatureMapElementHelper.TypeDescriptor.PropertyDescriptors["SwSystemconstantValueSetRefs"] );
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instances report the shared static descriptor, so every object of this type returns the
        /// same descriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region PropertyIndexer

        public override object GetPropertyValue( string propertyName, ref bool found )
        {
            // Base properties are resolved first, so a base property with the same name would hide
            // any of the four below.
            object value = base.GetPropertyValue( propertyName, ref found );
            if( found ) return value;

            if ( propertyName == "Assertions" )
            {
                found = true;
                return Assertions;
            }
            if ( propertyName == "Conditions" )
            {
                found = true;
                return Conditions;
            }
            if ( propertyName == "PostBuildVariantCriterionValueSetRefs" )
            {
                found = true;
                return PostBuildVariantCriterionValueSetRefs;
            }
            if ( propertyName == "SwSystemconstantValueSetRefs" )
            {
                found = true;
                return SwSystemconstantValueSetRefs;
            }

            // The flag is reset explicitly, so callers can tell an unknown name from a property
            // whose value is null.
            found = false;
            return null;
        }

        public override bool SetPropertyValue( string propertyName, object value )
        {
            // The base gets the first chance to handle the name; only names it rejects fall
            // through to this type's collections.
            if ( base.SetPropertyValue( propertyName, value ) ) return true;

            if ( propertyName == "Assertions" )
            {
                // Setting a collection property replaces its contents: the list is cleared, then
                // each item from the supplied sequence is added in order.
                Assertions.Clear();
                foreach( IFmFeatureMapAssertion item in value as IEnumerable<IFmFeatureMapAssertion> )
                {
                    Assertions.Add( item );
                }
                return true;
            }
            if ( propertyName == "Conditions" )
            {
                Conditions.Clear();
                foreach( IFmFeatureMapCondition item in value as IEnumerable<IFmFeatureMapCondition> )
                {
                    Conditions.Add( item );
                }
                return true;
            }
            if ( propertyName == "PostBuildVariantCriterionValueSetRefs" )
            {
                PostBuildVariantCriterionValueSetRefs.Clear();
                foreach( IPostBuildVariantCriterionValueSetObjectRef item in value as IEnumerable<IPostBuildVariantCriterionValueSetObjectRef> )
                {
                    PostBuildVariantCriterionValueSetRefs.Add( item );
                }
                return true;
            }
            if ( propertyName == "SwSystemconstantValueSetRefs" )
            {
                SwSystemconstantValueSetRefs.Clear();
                foreach( ISwSystemconstantValueSetObjectRef item in value as IEnumerable<ISwSystemconstantValueSetObjectRef> )
                {
                    SwSystemconstantValueSetRefs.Add( item );
                }
                return true;
            }

            return false;
        }

        #endregion

        #region DeleteChild

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted )
        {
            if(objectToBeDeleted != null)
            {
                // Before the object is marked deleted, its own children are cleared recursively by
                // passing null, which takes the delete-everything path in that object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ( objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment) )
            {
                ShortNameFragments.DeleteChild( objectToBeDeleted );
                // For a specific object, each branch returns once the matching owner has dropped
                // it, so only the first match is affected.
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || LongName == objectToBeDeleted )
            {
                LongName = null;
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || Desc == objectToBeDeleted )
            {
                Desc = null;
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || AdminData == objectToBeDeleted )
            {
                AdminData = null;
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || Introduction == objectToBeDeleted )
            {
                Introduction = null;
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation) )
            {
                Annotations.DeleteChild( objectToBeDeleted );
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || Assertions.Contains(objectToBeDeleted as IFmFeatureMapAssertion) )
            {
                Assertions.DeleteChild( objectToBeDeleted );
                if(objectToBeDeleted != null) return;
            }
            
            if ( objectToBeDeleted == null || PostBuildVariantCriterionValueSetRefs.Contains(objectToBeDeleted as IPostBuildVariantCriterionValueSetObjectRef) )
            {
                PostBuildVariantCriterionValueSetRefs.DeleteChild( objectToBeDeleted );
                if(objectToBeDeleted != null) return;
            }
            if ( objectToBeDeleted == null || SwSystemconstantValueSetRefs.Contains(objectToBeDeleted as ISwSystemconstantValueSetObjectRef) )
            {
                SwSystemconstantValueSetRefs.DeleteChild( objectToBeDeleted );
                if(objectToBeDeleted != null) return;
            }
            if ( objectToBeDeleted == null || Conditions.Contains(objectToBeDeleted as IFmFeatureMapCondition) )
            {
                Conditions.DeleteChild( objectToBeDeleted );
                // Conditions are checked last, after the two reference lists. This branch always
                // returns, so the delete-all pass ends here without throwing.
                return;
            }
            
            // Reached only for a non-null object that none of the checks above recognized as a
            // child. By this point that object has already been cleared and flagged deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormatSupport

        public override void WriteElementsAsXml( XmlWriter xmlWriter )
        {
            // Base elements are written first, then the four lists in a fixed order.
            // ReadElementsFromXml expects exactly this order, so reordering one side breaks
            // round-tripping.
            base.WriteElementsAsXml( xmlWriter );

            // Empty lists produce no wrapper element at all, which the reader handles by skipping
            // that block.
            if ( Assertions.Count > 0 )
            {
                xmlWriter.WriteStartElement( "ASSERTIONS", XmlFormatHelpers.ArNamespaceUrl );
                // The foreach casts each item to the concrete FmFeatureMapAssertion type, so the
                // collection must hold only instances of that class or the loop throws
                // InvalidCastException.
                foreach( FmFeatureMapAssertion item in Assertions )
                {
                    // Each item gets its own wrapper element here, and the item writes only its
                    // inner content into it.
                    xmlWriter.WriteStartElement( "FM-FEATURE-MAP-ASSERTION", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if ( Conditions.Count > 0 )
            {
                xmlWriter.WriteStartElement( "CONDITIONS", XmlFormatHelpers.ArNamespaceUrl );
                foreach( FmFeatureMapCondition item in Conditions )
                {
                    xmlWriter.WriteStartElement( "FM-FEATURE-MAP-CONDITION", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if ( PostBuildVariantCriterionValueSetRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement( "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS", XmlFormatHelpers.ArNamespaceUrl );
                foreach( IPostBuildVariantCriterionValueSetObjectRef item in PostBuildVariantCriterionValueSetRefs )
                {
                    xmlWriter.WriteStartElement( "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if ( SwSystemconstantValueSetRefs.Count > 0 )
            {
                xmlWriter.WriteStartElement( "SW-SYSTEMCONSTANT-VALUE-SET-REFS", XmlFormatHelpers.ArNamespaceUrl );
                foreach( ISwSystemconstantValueSetObjectRef item in SwSystemconstantValueSetRefs )
                {
                    xmlWriter.WriteStartElement( "SW-SYSTEMCONSTANT-VALUE-SET-REF", XmlFormatHelpers.ArNamespaceUrl );
                    item.WriteAsXml( xmlWriter );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        public override void ReadElementsFromXml( XmlReader xmlReader )
        {
            // After the base has read its elements, the reader is expected to be on the next
            // sibling element. Each block below is optional and tried once, in the same order the
            // writer uses.
            base.ReadElementsFromXml( xmlReader );

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASSERTIONS" )
            {
                // An empty wrapper element has no children and no separate end tag, so only the
                // final Read below is needed to step past it.
                if ( !xmlReader.IsEmptyElement )
                {
                    // Moves from the wrapper's start tag to its first child, where the loop
                    // begins.
                    xmlReader.Read();
                    while( true )
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-FEATURE-MAP-ASSERTION" )
                        {
                            // AddNew creates the child and attaches it to this element before it
                            // is filled from XML.
                            IFmFeatureMapAssertion item = Assertions.AddNew();
                            ((IXmlFormat)item).ReadFromXml( xmlReader );
                            // Advances past the point where the item's reader stopped, so the loop
                            // then sees the next sibling or the wrapper's end tag.
                            xmlReader.Read();
                        }
                        else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ASSERTIONS" )
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is handed to the shared handler. The loop ends only
                            // on the wrapper's end tag, so the handler must move the reader
                            // forward.
                            XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "ASSERTIONS" );
                        }
                    }
                }
                // Steps past the wrapper's end tag, or past the empty element, so the next block
                // starts on the following sibling.
                xmlReader.Read();
            }

            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONDITIONS" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while( true )
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-FEATURE-MAP-CONDITION" )
                        {
                            IFmFeatureMapCondition item = Conditions.AddNew();
                            ((IXmlFormat)item).ReadFromXml( xmlReader );
                            xmlReader.Read();
                        }
                        else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONDITIONS" )
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "CONDITIONS" );
                        }
                    }
                }
                xmlReader.Read();
            }

            // Post-build criterion value-set references come third, after conditions. This block
            // follows the same wrapper-and-items pattern as the one above.
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while( true )
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF" )
                        {
                            IPostBuildVariantCriterionValueSetObjectRef item = PostBuildVariantCriterionValueSetRefs.AddNew();
                            item.ReadFromXml( xmlReader );
                            xmlReader.Read();
                        }
                        else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS" )
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS" );
                        }
                    }
                }
                xmlReader.Read();
            }

            // System-constant value-set references are read last, in the fourth position the
            // writer uses.
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REFS" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while( true )
                    {
                        if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REF" )
                        {
                            ISwSystemconstantValueSetObjectRef item = SwSystemconstantValueSetRefs.AddNew();
                            item.ReadFromXml( xmlReader );
                            xmlReader.Read();
                        }
                        else if( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-SYSTEMCONSTANT-VALUE-SET-REFS" )
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "SW-SYSTEMCONSTANT-VALUE-SET-REFS" );
                        }
                    }
                }
                xmlReader.Read();
            }
        }

        #endregion

        #endregion



    }
}
