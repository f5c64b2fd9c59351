/*
 * Models an element that pairs a diagnostic event reference with an optional variation point, plus
 * a list type for such elements. The reference object is created on first access and cannot be
 * replaced through the generic setter, while the variation point can be set and is given this
 * object as its parent. Named property access and XML reading and writing first defer to the base
 * class, then handle the reference before the variation point. The list type makes itself the
 * parent of each item it adds or inserts, and searches items in order by short name.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class DiagnosticEventRefConditional : AutosarObject, IDiagnosticEventRefConditional
	{
		public DiagnosticEventRefConditional() { }
		public DiagnosticEventRefConditional(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }
		
		public IDiagnosticEventObjectRef DiagnosticEventRef 
		{
			get 
			{ 
				// The reference is created on first read, so ReadElementsFromXml can fill it
				// directly without creating it first.
				if(_diagnosticEventRef == null) { _diagnosticEventRef = new DiagnosticEventObjectRef(this); } 
				return _diagnosticEventRef; 
			}
		}
		private IDiagnosticEventObjectRef _diagnosticEventRef;
		
		public IVariationPoint VariationPoint 
		{
			get 
			{ 
				return _variationPoint;
			}
			set 
			{
				_variationPoint = value;
				// The new value gets this object as its parent; assigning null clears the field
				// without changing the old value's parent.
				if(value != null) { value.ParentElement = this; }
			}
		}
		private IVariationPoint _variationPoint;
		
		
		/// <summary>
		/// Short-name lookup only searches the variation point and returns null when there is none.
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get 
			{ 
				if(VariationPoint != null) 
				{ 
					return VariationPoint[shortName];
				}
				return null;
			}
		}
		
		/// <summary>
		/// Creates a new instance of "VariationPoint".
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			// Any previous variation point is replaced without being marked deleted.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}


		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
		{
			if (!IsDeleted) 
			{
				visitor.Visit(this, role);
				// Children are visited one level deeper and the level is restored afterwards, so
				// siblings see the same depth. For example, with MaxLevel 0 this object is visited
				// at level 0, the level becomes 1, and both children are skipped.
				visitor.CurrentLevel++;
				
				if (visitor.CurrentLevel <= visitor.MaxLevel && DiagnosticEventRef != null) { DiagnosticEventRef.AcceptVisitor(visitor, "DiagnosticEventRef"); }
				if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) { VariationPoint.AcceptVisitor(visitor, "VariationPoint"); }

				visitor.CurrentLevel--;
			}
		}
		
		public new static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built once and then cached in the static field. Its property
				// descriptors are reused from the helper type descriptors rather than created
				// here.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticEventRefConditional));
					_typeDescriptor.XsdName = "DIAGNOSTIC-EVENT-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "DiagnosticEvent";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					
					_typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticEventRefConditionalHelper.TypeDescriptor.PropertyDescriptors["DiagnosticEventRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a base property with the same name
			// takes precedence.
			object baseValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			if (propertyName == "DiagnosticEventRef")
			{
				found = true;
				return DiagnosticEventRef;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			found = false;
			return null;
		}
		
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) 
			{ 
				return true; 
			}
			if (propertyName == "DiagnosticEventRef")
			{
				// The reference can only be changed through its own members, never replaced as a
				// whole.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'DiagnosticEventRefConditional.DiagnosticEventRef' is readonly.");
			}
			if (propertyName == "VariationPoint")
			{
				// A value that is not an IVariationPoint becomes null through the cast, which
				// clears the property and still reports success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}
		
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The child's own DeleteChild is called with null to clear its descendants, and
				// then the child is flagged as deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// The variation point is the only child that can be removed; a null argument also
			// clears it.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

			// The reference is only written when it has a non-empty target path.
			if ((DiagnosticEventRef != null) && (!string.IsNullOrEmpty(DiagnosticEventRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
				DiagnosticEventRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			// Child elements are expected in a fixed order, reference first. After each child
			// reads itself, Read advances the reader so the next check sees the following node.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAGNOSTIC-EVENT-REF"))
			{
				DiagnosticEventRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, so this assignment repeats
				// it.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
	
	public class DiagnosticEventRefConditionalCollection : AutosarObjectCollection<IDiagnosticEventRefConditional>, IDiagnosticEventRefConditionalCollection
	{
		public DiagnosticEventRefConditionalCollection() { }
		public DiagnosticEventRefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{ 
				// The first item whose variation point resolves the name wins.
				foreach(var arObj in this)
				{
					var arRefObj = arObj[shortName];
					if (arRefObj != null)
					{
						return arRefObj;
					}
				}
				return null;
			}
		}

		public void Add(IDiagnosticEventRefConditional item)
		{
			base.Add(item);
			// The item's parent becomes this collection, not the object that owns the collection.
			item.ParentElement = this;
		}
		
		public IDiagnosticEventRefConditional AddNew()
		{
			var newObj = V4xxMain.Factory.CreateDiagnosticEventRefConditional();
			Add(newObj);
			return newObj;
		}
		
		public void Insert (int index, IDiagnosticEventRefConditional item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
