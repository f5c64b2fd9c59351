/*
 * Models an application record data type: a data type that owns record elements, blueprint
 * policies, an optional short-name pattern, an optional variation point and optional data
 * definition properties, on top of what its base class holds. Child objects are attached to this
 * object as their parent when set or created. Lookup by short name, visitor traversal, reflective
 * property access, child deletion and XML reading and writing each take the base class's members
 * first or alongside, then this type's members in one fixed order: policies, pattern, variation
 * point, data definition properties, elements. Writing and reading follow that same order, so the
 * two must be changed together.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class ApplicationRecordDataType : AutosarIdentifiableObject, IApplicationRecordDataType, GalroDorPackage_Element
	{
		#region public ApplicationRecordDataType() : base()
		public ApplicationRecordDataType() : base()
		{
		}
		#endregion

		#region public ApplicationRecordDataType(IAutosarObjectBase parent) : base(parent)
		public ApplicationRecordDataType(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region public ApplicationRecordDataType(string shortName) : base(shortName)
		public ApplicationRecordDataType(string shortName) : base(shortName)
		{
		}
		#endregion

		#region public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { get; }
		/// <summary>
		/// Created on first access with this object as owner, so the getter never returns null. The
		/// Count checks in AcceptVisitor and WriteElementsAsXml therefore create an empty
		/// collection if none exists yet.
		/// </summary>
		private AtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}

				return _blueprintPolicys;
			}
		}
		#endregion

		#region public string ShortNamePattern { get; set; }
		/// <summary>
		/// Null means absent, and WriteElementsAsXml then omits the element. An empty string is not
		/// null, so it is still written as an empty SHORT-NAME-PATTERN element.
		/// </summary>
		private string _shortNamePattern = null;
		public string ShortNamePattern
		{
			get { return _shortNamePattern; }
			set { _shortNamePattern = value; }
		}
		#endregion

		#region public IVariationPoint VariationPoint { get; set; }
		private IVariationPoint _variationPoint = null;
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// A non-null value gets this object as its ParentElement. Assigning null only drops
			// the reference and leaves the old value's ParentElement unchanged.
			set
			{
				_variationPoint = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region public ISwDataDefProps SwDataDefProps { get; set; }
		private ISwDataDefProps _swDataDefProps = null;
		public ISwDataDefProps SwDataDefProps
		{
			get { return _swDataDefProps; }
			set
			{
				_swDataDefProps = value;

				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region public IApplicationRecordElementCollection Elements { get; }
		/// <summary>
		/// Lazily created like BlueprintPolicys, so reading Elements from any method below creates
		/// it if it is missing.
		/// </summary>
		private ApplicationRecordElementCollection _elements = null;
		public IApplicationRecordElementCollection Elements
		{
			get
			{
				if (_elements == null)
				{
					_elements = new ApplicationRecordElementCollection(this);
				}

				return _elements;
			}
		}
		#endregion

		#region public override IAutosarReferrableObject this[string shortName]
		/// <summary>
		/// The search order is Elements first, then Desc, AdminData, Introduction, Annotations,
		/// BlueprintPolicys, VariationPoint and SwDataDefProps, and the first non-null hit wins. If
		/// a record element and, say, an annotation share a short name, the element is returned. If
		/// nothing matches, the result is null.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// determine whether there is a child object with this short name
				IAutosarReferrableObject childObject;

				childObject = this.Elements[shortName];

				if (childObject != null)
				{
					return childObject;
				}

				if (this.Desc != null)
				{
					// check whether the Desc object has a component with short name "shortName"
					childObject = this.Desc[shortName];

					if (childObject != null)
					{
						return childObject;
					}
				}

				if (this.AdminData != null)
				{
					// check whether the AdminData object has a component with short name "shortName"
					childObject = this.AdminData[shortName];

					if (childObject != null)
					{
						return childObject;
					}
				}

				if (this.Introduction != null)
				{
					// check whether the Introduction object has a component with short name "shortName"
					childObject = this.Introduction[shortName];

					if (childObject != null)
					{
						return childObject;
					}
				}

				childObject = this.Annotations[shortName];

				if (childObject != null)
				{
					return childObject;
				}

				// Reading BlueprintPolicys here creates the collection if it does not exist yet.
				childObject = this.BlueprintPolicys[shortName];

				if (childObject != null)
				{
					return childObject;
				}

				if (this.VariationPoint != null)
				{
					// check whether the VariationPoint object has a component with short name "shortName"
					childObject = this.VariationPoint[shortName];

					if (childObject != null)
					{
						return childObject;
					}
				}

				if (this.SwDataDefProps != null)
				{
					// check whether the SwDataDefProps object has a component with short name "shortName"
					childObject = this.SwDataDefProps[shortName];

					if (childObject != null)
					{
						return childObject;
					}
				}

				return null;
			}
		}
		#endregion

		#region public IVariationPoint CreateVariationPoint()
		/// <summary>
		/// Replaces any existing variation point with a new one from the factory. The setter makes
		/// this object its parent, and the getter then returns that same new instance.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();

			return this.VariationPoint;
		}
		#endregion

		#region public ISwDataDefProps CreateSwDataDefProps()
		/// <summary>
		/// Like CreateVariationPoint: the new factory object replaces any previous value and gets
		/// this object as its parent through the setter.
		/// </summary>
		public ISwDataDefProps CreateSwDataDefProps()
		{
			this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();

			return this.SwDataDefProps;
		}
		#endregion

		#region public override void AcceptVisitor(IVisitor visitor, string role)
		/// <summary>
		/// A deleted object is skipped together with its whole subtree. The level is raised before
		/// the children are visited and lowered at the end, so siblings see the same level.
		/// Example: with MaxLevel 0 the visitor sees this object, CurrentLevel becomes 1, every
		/// child check fails, and the level goes back to 0.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);

			visitor.CurrentLevel++;

			// Every child below is visited only while the level limit holds, and only if it is
			// present or non-empty. The role string tells the visitor which member the child came
			// from.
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

			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Elements.Count > 0)
			{
				this.Elements.AcceptVisitor(visitor, "Elements");
			}

			// Restores the level that was raised above, so a caller traversing siblings continues
			// at the right depth.
			visitor.CurrentLevel--;
		}
		#endregion

		#region public static ITypeDescriptor TypeDescriptor { get; }
		/// <summary>
		/// Built on the first read of TypeDescriptor and cached in this static field for every
		/// later call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ApplicationRecordDataType));

					_typeDescriptor.XsdName = "APPLICATION-RECORD-DATA-TYPE";
					_typeDescriptor.QualifiedName = "ApplicationRecordDataType";
					_typeDescriptor.Description = "An application data type which can be decomposed into prototypes of other application data types.";
					_typeDescriptor.RecommendedPackage = "ApplicationDataTypes";
					// Links to the base descriptor. The property list further down adds only the
					// five properties declared in this class.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Lists all interfaces this type realizes, including inherited ones, each
					// through its helper's descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IApplicationRecordDataTypeHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Reuses the property descriptors already defined on the interface helpers, so
					// every type realizing those interfaces shares the same descriptor objects.
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAutosarDataTypeHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IApplicationRecordDataTypeHelper.TypeDescriptor.PropertyDescriptors["Elements"]);
				}

				return _typeDescriptor;
			}
		}
		#endregion

		#region public override ITypeDescriptor GetTypeDescriptor()
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region public override object GetPropertyValue(string propertyName, ref bool found)
		/// <summary>
		/// The base class answers first. Only if it does not know the name is one of this class's
		/// five properties tried. An unknown name leaves found false and returns null. The
		/// collection cases return the live collection, not a copy.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);

			if (found)
			{
				return value;
			}

			switch (propertyName)
			{
				case "BlueprintPolicys":
					found = true;

					return this.BlueprintPolicys;
				case "ShortNamePattern":
					found = true;

					return this.ShortNamePattern;
				case "VariationPoint":
					found = true;

					return this.VariationPoint;
				case "SwDataDefProps":
					found = true;

					return this.SwDataDefProps;
				case "Elements":
					found = true;

					return this.Elements;
				default:
					found = false;
					break;
			}

			return null;
		}
		#endregion

		#region public override bool SetPropertyValue(string propertyName, object value)
		/// <summary>
		/// Properties of the base type take precedence. The collection cases replace the whole
		/// contents; like the single-valued cases they return true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// Returning true as soon as the base accepts the name means a base property is never
			// handled by the cases below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			switch (propertyName)
			{
				case "BlueprintPolicys":
				{
					this.BlueprintPolicys.Clear();

					foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
					{
						this.BlueprintPolicys.Add(item);
					}
				}
					return true;
				case "ShortNamePattern":
					// The single-valued cases convert with "as", so a value of the wrong type is
					// stored as null and the method still returns true.
					this.ShortNamePattern = value as string;

					return true;
				case "VariationPoint":
					this.VariationPoint = value as IVariationPoint;

					return true;
				case "SwDataDefProps":
					this.SwDataDefProps = value as ISwDataDefProps;

					return true;
				// The current elements are cleared first, then each item of the given sequence is
				// added in its order.
				case "Elements":
				{
					this.Elements.Clear();

					foreach (IApplicationRecordElement item in value as IEnumerable<IApplicationRecordElement>)
					{
						this.Elements.Add(item);
					}
				}
					return true;
			}

			// False tells the caller that neither this class nor its base knows the property name.
			return false;
		}
		#endregion

		#region public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		/// <summary>
		/// A non-null target first has its own children removed (the call with null) and is flagged
		/// as deleted, and only then is it detached here. Each branch returns once the target is
		/// found, so only the first matching member is cleared.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to delete all of its own children, so the deletion
				// goes down the whole subtree before the child itself is detached.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
						if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
						{
							this.AdminData = null;
							if (objectToBeDeleted != null) return;
						}
							if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
							{
								Introduction = null;
								if (objectToBeDeleted != null) return;
							}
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
												// This is the last branch and has no return of its
												// own. With a null argument it clears the elements
												// and ends normally. A non-null object that matched
												// none of the earlier branches is either removed
												// here or makes the method throw.
												if (objectToBeDeleted == null || this.Elements.Contains(objectToBeDeleted as IApplicationRecordElement))
												{
													this.Elements.DeleteChild(objectToBeDeleted);
												}
												else
												{
													throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
												}
		}
		#endregion

		#region public override void WriteElementsAsXml(XmlWriter xmlWriter)
		/// <summary>
		/// The base class writes its elements first. The sections below follow the same fixed order
		/// that ReadElementsFromXml expects, and each optional section is written only when present
		/// or non-empty.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			if (this.BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

				IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();

				// Policies are written in collection order under a tag that matches each item's
				// runtime type. Each inner loop writes a run of consecutive items of one type, and
				// the outer loop repeats while the enumerator still has items. Example: for
				// [Single, List] the first pass writes Single and moves on to List, setting
				// hasMore to true. The second pass then writes List and moves past the end.
				bool hasMore = enumerator.MoveNext();

				while (hasMore)
				{
					// Reset on each pass, so the outer loop only goes round again if one of the
					// inner loops advanced the enumerator.
					hasMore = false;

					while (enumerator.Current is IBlueprintPolicyList)
					{
						IBlueprintPolicyList item = (IBlueprintPolicyList)enumerator.Current;

						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasMore = enumerator.MoveNext();
					}

					while (enumerator.Current is IBlueprintPolicyNotModifiable)
					{
						IBlueprintPolicyNotModifiable item = (IBlueprintPolicyNotModifiable)enumerator.Current;

						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasMore = enumerator.MoveNext();
					}

					while (enumerator.Current is IBlueprintPolicySingle)
					{
						IBlueprintPolicySingle item = (IBlueprintPolicySingle)enumerator.Current;

						xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
						((IXmlFormat)item).WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();

						hasMore = enumerator.MoveNext();
					}
				}

				xmlWriter.WriteEndElement();
			}

			// Checks the field rather than the property, so only a null value is skipped.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.SwDataDefProps).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (this.Elements.Count > 0)
			{
				xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);

				// The loop variable has the concrete ApplicationRecordElement type, so every item
				// in Elements must be of that class, or the cast in the foreach throws.
				foreach (ApplicationRecordElement item in this.Elements)
				{
					xmlWriter.WriteStartElement("APPLICATION-RECORD-ELEMENT", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}

				xmlWriter.WriteEndElement();
			}
		}
		#endregion

		#region public override void ReadElementsFromXml(XmlReader xmlReader)
		/// <summary>
		/// The reader arrives here on the first node after the base class's elements. Each section
		/// is optional and is recognized only in the order the writer uses; a section that appears
		/// out of order is not picked up by these checks. Each section ends with a Read that moves
		/// past its end tag, or past the element itself when it is empty.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// For an empty <BLUEPRINT-POLICYS/> the inner loop is skipped, and the single Read
				// below moves past the element.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						// The element name chooses which kind of policy is added to the collection
						// before that policy reads its own content. The Read after each one moves
						// on to the next sibling.
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
							{
								((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
								xmlReader.Read();
							}
							else
								if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
								{
									((IXmlFormat)this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
									xmlReader.Read();
								}
								else
								{
									// The loop ends only on the closing BLUEPRINT-POLICYS tag. Any
									// other node is passed to the unexpected-node handler together
									// with the section name.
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
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					// The text node is checked before its content is read as the pattern string.
					// For an empty element the pattern stays as it was.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");

					this.ShortNamePattern = xmlReader.ReadContentAsString();
				}

				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already sets the property and its parent. The field
				// assignment stores the same instance again before that instance reads its
				// content.
				_variationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				// Same pattern as the variation point: the object is created and attached first,
				// then it reads its own content from the current element.
				_swDataDefProps = this.CreateSwDataDefProps();
				((IXmlFormat)this.SwDataDefProps).ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();

					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RECORD-ELEMENT")
						{
							((IXmlFormat)this.Elements.AddNew()).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// Like the policy loop, this one ends only on the closing ELEMENTS
							// tag. Other nodes are passed to the unexpected-node handler.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENTS")
							{
								break;
							}
							else
							{
								XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
							}
						}
					}
				}

				xmlReader.Read();
			}
		}
		#endregion
	}
}
