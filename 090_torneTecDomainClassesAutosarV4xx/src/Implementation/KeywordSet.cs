/*
 * Implements the keyword-set model element. On top of the identifiable base it holds an optional
 * variation point, a list of blueprint policies, a short-name pattern and a list of keywords, and
 * it points each child's ParentElement back at the set. Several generic paths reach the same
 * members: the short-name indexer, visitor traversal, name-based property get and set, child
 * deletion, and XML writing and reading. Property get and set and XML write and read first
 * delegate to the base class, then handle the four members added here. Both collections are
 * created lazily on first access, so any path that touches them may create an empty one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// <para><c>Class info</c></para>
	/// <para>English:  This meta-class represents the ability to collect a set of predefined keywords.</para>
	/// <para>German:   Diese Metaklasse klassifiziert die Möglichkeit, eine Reihe von vordefinierten Keywords zu sammeln.</para>
	/// </summary>
	public class KeywordSet : AutosarIdentifiableObject, IKeywordSet
	{
		/// <summary>
		/// Child object owned by this set; its setter gives the new value this set as parent.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on first read of BlueprintPolicys with this set as parent; code uses the
		/// property rather than this field, so the getter never yields null.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
		/// <summary>
		/// Plain text with no parent link; null means the SHORT-NAME-PATTERN element is left out
		/// when writing XML.
		/// </summary>
		private string _shortNamePattern;
		/// <summary>
		/// Lazily created KeywordCollection owned by this set; read it through Keywords so it
		/// exists before use.
		/// </summary>
		private IKeywordCollection _keywords;
		/// <summary>
		/// Static cache shared by every KeywordSet instance, filled on the first read of
		/// TypeDescriptor.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public KeywordSet()
		{
		}

		/// <summary>
		/// Passes the parent to the base constructor so the set is linked into an existing model
		/// tree.
		/// </summary>
		public KeywordSet(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a set whose short name is handled by the base constructor.
		/// </summary>
		public KeywordSet(string shortName) : base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning null only clears the field; the previous variation point keeps its own
			// ParentElement value.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
		    // Getter-only: callers change the contents rather than replacing the collection, as
		    // SetPropertyValue does with Clear and Add.
		    get
		    {
		        if (_blueprintPolicys == null)
		        {
		            _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
		        }
		        return _blueprintPolicys;
		    }
		}
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
	        set { _shortNamePattern = value; }
		}
		public IKeywordCollection Keywords
		{
		    get
		    {
		        if (_keywords == null)
		        {
		            _keywords = new KeywordCollection(this);
		        }
		        return _keywords;
		    }
		}
		/// <summary>
		/// Searches children in a fixed order and returns the first object with the given short
		/// name, so a keyword wins over an annotation or blueprint policy with the same name.
		/// Keywords and BlueprintPolicys are read without a null check, so a lookup also creates
		/// those collections if they did not yet exist.
		/// </summary>
		public override Foundation.IAutosarReferrableObject this[string shortName]
		{
		    get
		    {
				Foundation.IAutosarReferrableObject tmp;
				tmp = Keywords[shortName];
		        if (tmp != null)
		        {
		            return tmp;
		        }
				// Optional single children are skipped when null; the collections are asked
				// directly because their getters never return null.
				if (Desc != null)
				{
					tmp = Desc[shortName];
					if (tmp != null)
					{
						return tmp;
					}
				}
		        if (AdminData != null)
		        {
		            tmp = AdminData[shortName];
		            if (tmp != null)
		            {
		                return tmp;
		            }
		        }
		        if (Introduction != null)
		        {
		            tmp = Introduction[shortName];
		            if (tmp != null)
		            {
		                return tmp;
		            }
		        }
				tmp = Annotations[shortName];
		        if (tmp != null)
		        {
		            return tmp;
		        }
		        if (VariationPoint != null)
		        {
		            tmp = VariationPoint[shortName];
		            if (tmp != null)
		            {
		                return tmp;
		            }
		        }
				tmp = BlueprintPolicys[shortName];
		        if (tmp != null)
		        {
		            return tmp;
		        }
				// No child at any of the searched places carries this short name.
				return null;
		    }
		}


		//*********************************************************************
		/// <summary>
		/// Creates a new instance of type <see cref="VariationPoint"/> sets  
		/// the <see cref="VariationPoint"/> property
		/// to the newly created instance and returns this instance.
		/// </summary>
		/// <returns>
		/// Newly created instance of type <see cref="VariationPoint"/>.
		/// </returns>
		public IVariationPoint CreateVariationPoint()
		{
		    // Assigning through the property also sets this set as the new object's parent and
		    // replaces any existing variation point.
		    VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		    return VariationPoint;
		}

		//*********************************************************************
		/// <inheritdoc/>
		public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
		{
			// A deleted set is not reported to the visitor, and neither are its children.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
		    // Children are one level deeper; for example, with CurrentLevel 0 on entry and
		    // MaxLevel 0, the increment makes it 1, so every child check fails and only this set
		    // is visited.
		    visitor.CurrentLevel++;
		    // Each child is visited only while the depth limit allows and only when it holds
		    // content: empty collections and null single children are skipped. The role string
		    // tells the visitor which member the child came from.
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
		    if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
		    {
		        VariationPoint.AcceptVisitor(visitor, "VariationPoint");
		    }
		    if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
		    {
		        BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
		    }
		    // Reading Count here goes through the lazy getters, so visiting can create empty
		    // BlueprintPolicys and Keywords collections.
		    if (visitor.CurrentLevel <= visitor.MaxLevel && Keywords.Count > 0)
		    {
		        Keywords.AcceptVisitor(visitor, "Keywords");
		    }
		    // Restores the depth so sibling objects visited after this one start at the caller's
		    // level.
		    visitor.CurrentLevel--;
		}
		/// <summary>
		/// Hides the base static descriptor so KeywordSet reports its own metadata; the first call
		/// builds it and later calls return the cached instance.
		/// </summary>
		public static new Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(KeywordSet));
					_typeDescriptor.XsdName = "KEYWORD-SET";
					_typeDescriptor.QualifiedName = "KeywordSet";
					_typeDescriptor.Description = "This meta--class represents the ability to collect a set of predefined keywords.";
					_typeDescriptor.RecommendedPackage = "KeywordSets";
					// Links to the base descriptor so inherited properties can be found by walking
					// the chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IKeywordSetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Only the four properties added by this class are registered here; each
					// descriptor is taken from the interface helper that declares it, keyed by the
					// same names used in GetPropertyValue and SetPropertyValue.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IKeywordSetHelper.TypeDescriptor.PropertyDescriptors["Keywords"]);
				}
				return _typeDescriptor;
			}
		}

		//*********************************************************************
		/// <summary>
		/// Returns this instance ITypeDescriptor implementation.
		/// </summary>
		/// <returns>
		/// The <see cref="ITypeDescriptor"/> implementation for this instance.
		/// </returns>
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			// Instance access to the static descriptor, so callers holding a base reference get
			// KeywordSet metadata.
			return TypeDescriptor;
		}

		//*********************************************************************
		/// <summary>
		/// Helper method for the <see cref="IPropertyDescriptor.GetValue"> method.
		/// See implementation of IPropertyDescriptor.GetValue(IAutosarObject autosarObject)
		/// for a performance efficient usage.
		/// </summary>
		/// <param name="propertyName">The name of the property for which the 
		/// value should be retrieved.</param>
		/// <param name="found">Returns true, if the value of the property is found
		/// in this instance.</param>
		/// <returns>The value of the specified property.
		/// </returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
		    // Base properties are resolved first, so a name known to the base never reaches the
		    // checks below.
		    object retObj = base.GetPropertyValue(propertyName, ref found);
		    if (found)
		    {
		        return retObj;
		    }

		    if (propertyName == "VariationPoint")
		    {
		        found = true;
		        // Returns the current value as is, which may be null; found is still true because
		        // the property exists.
		        return VariationPoint;
			}
			if (propertyName == "BlueprintPolicys")
		    {
		        found = true;
		        return BlueprintPolicys;
			}
			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return ShortNamePattern;
			}
			if (propertyName == "Keywords")
			{
			    found = true;
			    return Keywords;
			}
			// An unknown name is reported through found, so a null return can be told apart from a
			// property whose value is null.
			found = false;
			return null;
		}

		//*********************************************************************
		/// <summary>
		/// Helper method for the <see cref="IPropertyDescriptor.SetValue"> method.
		/// See implementation of IPropertyDescriptor.SetValue(IAutosarObject autosarObject,
		/// object value) for a performance efficient usage.
		/// </summary>
		/// <param name="propertyName">The name of the property for which the 
		/// value should be set.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns>True, if the value has been set successfully, false otherwise.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
		    // The base class handles its own property names first; false from there means the name
		    // belongs here or is unknown.
		    if (base.SetPropertyValue(propertyName, value))
		    {
		        return true;
		    }

		    if (propertyName == "VariationPoint")
		    {
		        // A value that is not an IVariationPoint is stored as null through the as-cast.
		        VariationPoint = value as IVariationPoint;
		        return true;
		    }
		    if (propertyName == "BlueprintPolicys")
		    {
		        // The collection is emptied and refilled with the items of the given sequence,
		        // keeping the same collection object that BlueprintPolicys returns.
		        BlueprintPolicys.Clear();
		        foreach (var item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
		        {
		            this.BlueprintPolicys.Add(item);
		        }
		        return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				// A non-string value is stored as null through the as-cast.
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "Keywords")
			{
				Keywords.Clear();
			    foreach (var item in (value as System.Collections.Generic.IEnumerable<IKeyword>))
			    {
			        this.Keywords.Add(item);
			    }
				return true;
			}
		    // Tells the caller that neither the base nor this class knows the property name.
		    return false;
		}

		//*********************************************************************
		/// <summary>
		/// Sets the <c>objectToBeDeleted</c> to null.
		/// </summary>
		/// <param name="objectToBeDeleted">
		/// The object to delete.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// If the <c>objectToBeDeleted</c> was no direct child of this instance.
		/// </exception>
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
		    // A specific object first deletes all of its own children (DeleteChild(null)) and is
		    // flagged as deleted before it is detached here.
		    if (objectToBeDeleted != null)
		    {
		        objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
		    }
		    // A null argument deletes every child: each branch below runs for it, and only the last one returns.
		    if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
		    {
		        ShortNameFragments.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
		    }
		    // Single-valued children are compared by reference and detached by setting the
		    // property to null.
		    if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
		    {
		        LongName = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
		    {
		        Desc = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
		    {
		        AdminData = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
		    {
		        Introduction = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
		    {
		        Annotations.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
		    }
		    if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
		    {
		        VariationPoint = null;
		        if (objectToBeDeleted != null) return;
		    }
		    if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
		    {
		        BlueprintPolicys.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
			}
		    // Last branch: it always returns, so a null argument ends here after every member has
		    // been cleared.
		    if ((objectToBeDeleted == null) || (Keywords.Contains(objectToBeDeleted as IKeyword)))
		    {
		        Keywords.DeleteChild(objectToBeDeleted);
		        return;
			}
			// Reached only for a non-null object that matched none of the members.
			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		//*********************************************************************
		/// <summary>
		/// Writes the XML representation of the sub elements of this instance.
		/// </summary>
		/// <param name="xmlWriter">
		/// The XML writer to write to.</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
		    // Base elements are written first, then these four in the same order
		    // ReadElementsFromXml expects them.
		    base.WriteElementsAsXml(xmlWriter);
		    if (VariationPoint != null)
		    {
		        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
		        VariationPoint.WriteAsXml(xmlWriter);
		        xmlWriter.WriteEndElement();
		    }
		    // Elements are written in enumeration order, each with the tag for its concrete kind.
		    // The outer loop repeats while the last MoveNext succeeded. For example, List, Single,
		    // List gives two passes: the first pass writes List, then Single, and stops on the
		    // third item; the second pass writes the final List.
		    if (BlueprintPolicys.Count > 0)
		    {
		        xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
		        System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy> elementEnumerator = BlueprintPolicys.GetEnumerator();
		        bool doFirstIteration = elementEnumerator.MoveNext();
		        while (doFirstIteration)
		        {
		            doFirstIteration = false;
		            while (elementEnumerator.Current is IBlueprintPolicyList)
		            {
		                var concreteObject = (IBlueprintPolicyList) elementEnumerator.Current;
		                xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
		                concreteObject.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		                doFirstIteration = elementEnumerator.MoveNext();
		            }
		            while (elementEnumerator.Current is IBlueprintPolicyNotModifiable)
		            {
		                var concreteObject = (IBlueprintPolicyNotModifiable) elementEnumerator.Current;
		                xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
		                concreteObject.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		                doFirstIteration = elementEnumerator.MoveNext();
		            }
		            while (elementEnumerator.Current is IBlueprintPolicySingle)
		            {
		                var concreteObject = (IBlueprintPolicySingle) elementEnumerator.Current;
		                xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
		                concreteObject.WriteAsXml(xmlWriter);
		                xmlWriter.WriteEndElement();
		                doFirstIteration = elementEnumerator.MoveNext();
		            }
		        }
		        xmlWriter.WriteEndElement();
		    }
			// An empty string is still written, as an empty element; only null leaves it out.
			if (_shortNamePattern != null )
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}
		    if (Keywords.Count > 0)
		    {
		        xmlWriter.WriteStartElement("KEYWORDS", XmlFormatHelpers.ArNamespaceUrl);
		        // The loop variable casts each item to the concrete Keyword class, so items in
		        // Keywords must be Keyword instances.
		        foreach (Keyword element in Keywords)
		        {
		            xmlWriter.WriteStartElement("KEYWORD", XmlFormatHelpers.ArNamespaceUrl);
		            element.WriteAsXml(xmlWriter);
		            xmlWriter.WriteEndElement();
		        }
		        xmlWriter.WriteEndElement();
		    }
		}

		//*********************************************************************
		/// <summary>
		/// Reads the XML representation of the sub elements of this instance.
		/// </summary>
		/// <param name="xmlReader">
		/// The XML reader to read from.</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
		    // The reader is expected to be positioned after the base elements. Each of the four
		    // optional elements is checked once and in order, so an element placed before one
		    // already passed is not consumed here.
		    base.ReadElementsFromXml(xmlReader);
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		        xmlReader.LocalName == "VARIATION-POINT")
		    {
		        // CreateVariationPoint stores the new instance and sets its parent. ReadFromXml
		        // fills it, and Read moves past its end to the next sibling.
		        VariationPoint = CreateVariationPoint();
		        VariationPoint.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		        xmlReader.LocalName == "BLUEPRINT-POLICYS")
		    {
		        // An empty BLUEPRINT-POLICYS element has no end tag, so the loop is skipped and
		        // only the final Read is needed.
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            while (true)
		            {
		                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		                    xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
		                {
                            // The collection creates the matching concrete kind and adds it, so
                            // child order in the file is kept in the list.
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		                         xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
		                {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		                         xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
		                {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&
		                         xmlReader.LocalName == "BLUEPRINT-POLICYS")
		                {
		                    break;
		                }
		                else
		                {
		                    // Any node that is not a known policy element or the closing tag is
		                    // passed to the shared handler for unexpected content.
		                    Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
		                }
		            }
		        }
		        // Moves past the closing tag, or past the empty element.
		        xmlReader.Read();
		    }
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && 
				xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				// For an empty element ShortNamePattern keeps its current value, which is null on
				// a new set.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Checks that the node is text before the content is read as a string.
					torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				// Moves past the end tag left by ReadContentAsString, or past the empty element.
				xmlReader.Read();
			}
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		        xmlReader.LocalName == "KEYWORDS")
		    {
		        if (!xmlReader.IsEmptyElement)
		        {
		            xmlReader.Read();
		            while (true)
		            {
		                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element &&
		                    xmlReader.LocalName == "KEYWORD")
		                {
		                    // AddNew creates a Keyword through the factory and adds it with this
		                    // collection as parent before its content is read.
		                    Keywords.AddNew().ReadFromXml(xmlReader);
		                    xmlReader.Read();
		                }
		                else if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement &&
		                         xmlReader.LocalName == "KEYWORDS")
		                {
		                    break;
		                }
		                else
		                {
		                    Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "KEYWORDS");
		                }
		            }
		        }
		        // Leaves the reader after KEYWORDS, positioned for whatever the caller reads next.
		        xmlReader.Read();
		    }
		}
	}
}
