/*
 * Holds up to four optional child objects: a parameter reference, a SwDataDefProps, a variable
 * reference and a variation point. Each child is reparented to this object when it is assigned.
 * The property setters are the one place that parentage is set, so the Create methods,
 * SetPropertyValue and the XML reader all go through them. Visiting, lookup by name, deletion and
 * XML writing and reading handle the children in one fixed order: ParameterInstance,
 * SwDataDefProps, VariableInstance, VariationPoint. A static TypeDescriptor, built once on demand,
 * describes these properties for name-based access.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class InstantiationDataDefProps :
		AutosarObject,
		IInstantiationDataDefProps,
		IHasVariationPoint
	{
		#region Data Members
		/// <summary>
		/// Each backing field is null until its child is assigned or created. Within this class the
		/// fields are written only through their properties, so every stored child has had its
		/// ParentElement set.
		/// </summary>
		private IAutosarParameterRef _parameterInstance;
		private ISwDataDefProps _swDataDefProps;
		private IAutosarVariableRef _variableInstance;
		private IVariationPoint _variationPoint;
		#endregion

		/// <summary>
		/// A null argument sorts before this object (the method returns 1), and objects of other
		/// types defer to the base comparison. Otherwise the order is decided by ParameterInstance,
		/// then VariableInstance, then the base comparison; SwDataDefProps and VariationPoint are
		/// never compared.
		/// </summary>
		public override int CompareTo(object obj)
		{
			IInstantiationDataDefProps currentObject = obj as IInstantiationDataDefProps;
			if (currentObject == null)
            {
				if (obj == null)
                {
					return 1;
                }
				return base.CompareTo(obj);
            }
            else
            {
				// A missing parameter reference sorts before a present one (-1). When both are
				// missing, the comparison falls through to the variable references.
				if (this.ParameterInstance != null)
                {
					int tempRes = this.ParameterInstance.CompareTo(currentObject.ParameterInstance);
					if (tempRes != 0)
						return tempRes;
                }
                else
                {
					if (currentObject.ParameterInstance != null)
						return -1;
                }

				// The same rule applies to the variable reference: if this object has none and the
				// other has one, this object sorts first.
				if (this.VariableInstance != null)
				{
					int tempRes = this.VariableInstance.CompareTo(currentObject.VariableInstance);
					if (tempRes != 0)
						return tempRes;
				}
				else
				{
					if (currentObject.VariableInstance != null)
						return -1;
				}

				return base.CompareTo(obj);
			}
		}

		#region Constructors
		public InstantiationDataDefProps()
		{
		}

		public InstantiationDataDefProps(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region IInstantiationDataDefProps Members
		public IAutosarParameterRef ParameterInstance
		{
			get { return this._parameterInstance; }
			// A non-null value gets this object as its ParentElement. Assigning null only empties
			// the slot: the previously held child is not touched and keeps its old ParentElement.
			set
			{
				this._parameterInstance = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public ISwDataDefProps SwDataDefProps
		{
			get { return this._swDataDefProps; }
			set
			{
				this._swDataDefProps = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IAutosarVariableRef VariableInstance
		{
			get { return this._variableInstance; }
			set
			{
				this._variableInstance = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets the referrable object with the specified short name of <see cref="InstantiationDataDefProps"/> as a flattened map. This indexer is used by the variant handling framework.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			// SwDataDefProps is searched first, then VariationPoint, and the first non-null hit
			// wins. The parameter and variable references are never searched. Null means both
			// children are absent or neither knows the name.
			get
			{
				IAutosarReferrableObject result = null;

				// SwDataDefProps
				if (this.SwDataDefProps != null)
				{
					result = this.SwDataDefProps[shortName];
					if (result != null)
					{
						return result;
					}
				}

				// VariationPoint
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
		/// Replaces any existing parameter reference with a fresh one from the factory; because it
		/// is assigned through the property, its parent is set before it is returned.
		/// </summary>
		public IAutosarParameterRef CreateParameterInstance()
		{
			this.ParameterInstance = V4xxMain.Factory.CreateAutosarParameterRef();
			return this.ParameterInstance;
		}

		/// <summary>
		/// Replaces any existing SwDataDefProps with a new factory instance parented to this
		/// object.
		/// </summary>
		public ISwDataDefProps CreateSwDataDefProps()
		{
			this.SwDataDefProps = V4xxMain.Factory.CreateSwDataDefProps();
			return this.SwDataDefProps;
		}

		/// <summary>
		/// Replaces any existing variable reference with a new factory instance parented to this
		/// object.
		/// </summary>
		public IAutosarVariableRef CreateVariableInstance()
		{
			this.VariableInstance = V4xxMain.Factory.CreateAutosarVariableRef();
			return this.VariableInstance;
		}
		#endregion

		#region IVariationPoint Members
		public IVariationPoint VariationPoint
		{
			get { return this._variationPoint; }
			set
			{
				this._variationPoint = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the setter parents the new instance before it
			// is returned.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		#endregion

		#region IAutosarObject Members
		/// <summary>
		/// A deleted object is skipped together with its whole subtree. The level is raised before
		/// the children are checked, so MaxLevel caps the depth. For example, with CurrentLevel 0
		/// and MaxLevel 0, only this node is visited: CurrentLevel becomes 1 and every child check
		/// fails.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;

			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& this.ParameterInstance != null)
			{
				this.ParameterInstance.AcceptVisitor(visitor, "ParameterInstance");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& this.SwDataDefProps != null)
			{
				this.SwDataDefProps.AcceptVisitor(visitor, "SwDataDefProps");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& this.VariableInstance != null)
			{
				this.VariableInstance.AcceptVisitor(visitor, "VariableInstance");
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel
				&& this.VariationPoint != null)
			{
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}

			// This restores the caller's level for its next sibling. The early return for deleted
			// objects happens before the increment, so the level stays balanced on both paths.
			visitor.CurrentLevel--;
		}

		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Built on first access and then cached in the static field. The property descriptors are
		/// taken from the interface helpers under the same names that GetPropertyValue and
		/// SetPropertyValue match.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(InstantiationDataDefProps));
					_typeDescriptor.XsdName = "INSTANTIATION-DATA-DEF-PROPS";
					_typeDescriptor.QualifiedName = "InstantiationDataDefProps";
					_typeDescriptor.Description = "This is a general class allowing to apply additional SwDataDefProps to particular instantiations of a DataPrototype. Typically the accessibility and further information like alias names for a particular data is modeled on the level of DataPrototypes (especially VariableDataPrototypes, ParameterDataPrototypes). But due to the recursive structure of the meta-model concerning data types (a composite (data) type consists out of data prototypes) a part of the MCD information is described in the data type (in case of ApplicationCompositeDataType). This is a strong restriction in the reuse of data typed because the data type should be re-used for different VariableDataPrototypes and ParameterDataPrototypes to guarantee type compatibility on C-implementation level (e.g. data of a Port is stored in PIM or a ParameterDataPrototype used as ROM Block and shall be typed by the same data type as NVRAM Block). This class overcomes such a restriction if applied properly.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInstantiationDataDefPropsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IInstantiationDataDefPropsHelper.TypeDescriptor.PropertyDescriptors["ParameterInstance"]);
					_typeDescriptor.PropertyDescriptors.Add(IInstantiationDataDefPropsHelper.TypeDescriptor.PropertyDescriptors["SwDataDefProps"]);
					_typeDescriptor.PropertyDescriptors.Add(IInstantiationDataDefPropsHelper.TypeDescriptor.PropertyDescriptors["VariableInstance"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}

				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Base properties take priority: their result is returned whenever the base lookup sets
		/// found. Child names are matched exactly and case-sensitively. A matched name returns the
		/// child even when it is null, with found set to true, so callers can tell an unset child
		/// from an unknown name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object handled = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return handled;
			}

			if (propertyName == "ParameterInstance")
			{
				found = true;
				return this.ParameterInstance;
			}

			if (propertyName == "SwDataDefProps")
			{
				found = true;
				return this.SwDataDefProps;
			}

			if (propertyName == "VariableInstance")
			{
				found = true;
				return this.VariableInstance;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return this.VariationPoint;
			}

			found = false;
			return null;
		}

		/// <summary>
		/// Base properties are tried first. For a child name, the as-cast turns a value of the
		/// wrong type into null, which empties that child, and the method still returns true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "ParameterInstance")
			{
				this.ParameterInstance = value as IAutosarParameterRef;
				return true;
			}

			if (propertyName == "SwDataDefProps")
			{
				this.SwDataDefProps = value as ISwDataDefProps;
				return true;
			}

			if (propertyName == "VariableInstance")
			{
				this.VariableInstance = value as IAutosarVariableRef;
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				this.VariationPoint = value as IVariationPoint;
				return true;
			}

			return false;
		}

		/// <summary>
		/// A null argument deletes every child: each branch below runs for it and sets its
		/// property to null, and only the last one returns. A non-null object that is not one of the
		/// four children is still cleared and flagged before the exception is thrown.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
		    if (objectToBeDeleted != null)
		    {
				// Passing null asks the target to clear all of its own children before it is
				// flagged. AcceptVisitor then skips the flagged object.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// Matching uses reference identity, not CompareTo, so only the exact instance held in
			// a slot counts.
			if (objectToBeDeleted == null || ReferenceEquals(this.ParameterInstance, objectToBeDeleted))
			{
				this.ParameterInstance = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || ReferenceEquals(this.SwDataDefProps, objectToBeDeleted))
			{
				this.SwDataDefProps = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || ReferenceEquals(this.VariableInstance, objectToBeDeleted))
			{
				this.VariableInstance = null;
				if (objectToBeDeleted != null) return;
			}

			if (objectToBeDeleted == null || ReferenceEquals(this.VariationPoint, objectToBeDeleted))
			{
				this.VariationPoint = null;
				return;
			}

			throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion



		#region IXmlSerializable Members

		/// <summary>
		/// Base elements are written first, then each present child in its own element in the fixed
		/// order; an absent child produces no element.
		/// </summary>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// ParameterInstance
			if (this.ParameterInstance != null)
			{
				xmlWriter.WriteStartElement("PARAMETER-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
				this.ParameterInstance.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// SwDataDefProps
			if (this.SwDataDefProps != null)
			{
				xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.ArNamespaceUrl);
				this.SwDataDefProps.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// VariableInstance
			if (this.VariableInstance != null)
			{
				xmlWriter.WriteStartElement("VARIABLE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
				this.VariableInstance.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			// VariationPoint
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Each optional element is read only if the reader is positioned on it at that moment,
		/// checked in the writer's order. An element in any other position is not consumed here.
		/// After each child reads itself, Read() moves the reader on so the next check sees the
		/// following node.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// ParameterInstance
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "PARAMETER-INSTANCE")
			{
				// Creating a child replaces any child set earlier, so reading into a populated
				// object overwrites its children rather than merging with them.
				this.ParameterInstance = CreateParameterInstance();
				this.ParameterInstance.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// SwDataDefProps
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "SW-DATA-DEF-PROPS")
			{
				this.SwDataDefProps = CreateSwDataDefProps();
				this.SwDataDefProps.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// VariableInstance
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIABLE-INSTANCE")
			{
				this.VariableInstance = CreateVariableInstance();
				this.VariableInstance.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// VariationPoint
			if (xmlReader.NodeType == XmlNodeType.Element
				&& xmlReader.LocalName == "VARIATION-POINT")
			{
				this.VariationPoint = CreateVariationPoint();
				this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
		#endregion
	}
}
