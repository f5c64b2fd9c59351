/*
 * Models a set of function groups as an identifiable element that owns an optional variation point
 * and a lazily created collection of mode declaration group prototypes, and wires both into the
 * shared object infrastructure. Lookup by short name, visitor traversal, deletion, reflective get
 * and set by property name, and XML writing and reading each handle the inherited members together
 * with these two members. Visiting, writing and reading take the variation point before the
 * function groups, while the short-name lookup asks the function groups first. The static type
 * descriptor is built once on first access and is returned by GetTypeDescriptor.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//**********************************************************************************
	/// <summary>
	/// Class which represents the concept of a FunctionGroupSet.
	/// This meta-class provides the ability to create arbitrary collections
	/// of function groups.
	/// </summary>	
	public class FunctionGroupSet : AutosarIdentifiableObject, IFunctionGroupSet
	{
        #region Member variables.
        
        /// <summary>
        /// Optional single child, assigned only through the VariationPoint setter, which also makes
        /// this object its parent.
        /// </summary>
        private IVariationPoint _variationPoint; // Aggregated element.
        /// <summary>
        /// Stays null until FunctionGroups is first read; the getter then creates it with this
        /// object as parent, so other code goes through the property rather than the field.
        /// </summary>
        private IModeDeclarationGroupPrototypeCollection _functionGroups; // Aggregated collection.
        #endregion


        #region Constructors / Destructors

		/// <summary>
		/// Standard constructor of the class.
		/// </summary>
		public FunctionGroupSet()
			: base()
		{
		}

        /// <summary>
		/// Default constructor of the class.
		/// </summary>
        /// <param name="parent">Reference to a parent element.</param>
        public FunctionGroupSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
		/// Constructor of the class.
		/// </summary>
		/// <param name="shortName">Short name of the element.</param>
		public FunctionGroupSet(string shortName)
			: base(shortName)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// VariationPoint property.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A non-null value gets its ParentElement set to this object; assigning null only
            // drops the field and leaves the previous child's parent untouched.
            set
            {
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }
        /// <summary>
        /// FunctionGroups property.
        /// </summary>
        public IModeDeclarationGroupPrototypeCollection FunctionGroups
        {
            // Because of the lazy creation, merely reading this property, even just to check
            // Count, allocates an empty collection, so AcceptVisitor, WriteElementsAsXml and
            // DeleteChild never see null here.
            get
            {
                if (_functionGroups == null)
                    _functionGroups = new ModeDeclarationGroupPrototypeCollection(this);
                return _functionGroups;
            }
        }
		#endregion


        #region Overrides

		/// <summary>
		/// Indexer to support subscripting by string.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Returns the first match in a fixed order: function groups, then Desc, AdminData,
			// Introduction, Annotations, and last the variation point, or null if none matches.
			// For example, if both a function group and an annotation answer to "X", the function
			// group is returned.
			get
			{
                IAutosarReferrableObject foundObject = FunctionGroups[shortName];
				if (foundObject != null)
					return foundObject;
				
                // Desc, AdminData, Introduction and VariationPoint are null-checked before being
                // asked, while FunctionGroups and Annotations are queried directly.
                if (Desc != null)
                {
                    foundObject = Desc[shortName];  
				    if (foundObject != null)
				        return foundObject;
				}
				
                if (AdminData != null)
                {
                    foundObject = AdminData[shortName];  
				    if (foundObject != null)
				        return foundObject;
				}
				
                if (Introduction != null)
                {
                    foundObject = Introduction[shortName];  
				    if (foundObject != null)
				        return foundObject;
				}
				
                foundObject = Annotations[shortName];
                if (foundObject != null)
                    return foundObject;
				
                if (VariationPoint != null)
                {
                    foundObject = VariationPoint[shortName];  
				    if (foundObject != null)
				        return foundObject;
				}
				
                return null;
			}
        }
        #endregion


        #region Operations
		
        /// <summary>
        /// Creates a new element of type "VariationPoint" and adds it to the VariationPoint reference.
        /// </summary>
        /// <returns>The new object of type "VariationPoint"</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the setter, so the new variation point is parented to this object and
            // replaces any previous one, which is not deleted here.
            VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        #endregion

		
        #region Accept method for visitors

        /// <summary>
        /// Visits this object, then each present child in a fixed order while the depth allows; a
        /// deleted object is skipped together with its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end so siblings see the
			// same depth; e.g. entering with CurrentLevel 0 and MaxLevel 0 raises it to 1, so no
			// child is visited.
			visitor.CurrentLevel++;
			
			// Collections are visited only when non-empty, single members only when non-null.
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
				((IAutosarObjectBase) ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                ((IAutosarObjectBase) LongName).AcceptVisitor(visitor, "LongName");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                ((IAutosarObjectBase) Desc).AcceptVisitor(visitor, "Desc");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                ((IAutosarObjectBase) AdminData).AcceptVisitor(visitor, "AdminData");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                ((IAutosarObjectBase) Introduction).AcceptVisitor(visitor, "Introduction");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                ((IAutosarObjectBase) Annotations).AcceptVisitor(visitor, "Annotations");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
                ((IAutosarObjectBase) VariationPoint).AcceptVisitor(visitor, "VariationPoint");
			
            if (visitor.CurrentLevel <= visitor.MaxLevel && FunctionGroups.Count > 0)
                ((IAutosarObjectBase) FunctionGroups).AcceptVisitor(visitor, "FunctionGroups");
			
			visitor.CurrentLevel--;
		}
        #endregion


        #region Meta model
        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Sets the schema name, base descriptor, realized interfaces and this class's two
                // property descriptors, which are taken from the interface helpers' descriptors by
                // name rather than created here.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FunctionGroupSet));
                    _typeDescriptor.XsdName = "FUNCTION-GROUP-SET";
                    _typeDescriptor.QualifiedName = "FunctionGroupSet";
                    _typeDescriptor.Description = "This meta-class provides the ability to create arbitrary collections of function groups.";
                    _typeDescriptor.RecommendedPackage = "FunctionGroupSets";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionGroupSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IFunctionGroupSetHelper.TypeDescriptor.PropertyDescriptors["FunctionGroups"]);
                }
                return _typeDescriptor;
            }
        }
		
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        /// <summary>
        /// The base class gets the name first; only if it reports not found are VariationPoint and
        /// FunctionGroups checked, and any other name yields null with found set to false.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return result;

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "FunctionGroups")
            {
                found = true;
                return FunctionGroups;
            }
            found = false;
            return null;
        }
        
        /// <summary>
        /// Returns true when the base or this class handled the name and false for an unknown name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null through the "as" cast and so
                // clears the member.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "FunctionGroups")
            {
                // Replaces the contents: the collection is cleared first, then each item of the
                // given sequence is added in order through the collection's Add.
                FunctionGroups.Clear();
                IEnumerator<IModeDeclarationGroupPrototype> valueEnumerator = (value as IEnumerable<IModeDeclarationGroupPrototype>).GetEnumerator();
                while(valueEnumerator.MoveNext())
                {
                    IModeDeclarationGroupPrototype obj = valueEnumerator.Current;
                    FunctionGroups.Add(obj);
                }
                return true;
            }

            return false;
        }
		#endregion
        

        #region IAutosarObject Members
                
        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own children deleted and is marked deleted, before it is
            // unlinked from whichever member holds it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With a null argument every branch runs and each member is cleared in turn; with a
            // real child, the first member that holds it handles it and the method returns.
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
                if (objectToBeDeleted != null) return;
            }

            // This last branch returns in both cases, so a null argument never reaches the throw.
            if (objectToBeDeleted == null || FunctionGroups.Contains(objectToBeDeleted as IModeDeclarationGroupPrototype))
            {
                FunctionGroups.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only for a non-null object that no member holds; by then it has already been
            // marked deleted and had its own children removed.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        
        #region Xml Serialization

        /// <summary>
        /// Writes the inherited elements, then VARIATION-POINT if set, then a FUNCTION-GROUPS
        /// wrapper with one MODE-DECLARATION-GROUP-PROTOTYPE element per item; an empty collection
        /// writes no wrapper at all.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
                        
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat) VariationPoint).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (FunctionGroups.Count > 0)
            {
                xmlWriter.WriteStartElement("FUNCTION-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete ModeDeclarationGroupPrototype class,
                // so an item of any other implementing type throws InvalidCastException.
                foreach (ModeDeclarationGroupPrototype item in FunctionGroups)
                {
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// After the inherited elements, each optional block is consumed only if it is the current
        /// element, so the variation point must come before the function groups, as the writer
        /// emits them.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
                                                                        
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already assigns the property, so this assignment stores the
                // same object again.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
                // Advances the reader one node after the variation point has read itself, so the
                // next check looks at the following node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FUNCTION-GROUPS")
            {
                // An empty FUNCTION-GROUPS element has no end tag, so the loop is skipped and only
                // the final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each prototype element gets a new collection item from AddNew(null) that
                        // reads its own content, then the reader advances one node and the loop
                        // continues.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE")
                        {
                            ((IXmlFormat)FunctionGroups.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }

                        // This end tag is the loop's only exit.
                        if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "FUNCTION-GROUPS")
                            break;

                        // Any other node inside the wrapper goes to the shared handler, and the
                        // loop then re-examines whatever node is current.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FUNCTION-GROUPS");
                    }
                }
                // Moves past the wrapper's end tag, or past the empty element, to the next
                // sibling.
                xmlReader.Read();
            }
        }
        #endregion

	}
}
