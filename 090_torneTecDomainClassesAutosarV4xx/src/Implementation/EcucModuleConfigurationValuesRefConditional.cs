/*
 * Pairs one module configuration values reference with an optional variation point that makes the
 * reference conditional. The reference is created on first read and cannot be replaced. The
 * variation point can be set, created through the factory, deleted or read from XML, and a
 * non-null one gets this object as its parent. Short-name lookup, visiting, generic property
 * access, child deletion and XML element reading and writing all act on these two children after
 * the base class has had its turn. In XML, the reference element comes before VARIATION-POINT.
 */
using System;
using System.Xml;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class  EcucModuleConfigurationValuesRefConditional : AutosarObject, IEcucModuleConfigurationValuesRefConditional, IHasVariationPoint
	{
		/// <summary>
		/// Created only by the EcucModuleConfigurationValuesRef getter, with this object as parent,
		/// and never reassigned in this class.
		/// </summary>
		private IEcucModuleConfigurationValuesObjectRef _ecucModuleConfigurationValuesRef;
		private IVariationPoint _variationPoint;
		private static ITypeDescriptor _typeDescriptor;

		#region Constructors

		public EcucModuleConfigurationValuesRefConditional() : base()
		{
		}

		public EcucModuleConfigurationValuesRefConditional(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion
		#region IEcucModuleConfigurationValuesRefConditional Members

		public IEcucModuleConfigurationValuesObjectRef  EcucModuleConfigurationValuesRef
		{
			get
			{
				// Because the getter creates on demand, callers never see null, so the null checks
				// in AcceptVisitor and WriteElementsAsXml always pass.
				if (_ecucModuleConfigurationValuesRef == null)
				{
					_ecucModuleConfigurationValuesRef = new EcucModuleConfigurationValuesObjectRef(this); 
				}
				return _ecucModuleConfigurationValuesRef;
			}
		}

		#endregion
		#region IHasVariationPoint Members

		public IVariationPoint  VariationPoint
		{
			set
			{
				_variationPoint = value;
				// Setting null clears the field and leaves the previous variation point's parent
				// as it was.
				if (value != null) value.ParentElement = this;
			}
			get
			{
				return _variationPoint;
			}
		}

		#endregion
		#region IAutosarObject Members

		/// <summary>
		/// Provides the access to a specific referrable object using the short name
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
                // Short names are looked up only through the variation point; the reference itself
                // is not searched.
                if (VariationPoint != null) return VariationPoint[shortName];
                return null;
            }
		}
        #endregion

		#region IHasVariationPoint Members

		public IVariationPoint CreateVariationPoint()
		{
			// Replaces any existing variation point; the new one gets this object as parent
			// through the setter.
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion
		#region IAutosarObject Members

		/// <summary>
		/// This method implements the accept method for the visitor pattern
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted == true) return;
			visitor.Visit(this, role);
            // The level is raised before the children are visited and restored afterwards. With
            // MaxLevel 2, a conditional visited at level 1 lets its children through at level 2,
            // but one visited at level 2 reaches level 3 and skips them.
            visitor.CurrentLevel++;
			// Reading the property here creates the reference if there was none, so the visitor
			// always reaches one.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (EcucModuleConfigurationValuesRef != null)) ((IAutosarObjectBase)EcucModuleConfigurationValuesRef).AcceptVisitor(visitor, "EcucModuleConfigurationValuesRef");
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null)) ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            visitor.CurrentLevel--;
		}

		#endregion

		#region Meta-type

		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(EcucModuleConfigurationValuesRefConditional));
					_typeDescriptor.XsdName = "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL";
					_typeDescriptor.QualifiedName = "EcucModuleConfigurationValues";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucModuleConfigurationValuesRefConditionalHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IEcucModuleConfigurationValuesRefConditionalHelper.TypeDescriptor.PropertyDescriptors["EcucModuleConfigurationValuesRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}


		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObjectBase Members

		public override object  GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found == true) return value;

			// iterate through all properties of the object with its base objects 
			if (propertyName == "EcucModuleConfigurationValuesRef")
			{
				found = true;
				return EcucModuleConfigurationValuesRef;
			}
			else if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}

            found = false;
            return null;
        }
        
		#endregion

		#region IAutosarObjectBase Members

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value) == true) return true;

			// iterate through all properties of the object with its base objects 
			if (propertyName == "EcucModuleConfigurationValuesRef")
			{
				// The reference cannot be replaced, only changed through its own properties, so a
				// request to replace it throws instead of returning false.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'EcucModuleConfigurationValuesRefConditional.EcucModuleConfigurationValuesRef' is readonly.");
			}
			else if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}

            return false;
         }

        #endregion

		#region IAutosarObjectBase Members

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null target first has its own children cleared through DeleteChild(null) and
			// is marked deleted; this happens before the ownership check below.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// Passing null clears the variation point, which is how a parent's DeleteChild(null)
			// cascades into this object; the reference is never removed.
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		#endregion

		#region IXmlFormat Members

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The reference element is written only when its TargetPath is non-empty, so an unset
			// reference produces no output.
			if (EcucModuleConfigurationValuesRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)EcucModuleConfigurationValuesRef).TargetPath))
			{
				xmlWriter.WriteStartElement("ECUC-MODULE-CONFIGURATION-VALUES-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)EcucModuleConfigurationValuesRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}


		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			// Each check looks at the reader's current node; after a child is read, Read moves the
			// reader on, so a VARIATION-POINT that follows can match in the same call.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-MODULE-CONFIGURATION-VALUES-REF"))
			{
				((IXmlFormat)EcucModuleConfigurationValuesRef).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property, and the outer assignment
				// stores the same instance again.
				VariationPoint = CreateVariationPoint();
				((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
        #endregion
	}
}
