using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents an element of type SwcBswRunnableMapping on an Autosar workspace. <br/>
	///  You can obtain the interface of this type by the members of the version specific Factory interface, e.g. <see cref="IV4xxFactory" />. <br/>
	/// Maps a <see cref="IBswModuleEntity" /> to a <see cref="IRunnableEntity" /> if it is implemented as part of a BSW module 
	///  (in the case of an AUTOSAR Service, a Complex Driver or an ECU Abstraction). 
	///  The mapping can be used by a tool to find relevant information on the behavior, e.g. whether the bswEntity shall be running in interrupt context.
	/// </summary>
	public class SwcBswRunnableMapping : AutosarObject, ISwcBswRunnableMapping
	{
		#region Constructors.

		/// <summary>
		/// Constructs a new object on the given parent.
		/// </summary>
		/// <param name="parent">Parent of the object to be created.</param>
		public SwcBswRunnableMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Constructs a new object without parent.
		/// </summary>
		public SwcBswRunnableMapping()
		{
		}

		#endregion Constructors.

		#region Properties of an object 'SwcBswRunnableMapping' and overridden methods of its base object.

		#region (Sub-)Elements and  Attributes of an object 'SwcBswRunnableMapping'.



		private IBswModuleEntityObjectRef _bswEntityRef;
		/// <summary>
		/// Gets refers to the BswModule in the form of a RunnableEntity that is intended to map 
		///  to an instance of a C-function accessorized by a dedicated software component. <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col chev*              col Specifies for one object to which another entity it refers to (i.e. a reference) ... <br/>
		/// row endtable
		/// </summary>
		public IBswModuleEntityObjectRef BswEntityRef => _bswEntityRef ?? (_bswEntityRef = new BswModuleEntityObjectRef(this));

		private IRunnableEntityObjectRef _swcRunnableRef;
		/// <summary>
		/// Gets the reference to the SWC-Runnable as part of the software component's internal behavior. <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col chev*              col Specifies for one object to which another entity it refers to (i.e. a reference) ... <br/>
		/// row endtable
		/// </summary>
		public IRunnableEntityObjectRef SwcRunnableRef => _swcRunnableRef ?? (_swcRunnableRef = new RunnableEntityObjectRef(this));

		private IVariationPoint _variationPoint;
		/// <summary>
		/// Gets or sets variation points in the definition of software component configuration points. <br/>
		///  begin table with 2 columns TABLE_WIDTH: [L:35pt, L:35pt] <br/>
		/// col Element            col Description <br/>
		/// row _ <br/>
		/// col M chev*              col Specifies the variation points that are part of this element... <br/>
		/// row endtable <br/>
		///  note Variation points that are not associated with the *-VARIANTS elements are IMPLEMENTATION-CONFIG-VARIANTs.
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			// Assigning a value makes this object its parent. Assigning null only drops the value
			// here.
			set
			{
				_variationPoint = value;
				if (value != null)
				 {
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		#endregion

		#region Overridden members of base object.

		/// <summary>
		/// Compares this object with the given one, first by the runnable reference, then by the BSW entity reference, then by the base object.
		/// </summary>
		/// <param name="obj">Object to compare with.</param>
		/// <returns>A value less than, equal to or greater than zero.</returns>
		public override int CompareTo(object obj)
		{
			ISwcBswRunnableMapping other = obj as ISwcBswRunnableMapping;
			// A non-null object of another type is ordered by the base class. A null object always
			// sorts before this one.
			if (other == null)
			{
				if (obj == null)
				{
					return 1;
				}
				return base.CompareTo(obj);
			}
			// Mappings are ordered by the runnable reference first, then by the BSW entity
			// reference, then by the base class.
			int result = ((IComparable)SwcRunnableRef).CompareTo(other.SwcRunnableRef);
			if (result != 0)
			{
				return result;
			}
			result = ((IComparable)BswEntityRef).CompareTo(other.BswEntityRef);
			if (result != 0)
			{
				return result;
			}
			return base.CompareTo(obj);
		}

		/// <summary>
		/// Gets the <see cref="IAutosarReferrableObject" /> which is the direct child of this object 
		///  and whose <see cref="IAutosarReferrableObject.ShortName" /> is the given one. If there is no such sub-element, <c>null</c> is returned.
		/// </summary>
		/// <param name="shortName">The SHORT-NAME of the sub-element. </param>
		/// <returns>The sub-element with the given SHORT-NAME, if existent; otherwise <c>null</c>. </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// The variation point is the only child that can resolve a short name. Without
				// one, the lookup always returns null.
				if (this.VariationPoint != null)
				{
					return ((IAutosarObject)this.VariationPoint)[shortName];
				}
				return null;
			}
		}

		/// <summary>
		/// Constructs a new sub object of type <see cref="IVariationPoint" /> and exchanges it for the current value of this property.
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// This replaces any current variation point with a new one created by the factory. The
			// setter makes this object its parent.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if ((IsDeleted))
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child is visited only while the raised depth stays within MaxLevel.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// The lazy getter always creates the reference, so this branch is always taken.
				if (BswEntityRef != null)
				{
					((IAutosarObjectBase)BswEntityRef).AcceptVisitor(visitor, "BswEntityRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (SwcRunnableRef != null)
				{
					((IAutosarObjectBase)SwcRunnableRef).AcceptVisitor(visitor, "SwcRunnableRef");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// A missing variation point is skipped, unlike the two references.
				if (this.VariationPoint != null)
				{
					((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
				}
			}
			// This must stay paired with the increment above.
			visitor.CurrentLevel--;
		}

		#region TypeDescriptor.

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> describing type <see cref="ISwcBswRunnableMapping" /> .
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built on first access and cached. It adds the variation point
				// descriptor from the variation-point helper.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SwcBswRunnableMapping));
					_typeDescriptor.XsdName = "SWC-BSW-RUNNABLE-MAPPING";
					_typeDescriptor.QualifiedName = "SwcBswRunnableMapping";
					_typeDescriptor.Description = "Maps a BswModuleEntity to a RunnableEntity if it is implemented as part of a BSW module (in the case of an AUTOSAR Service, a Complex Driver or an ECU Abstraction). The mapping can be used by a tool to find relevant information on the behavior, e.g. whether the bswEntity shall be running in interrupt context.";
					_typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcBswRunnableMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					_typeDescriptor.PropertyDescriptors.Add(ISwcBswRunnableMappingHelper.TypeDescriptor.PropertyDescriptors["BswEntityRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISwcBswRunnableMappingHelper.TypeDescriptor.PropertyDescriptors["SwcRunnableRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> describing the type <see cref="ISwcBswRunnableMapping" /> of this object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion TypeDescriptor.

		#region Generic getters and setters.

		/// <summary>
		/// Gets the value of the property identified by the given property name.
		/// </summary>
		/// <param name="propertyName">Name of the property to be queried.</param>
		/// <param name="found">Set to true in the method (out parameter) when the property was found.</param>
		/// <returns>Value of the property if the property was found; <c>null</c> otherwise.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first. Names it does not know fall through to the
			// checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == false)
			{
				if (propertyName.Equals("BswEntityRef"))
				{
					found = true;
					return BswEntityRef;
				}
				if (propertyName.Equals("SwcRunnableRef"))
				{
					found = true;
					return SwcRunnableRef;
				}
				if (propertyName.Equals("VariationPoint"))
				{
					found = true;
					return this.VariationPoint;
				}
				found = false;
				return null;
			}
			else
			{
				return value;
			}
		}
		/// <summary>
		///  Sets the property identified by the property name to the given value.
		/// </summary>
		/// <param name="propertyName">Name of the property to be set.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>
		///  true if the property was found and its value is the given one, false otherwise.
		/// </returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			bool baseSetsThePropertyValue = base.SetPropertyValue(propertyName, value);
			if (baseSetsThePropertyValue)
			{
				return true;
			}
			// References are read-only here. Their targets are set on the reference objects.
			if (propertyName.Equals("BswEntityRef"))
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property \'SwcBswRunnableMapping.BswEntityRef" + "\' is readonly.");
			}
			if (propertyName.Equals("SwcRunnableRef"))
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property \'SwcBswRunnableMapping.SwcRunnableRef" + "\' is readonly.");
			}
			if (propertyName.Equals("VariationPoint"))
			{
					// A value of another type becomes null and clears the variation point through
					// the setter.
					this.VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion Generic getters and setters.

		#region DeleteChild.
		/// <summary>
		/// Deletes the given referred object (child) if it is referred, e.g. in  aggregation or use collections. If the objectToBeDeleted is <c>null</c>, the method deletes all children.
		/// </summary>
		/// <param name="objectToBeDeleted">Referred object to be deleted, or <c>null</c> if all children have to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// The given child's own children are deleted and the child is marked deleted before it
			// is detached.
			if(objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Null or the current variation point, compared by reference, clears the property. Any
			// other object is rejected.
			if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
			{
				this.VariationPoint = null;
			}
			else
			{
				throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion DeleteChild.

		#endregion Overridden members of base object.

		#region XML read/write.

		/// <summary>
		///  Writes the element's attributes (if any) to the given XmlWriter.
		/// </summary>
		/// <param name="xmlWriter">XmlWriter in which the data of the element are streamed.</param>
		/// <exception cref="XmlException">Thrown, when error occurred while streaming data.</exception>
		/// <exception cref="AutosarException">Thrown, when an error occurred during write.</exception>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// References are written only with a non-empty target path, so unset references
			// produce no element.
			if (BswEntityRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)BswEntityRef).TargetPath))
			{
				xmlWriter.WriteStartElement("BSW-ENTITY-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)BswEntityRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (SwcRunnableRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)SwcRunnableRef).TargetPath))
			{
				xmlWriter.WriteStartElement("SWC-RUNNABLE-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)SwcRunnableRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)this.VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		///  Handles sub elements streamed in the given XmlReader. Should be implemented by  non-leaf-classes to retrieve streamed sub-elements. The implementation could make  use of helper class XmlParserContext to determine what else to do.
		/// </summary>
		/// <param name="xmlReader">XmlReader containing the element's attributes and / or sub-elements. Implementing classes can make use of class XmlParserContext to determine what to retrieve from the strem.</param>
		/// <exception cref="XmlException">Thrown, when error occurred while streaming data.</exception>
		/// <exception cref="AutosarException">Thrown, when an error occurred during read.</exception>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements are read in fixed order: BSW entity, runnable, variation point. An element
			// in another position is not consumed here.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BSW-ENTITY-REF")
			{
				((IXmlFormat)BswEntityRef).ReadFromXml(xmlReader);
				// This moves the reader past the end of the reference element.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SWC-RUNNABLE-REF")
			{
				((IXmlFormat)SwcRunnableRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				// CreateVariationPoint already stores the new object, so the assignment here sets
				// the same instance again. Any earlier variation point is replaced before reading.
				this.VariationPoint = this.CreateVariationPoint();
				((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
				// This moves past the end of the VARIATION-POINT element.
				xmlReader.Read();
			}
		}

		#endregion XML read/write.
		#endregion Other methods.
	}
}
