/*
 * Holds a set of port interface mappings, plus an optional variation point, blueprint policies and
 * a short-name pattern, on top of the identifiable base element. The indexer finds children by
 * short name, AcceptVisitor walks them depth-limited, GetPropertyValue and SetPropertyValue read
 * and write roles by name, and DeleteChild removes one child or all of them. WriteElementsAsXml
 * and ReadElementsFromXml handle the roles declared here after the base class has handled its own,
 * in one fixed element order that both methods share. The two collections are created on first
 * access with this object as owner. The static type descriptor is built once and shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The property and XML overrides below call the base method first, so inherited roles are
	/// handled before the roles declared in this class.
	/// </summary>
	public class PortInterfaceMappingSet :  AutosarIdentifiableObject , IPortInterfaceMappingSet
	{
		#region field declarations

		/// <summary>
		/// This field contains the data of the role VariationPoint.
		/// </summary>
		private IVariationPoint _variationPoint;

		/// <summary>
		/// This field contains the data of the role BlueprintPolicys.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

		/// <summary>
		/// This field contains the data of the role ShortNamePattern.
		/// </summary>
		private string _shortNamePattern;

		/// <summary>
		/// This field contains the data of the role PortInterfaceMappings.
		/// </summary>
		private IPortInterfaceMappingSet_PortInterfaceMappingsCollection _portInterfaceMappings;

		/// <summary>
		/// Stores the type descriptor of this type.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		#endregion

		#region constructors

		public PortInterfaceMappingSet() : base()
		{
		}

		public PortInterfaceMappingSet(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public PortInterfaceMappingSet(string shortName)
			: base(shortName)
		{
		}

		#endregion

		#region properties/collections/associations

		/// <inheritdoc/>
		/// <summary>
		/// This property represents the role VariationPoint.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}

			// Assigning a non-null value makes this object its ParentElement, but the parent of
			// the previous value is left unchanged; assigning null only clears the field.
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					((Foundation.IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// This property represents the role BlueprintPolicys.
		/// </summary>
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// The collection is created on the first read with this object as owner, so the
				// getter never returns null; AcceptVisitor and WriteElementsAsXml read Count
				// without a null check and create an empty collection as a side effect.
				if (_blueprintPolicys == null)
				{
					_blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				}
				return _blueprintPolicys;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// This property represents the role ShortNamePattern.
		/// </summary>
		public string ShortNamePattern
		{
			get
			{
				return _shortNamePattern;
			}

			set
			{
				_shortNamePattern = value;
			}
		}

		/// <inheritdoc/>
		/// <summary>
		/// This property represents the role PortInterfaceMappings.
		/// </summary>
		public IPortInterfaceMappingSet_PortInterfaceMappingsCollection PortInterfaceMappings
		{
			get
			{
				// Created lazily like BlueprintPolicys, so callers can use Count, Contains and
				// Clear without checking for null.
				if (_portInterfaceMappings == null)
				{
					_portInterfaceMappings = new PortInterfaceMappingSet_PortInterfaceMappingsCollection(this);
				}
				return _portInterfaceMappings;
			}
		}

		/// <inheritdoc/>
		public override Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Roles are searched in a fixed order and the first non-null hit wins, so if two
				// roles hold the same short name, a port interface mapping is returned before an
				// annotation or a blueprint policy. LongName and ShortNameFragments are not
				// searched. Null is returned when no role matches.
				Foundation.IAutosarReferrableObject child;

				child = PortInterfaceMappings[shortName];
				if (child != null)
				{
					return child;
				}
				if (Desc != null)
				{
					child = Desc[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (AdminData != null)
				{
					child = AdminData[shortName];
					if (child != null)
					{
						return child;
					}
				}
				if (Introduction != null)
				{
					child = Introduction[shortName];
					if (child != null)
					{
						return child;
					}
				}
				// Annotations is queried without a null check, unlike Desc, AdminData and
				// Introduction.
				child = Annotations[shortName];
				if (child != null)
				{
					return child;
				}
				if (VariationPoint != null)
				{
					child = VariationPoint[shortName];
					if (child != null)
					{
						return child;
					}
				}
				child = BlueprintPolicys[shortName];
				if (child != null)
				{
					return child;
				}
				return null;
			}
		}
		#endregion

		#region create-methods for roles

		/// <inheritdoc/>
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced, and because the assignment goes through
			// the property setter, the new object gets this element as its parent.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();

			return VariationPoint;
		}

		#endregion

		#region visitor pattern support

		/// <inheritdoc/>
		public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
		{
			// A deleted element is not reported to the visitor, and neither are any of its
			// children.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit<PortInterfaceMappingSet>(this, role);
			// Children are compared against MaxLevel at the raised level. For example, with
			// CurrentLevel 0 and MaxLevel 0, the level becomes 1, every check below fails and only
			// this element is visited.
			visitor.CurrentLevel++;

			// Visit all children    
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
			if (visitor.CurrentLevel <= visitor.MaxLevel && PortInterfaceMappings.Count > 0)
			{
				PortInterfaceMappings.AcceptVisitor(visitor, "PortInterfaceMappings");
			}

			// Restores the level so that siblings visited afterwards by the parent see the same
			// depth this element saw.
			visitor.CurrentLevel--;
		}

		#endregion

		#region type descriptor support

		/// <inheritdoc/>
		static public new Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on the first request and kept in the static field for
				// every later call.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(PortInterfaceMappingSet));

					_typeDescriptor.XsdName = "PORT-INTERFACE-MAPPING-SET";
					_typeDescriptor.QualifiedName = "PortInterfaceMappingSet";
					_typeDescriptor.Description = "Specifies a set of (one or more) PortInterfaceMappings.";
					_typeDescriptor.RecommendedPackage = "PortInterfaceMappingSets";
					// Links to the base descriptor so that inherited properties can be found
					// through the descriptor chain.
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingSetHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// The property descriptors are taken from the interface helpers' descriptors
					// by key, so these names must match the keys registered there.
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
					_typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
					_typeDescriptor.PropertyDescriptors.Add(IPortInterfaceMappingSetHelper.TypeDescriptor.PropertyDescriptors["PortInterfaceMappings"]);
				}

				return _typeDescriptor;
			}
		}

		/// <inheritdoc/>
		public override Foundation.ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region property handling

		/// <inheritdoc/>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result;

			// The base class gets the first chance; if it sets found, its result is returned and
			// the roles declared here are not checked.
			result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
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
			if (propertyName == "PortInterfaceMappings")
			{
				found = true;
				return PortInterfaceMappings;
			}
			// Found is reset to false so that callers can tell an unknown name from a property
			// whose value is null.
			found = false;
			return null;
		}

		/// <inheritdoc/>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// A true result from the base means it already handled the name.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// The as cast turns a value of the wrong type into null instead of throwing, so
				// the variation point is cleared.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "BlueprintPolicys")
			{
				// The collection is cleared first and then refilled. A null value, or a value that
				// is not a sequence of blueprint policies, makes the foreach throw
				// NullReferenceException after the clear has already happened.
				BlueprintPolicys.Clear();
				foreach (IAtpBlueprint_BlueprintPolicy item in (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
				{
					BlueprintPolicys.Add(item);
				}
				return true;
			}
			if (propertyName == "ShortNamePattern")
			{
				// A value that is not a string is stored as null.
				ShortNamePattern = value as string;
				return true;
			}
			if (propertyName == "PortInterfaceMappings")
			{
				// Follows the same clear-then-refill pattern as BlueprintPolicys, with the same
				// behaviour for a null or mistyped value.
				PortInterfaceMappings.Clear();
				foreach (IPortInterfaceMappingSet_PortInterfaceMapping item in (value as System.Collections.Generic.IEnumerable<IPortInterfaceMappingSet_PortInterfaceMapping>))
				{
					PortInterfaceMappings.Add(item);
				}
				return true;
			}
			// False tells the caller that neither this class nor its base knows the property name.
			return false;
		}

		/// <inheritdoc/>
		public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
		{
			// The object first deletes all of its own children, through the null argument, and is
			// then marked deleted, before the search for the role that holds it begins.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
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
			if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
			{
				BlueprintPolicys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// This is the last branch and it returns unconditionally, so a null argument never
			// reaches the exception.
			if (objectToBeDeleted == null || PortInterfaceMappings.Contains(objectToBeDeleted as IPortInterfaceMappingSet_PortInterfaceMapping))
			{
				PortInterfaceMappings.DeleteChild(objectToBeDeleted);
				return;
			}
			// Reached only for a non-null object found in no role; by then it has already been
			// marked deleted along with its children.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		#region xml-serialization support

		/// <inheritdoc/>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Elements are written in the order VARIATION-POINT, BLUEPRINT-POLICYS,
			// SHORT-NAME-PATTERN, PORT-INTERFACE-MAPPINGS, which is the order ReadElementsFromXml
			// checks for them.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (BlueprintPolicys.Count > 0)
			{
				xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
				using (IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = BlueprintPolicys.GetEnumerator())
				{
					// Each item's element name is chosen from its runtime interface, and the inner
					// loops keep the collection's order. For example, with policies [Single,
					// List], the third loop writes Single and advances to List; the outer loop
					// repeats because hasNext is true, and the first loop then writes List. The
					// outer loop ends once a pass writes nothing or the enumerator reports no more
					// items.
					bool hasNext = enumerator.MoveNext();
					while (hasNext)
					{
						hasNext = false;
						while (enumerator.Current is IBlueprintPolicyList)
						{
							var helper = (IBlueprintPolicyList)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IBlueprintPolicyNotModifiable)
						{
							var helper = (IBlueprintPolicyNotModifiable)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IBlueprintPolicySingle)
						{
							var helper = (IBlueprintPolicySingle)enumerator.Current;
							xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}

			// The field is tested directly, so a null pattern writes nothing, while an empty
			// string writes an empty SHORT-NAME-PATTERN element.
			if (_shortNamePattern != null)
			{
				xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ShortNamePattern);
				xmlWriter.WriteEndElement();
			}

			if (PortInterfaceMappings.Count > 0)
			{
				xmlWriter.WriteStartElement("PORT-INTERFACE-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
				using (IEnumerator<IPortInterfaceMappingSet_PortInterfaceMapping> enumerator = PortInterfaceMappings.GetEnumerator())
				{
					// Uses the same ordered, type-dispatched loop as the blueprint policies, with
					// five mapping kinds in place of three.
					bool hasNext = enumerator.MoveNext();
					while (hasNext)
					{
						hasNext = false;
						while (enumerator.Current is IClientServerInterfaceMapping)
						{
							var helper = (IClientServerInterfaceMapping)enumerator.Current;
							xmlWriter.WriteStartElement("CLIENT-SERVER-INTERFACE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IModeInterfaceMapping)
						{
							var helper = (IModeInterfaceMapping)enumerator.Current;
							xmlWriter.WriteStartElement("MODE-INTERFACE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IServiceInterfaceMapping)
						{
							var helper = (IServiceInterfaceMapping)enumerator.Current;
							xmlWriter.WriteStartElement("SERVICE-INTERFACE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
						while (enumerator.Current is ITriggerInterfaceMapping)
						{
							var helper = (ITriggerInterfaceMapping)enumerator.Current;
							xmlWriter.WriteStartElement("TRIGGER-INTERFACE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
						while (enumerator.Current is IVariableAndParameterInterfaceMapping)
						{
							var helper = (IVariableAndParameterInterfaceMapping)enumerator.Current;
							xmlWriter.WriteStartElement("VARIABLE-AND-PARAMETER-INTERFACE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
							helper.WriteAsXml(xmlWriter);
							xmlWriter.WriteEndElement();
							hasNext = enumerator.MoveNext();
						}
					}
				}
				xmlWriter.WriteEndElement();
			}
		}

		/// <inheritdoc/>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// After the base has consumed its elements, each block below runs only if the reader
			// is on its element. An absent optional element is therefore skipped, and an element
			// that appears out of the expected order is not read by these blocks.
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already assigns the property, so this assignment stores the
				// same object a second time.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// Advances the reader once the child has read itself, so the next check sees the
				// following node.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
			{
				// An empty element such as <BLUEPRINT-POLICYS/> has no end tag, so the loop is
				// skipped and only the Read after the block moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
						{
							// The new policy is added to the collection before its content is read
							// from the reader.
							BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
						{
							BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// Only the matching end tag ends the loop; any other node is passed to
							// HandleUnexpectedXmlNode along with the name of the enclosing
							// element.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
							{
								break;
							}
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
						}
					}
				}
				// Moves past the end tag, or past the empty element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Checks the node after the start tag before its content is read as the
					// pattern string.
					Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					// An empty SHORT-NAME-PATTERN element never reaches this line, so a previously
					// set pattern stays unchanged.
					ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-MAPPINGS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-INTERFACE-MAPPING")
						{
							// Each mapping is created in the collection first and then reads its
							// own content.
							PortInterfaceMappings.AddNewClientServerInterfaceMapping(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-INTERFACE-MAPPING")
						{
							PortInterfaceMappings.AddNewModeInterfaceMapping(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-INTERFACE-MAPPING")
						{
							PortInterfaceMappings.AddNewServiceInterfaceMapping(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRIGGER-INTERFACE-MAPPING")
						{
							PortInterfaceMappings.AddNewTriggerInterfaceMapping(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-AND-PARAMETER-INTERFACE-MAPPING")
						{
							PortInterfaceMappings.AddNewVariableAndParameterInterfaceMapping(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							// The same end-tag test as in the blueprint policy loop closes this
							// loop.
							if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PORT-INTERFACE-MAPPINGS")
							{
								break;
							}
							Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PORT-INTERFACE-MAPPINGS");
						}
					}
				}
				// Moves past the closing tag, or past the empty element, so that the base or
				// calling code sees the next node.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
