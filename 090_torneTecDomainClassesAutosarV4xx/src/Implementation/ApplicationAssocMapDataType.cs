/*
 * Models an application data type that maps a key element to a value element. It adds software
 * data definition properties, a variation point, a short-name pattern and a collection of
 * blueprint policies to the members it inherits from AutosarIdentifiableObject. The object-valued
 * setters set the assigned child's ParentElement to this instance, and the Create methods,
 * SetPropertyValue and ReadElementsFromXml all attach children through those setters. The indexer,
 * AcceptVisitor, DeleteChild and both XML methods walk the members in a fixed order. The XML
 * writer and reader agree on that order after the base class's elements: BLUEPRINT-POLICYS,
 * SHORT-NAME-PATTERN, VARIATION-POINT, SW-DATA-DEF-PROPS, KEY, VALUE.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Xml;

	public class ApplicationAssocMapDataType : AutosarIdentifiableObject, IApplicationAssocMapDataType
	{																			
 		#region GeneratedCode
		/// <summary>
		/// Stays null until the BlueprintPolicys getter is first read; code in this class reaches
		/// it only through that getter.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
 		private String _shortNamePattern;
 		private IVariationPoint _variationPoint;
 		private ISwDataDefProps _swDataDefProps;
 		private IApplicationAssocMapElement _key;
 		private IApplicationAssocMapElement _value;
		#endregion GeneratedCode
		
		#region Constructors
		public ApplicationAssocMapDataType()
		{
		}
		
		public ApplicationAssocMapDataType(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public ApplicationAssocMapDataType(string shortName) : base(shortName)
		{
		}
		#endregion Constructors

 		#region Properties		
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{ 
   			get 
  			{ 
  				// Any read of BlueprintPolicys creates the empty collection, including the
  				// indexer, AcceptVisitor, DeleteChild and WriteElementsAsXml, so callers of the
  				// property never see null.
  				if (this._blueprintPolicys == null)
  				{
  					this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
  				}
  				return this._blueprintPolicys;
  			}
		}

		public String ShortNamePattern
		{ 
   			get { return this._shortNamePattern; } 
   			set { this._shortNamePattern = value; } 
		}

		public IVariationPoint VariationPoint
		{ 
   			get
   			{
  				return this._variationPoint;
  			} 
  			set
  			{
   				this._variationPoint = value;
   				// A null assignment only clears the field. When the value is replaced or cleared,
   				// the previous object's ParentElement is left as it was.
   				if (value != null)
   				{
   					value.ParentElement = this;
   				}
   			} 
		}

		public ISwDataDefProps SwDataDefProps
		{ 
   			get
   			{
  				return this._swDataDefProps;
  			} 
  			set
  			{
   				this._swDataDefProps = value;
   				if (value != null)
   				{
   					value.ParentElement = this;
   				}
   			} 
		}

		public IApplicationAssocMapElement Key
		{ 
   			get
   			{
  				return this._key;
  			} 
  			set
  			{
   				this._key = value;
   				if (value != null)
   				{
   					value.ParentElement = this;
   				}
   			} 
		}

		public IApplicationAssocMapElement Value
		{ 
   			get
   			{
  				return this._value;
  			} 
  			set
  			{
   				this._value = value;
   				if (value != null)
   				{
   					value.ParentElement = this;
   				}
   			} 
		}

		/// <summary>
		/// Finds a referrable object by short name, and the first match wins. Key and Value are
		/// compared by their own ShortName, with Key first, so if both are named "A" then Key is
		/// returned. The remaining members are searched through their own indexers, in the order
		/// written below. The comparison is an ordinal, case-sensitive string equality, and the
		/// result is null when nothing matches.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName] 
		{ 
			get 
			{
				if (this.Key != null && this.Key.ShortName == shortName)
				{
					return this.Key;
				}
				if (this.Value != null && this.Value.ShortName == shortName)
				{
					return this.Value;
				}
			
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
			
				result = this.Annotations[shortName];
				if (result != null)
				{
					return result;
				}
			
				// Reading BlueprintPolicys here creates the collection if it did not exist yet.
				result = this.BlueprintPolicys[shortName];
				if (result != null)
				{
					return result;
				}
			
				// VariationPoint and SwDataDefProps are not compared by their own short name. Only
				// their indexers are searched.
				if (this.VariationPoint != null)
				{
					result = this.VariationPoint[shortName];
					if (result != null)
					{
						return result;
					}
				}
			
				if (this.SwDataDefProps != null)
				{
					result = this.SwDataDefProps[shortName];
					if (result != null)
					{
						return result;
					}
				}
			
				return null;
			}
		}
		#endregion Properties
		
		#region Factory Methods
		/// <summary>
		/// Replaces any existing variation point with a new one from the shared V4xxMain factory.
		/// The new object is assigned through the setter, so its ParentElement becomes this
		/// instance, and the method returns it as read back from the property.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
  		{
  			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
  			return this.VariationPoint;
  		}

		public ISwDataDefProps CreateSwDataDefProps()
  		{
  			this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
  			return this.SwDataDefProps;
  		}

		/// <summary>
		/// shortName is passed straight to the factory, and its default is null.
		/// ReadElementsFromXml calls this method with no argument and then reads the new element's
		/// content from the XML.
		/// </summary>
		public IApplicationAssocMapElement CreateKey(string shortName = null)
  		{
  			this.Key = V4xxMain.Factory.CreateApplicationAssocMapElement(shortName);
  			return this.Key;
  		}

		/// <summary>
		/// Like CreateKey, this discards any current Value and attaches a freshly created element.
		/// </summary>
		public IApplicationAssocMapElement CreateValue(string shortName = null)
  		{
  			this.Value = V4xxMain.Factory.CreateApplicationAssocMapElement(shortName);
  			return this.Value;
  		}

		#endregion Factory Methods
		
	
		#region Visitor
		/// <summary>
		/// Visits this object first and then its children with their role names, one level deeper.
		/// A deleted object is skipped together with its whole subtree. For example, with MaxLevel
		/// 0 and CurrentLevel 0 on entry, the increment makes CurrentLevel 1, every child check
		/// fails, and only this object is visited.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The level is raised before the children and lowered at the end, so visitors called
			// for sibling elements see the same level as this one.
			visitor.CurrentLevel++;
						
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}

			// Counting BlueprintPolicys creates the collection if it does not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
			{
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.SwDataDefProps != null)
			{
				this.SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Key != null)
			{
				this.Key.AcceptVisitor(visitor, "Key");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Value != null)
			{
				this.Value.AcceptVisitor(visitor, "Value");
			}

			visitor.CurrentLevel--;
		}
		#endregion Visitor
	
		#region TypeDescriptor
		/// <summary>
		/// Shared by every instance. The TypeDescriptor getter builds it on first read and reuses
		/// it afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Hides the base class's static descriptor. Code that holds only a base reference reaches
		/// this one through GetTypeDescriptor.
		/// </summary>
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApplicationAssocMapDataType));
					_typeDescriptor.XsdName = "APPLICATION-ASSOC-MAP-DATA-TYPE";
					_typeDescriptor.QualifiedName = "ApplicationAssocMapDataType";
					_typeDescriptor.Description = "An application data type which is a map and consists of a key and a value";
					_typeDescriptor.RecommendedPackage = "ApplicationDataTypes";
					// Inherited members are described through the base descriptor. The list below
					// adds only the six properties declared in this class.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationAssocMapDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationCompositeDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					// Each property descriptor is looked up by name in an interface helper's
					// descriptor, so that helper must already contain an entry under that exact
					// name.
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationAssocMapDataTypeHelper.TypeDescriptor.PropertyDescriptors["Key"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationAssocMapDataTypeHelper.TypeDescriptor.PropertyDescriptors["Value"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion TypeDescriptor
		
		#region IProperties
		/// <summary>
		/// The base class is asked first, and its result wins when it reports found. found = true
		/// with a null result means a known but unset property. found = false means the name is
		/// unknown. For "BlueprintPolicys" the live collection object is returned.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "BlueprintPolicys")
			{
				 found = true;
				 return this.BlueprintPolicys;
			}

			if (propertyName == "ShortNamePattern")
			{
				found = true;
				return this.ShortNamePattern;
			}

			if (propertyName == "VariationPoint")
			{
				 found = true;
				 return this.VariationPoint;
			}

			if (propertyName == "SwDataDefProps")
			{
				 found = true;
				 return this.SwDataDefProps;
			}

			if (propertyName == "Key")
			{
				 found = true;
				 return this.Key;
			}

			if (propertyName == "Value")
			{
				 found = true;
				 return this.Value;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// The base class handles its own properties first. Single-valued properties are cast with
		/// as, so a value of the wrong type stores null and the method still returns true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "BlueprintPolicys")
			{
					 // The existing policies are cleared before the new ones are added. value must
					 // be an IEnumerable of IAtpBlueprint_BlueprintPolicy.
					 this.BlueprintPolicys.Clear();
					 IEnumerator<IAtpBlueprint_BlueprintPolicy> it = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
					 while (it.MoveNext())
					 {
					 	this.BlueprintPolicys.Add(it.Current);
					 }
					 return true;
			}

			if (propertyName == "ShortNamePattern")
			{
				this.ShortNamePattern = value as String;
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			if (propertyName == "SwDataDefProps")
			{
				this.SwDataDefProps = value as ISwDataDefProps;
				return true;
			}

			if (propertyName == "Key")
			{
				 this.Key = value as IApplicationAssocMapElement;
				 return true;
			}

			if (propertyName == "Value")
			{
				 this.Value = value as IApplicationAssocMapElement;
				 return true;
			}
			return false;
		}
		#endregion IProperties
		
		#region IChilds
		/// <summary>
		/// Detaches a child and marks it deleted, after first deleting the child's own subtree
		/// through DeleteChild(null). The members are checked in a fixed order and the first one
		/// that holds the object is cleared.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object's subtree is deleted and the object is flagged before the member
				// search. It therefore stays flagged even when the search ends in the exception at
				// the bottom.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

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

			// The as cast yields null for an object of another type, so such an object is never
			// reported as an annotation.
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.SwDataDefProps == objectToBeDeleted)
			{
				this.SwDataDefProps = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || this.Key == objectToBeDeleted)
			{
				this.Key = null;
				if (objectToBeDeleted != null) return;
			}

			// For a null argument this branch always returns, so only a non-null object that
			// matched no member reaches the exception.
			if (objectToBeDeleted == null || this.Value == objectToBeDeleted)
			{
				this.Value = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion IChilds

		#region FileExchange
		/// <summary>
		/// The base class's elements are written first, then this class's elements in the order
		/// that ReadElementsFromXml expects.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				IEnumerator<IAtpBlueprint_BlueprintPolicy> it = this.BlueprintPolicys.GetEnumerator();
				bool hasMore = it.MoveNext();
				// Each inner loop writes consecutive policies of one type and advances the
				// enumerator. The outer loop repeats while any inner loop moved on to another
				// element. For example, for [Single, List], the first pass writes Single and the
				// second pass writes List, so collection order is preserved. An element of none of
				// these three types advances no loop, and writing stops there.
				while (hasMore)
				{
					hasMore = false;
					while (it.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList wrappedElement = (IBlueprintPolicyList)it.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						wrappedElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = it.MoveNext();
					};
					while (it.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable wrappedElement = (IBlueprintPolicyNotModifiable)it.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						wrappedElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = it.MoveNext();
					};
					while (it.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle wrappedElement = (IBlueprintPolicySingle)it.Current;
						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						wrappedElement.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
						hasMore = it.MoveNext();
					};
				}
				xmlWriter.WriteEndElement();
			}

			// The check is on null only, so an empty pattern is still written as an empty
			// SHORT-NAME-PATTERN element.
			if (this._shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				this.SwDataDefProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.Key != null)
			{
				xmlWriter.WriteStartElement("KEY", XmlFormatHelpers.ArNamespaceUrl);
				this.Key.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.Value != null)
			{
				xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
				this.Value.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader to be positioned just after the base class's elements. Each optional
		/// element is consumed only if it appears in the writer's order. An element that comes out
		/// of order is not matched here and is left at the reader's position.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// This steps into the first child node. A self-closing BLUEPRINT-POLICYS
					// element skips the loop entirely.
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// New policies are appended to the current collection, which is not
							// cleared, so reading into an object that already has policies keeps
							// the old ones.
							IBlueprintPolicyList wrappedElement = this.BlueprintPolicys.AddNewBlueprintPolicyList();
							wrappedElement.ReadFromXml(xmlReader);
							// Moves the reader past the policy's end element, onto the next
							// sibling or onto the closing BLUEPRINT-POLICYS.
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							IBlueprintPolicyNotModifiable wrappedElement = this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
							wrappedElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							IBlueprintPolicySingle wrappedElement = this.BlueprintPolicys.AddNewBlueprintPolicySingle();
							wrappedElement.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// Moves past the closing tag, or past the self-closing element, so the next check
				// sees the following sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// ReadContentAsString leaves the reader on the end element, and the following
					// Read moves past it. A self-closing element leaves ShortNamePattern
					// unchanged.
					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property. The second assignment stores
				// the same object and sets its parent again.
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				this.SwDataDefProps = CreateSwDataDefProps();
				this.SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEY")
			{
				// A KEY element replaces any current Key with a new element and fills it from the
				// XML.
				this.Key = CreateKey();
				this.Key.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
			{
				this.Value = CreateValue();
				this.Value.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		
		}
		#endregion FileExchange

	}
}
