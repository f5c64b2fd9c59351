using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IDiagnosticIumprDenominatorGroup"/> by deriving from
	/// <see cref="AutosarIdentifiableObject"/>.
	/// </summary>
	public class DiagnosticIumprDenominatorGroup : AutosarIdentifiableObject, IPackageableElement, ICollectableElement,
		IHasVariationPoint, IDiagnosticIumprDenominatorGroup, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// Creates a new instance without a parent.
		/// </summary>
		public DiagnosticIumprDenominatorGroup()
		{
		}

		/// <summary>
		/// Creates a new instance with the passed parent.
		/// </summary>
		/// <param name="parent">Parent of the new instance.</param>
		public DiagnosticIumprDenominatorGroup(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Creates a new instance with the passed short name.
		/// </summary>
		/// <param name="shortName">Short name of the new instance.</param>
		public DiagnosticIumprDenominatorGroup(string shortName)
			: base(shortName)
		{
		}

		#region IHasVariationPoint properties

		/// <summary>
		/// Reference to the instance of <see cref="IVariationPoint"/> which 
		/// specifies additional properties for all meta-classes which can be 
		/// uniquely identified and which need support for Post-Build variant 
		/// handling.
		/// <para>
		/// In addition to the definition of <see cref="IIdentifiable"/>, this property
		/// is only used in cases where a class implementing the interface really has
		/// variation points, otherwise the property does not exist at all. This is for example
		/// the case with the meta-class <see cref="ISwComponentTypeInstanceRef"/>.
		/// </para>
		/// </summary>
		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				// Clearing the property with null leaves the old variation point's ParentElement
				// pointing at this object.
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		private IVariationPoint _variationPoint;

		/// <summary>
		/// creates a new instance of type <see cref="IVariationPoint"/> which is automatically
		/// set as value for the <see cref="VariationPoint"/> property
		/// </summary>
		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}
		#endregion

		#region IDiagnosticIumprDenominatorGroup properties

		/// <summary>
		/// Abstract class for all elements in AUTOSAR that are candidates for polymorphic
		/// referencing in variant handling.
		/// <para>
		/// IML: aggr varations:DiagnosticIumprObjectRef [*] &lt;&lt;atpSplitable; atpVariation;&gt;&gt;
		/// </para>
		/// </summary>
		public IDiagnosticIumprObjectRefCollection IumprRefs
		{
			get
			{
				// The collection is created on first access, so IumprRefs is never null. Callers
				// such as the visitor and the XML writer read Count without a null check.
				if (_iumprRefs == null)
				{
					_iumprRefs = new DiagnosticIumprObjectRefCollection(this);
				}
				return _iumprRefs;
			}
		}
		private IDiagnosticIumprObjectRefCollection _iumprRefs;
		#endregion

		/// <summary>
		/// Gets the child of this package that has the passed object path.
		/// </summary>
		/// <param name="shortName">Relative object path of the requested child. If the object
		/// path is empty or null, this property simply returns the package itself.</param>
		/// <returns>Child that has the passed object path.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject requestedObj;

				// Children are searched in a fixed order and the first match wins, so a short name
				// found in Desc hides the same name in a later child. IumprRefs is not searched.
				requestedObj = Desc?[shortName];
				if (requestedObj != null)
				{
					return requestedObj;
				}

				requestedObj = AdminData?[shortName];
				if (requestedObj != null)
				{
					return requestedObj;
				}

				requestedObj = Introduction?[shortName];
				if (requestedObj != null)
				{
					return requestedObj;
				}

				// Annotations has no null-conditional operator, so it is expected never to be
				// null, like other collection properties.
				requestedObj = Annotations[shortName];
				if (requestedObj != null)
				{
					return requestedObj;
				}

				requestedObj = VariationPoint?[shortName];
				if (requestedObj != null)
				{
					return requestedObj;
				}


				// Reached only when every lookup returned null, so the result here is always null.
				return requestedObj;
			}
		}

		/// <summary>
		/// Dispatches the call of the visitor to a visitor implementation specific method.
		/// </summary>
		/// <param name="visitor">Visitor that should be applied.</param>
		/// <param name="role">The role with which a referenced object is visited.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and everything below it is skipped entirely, without calling Visit
			// and without changing CurrentLevel.
			if (IsDeleted == true)
			{
				return;					// Do not visit deleted objects.
			}

			visitor.Visit(this, role);

			// The children are visited one level deeper than this object. Each child is visited
			// only while that level is at most MaxLevel, and the level is restored at the end so
			// sibling traversal is not affected.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ShortNameFragments.Count > 0)
				{
					ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LongName != null)
				{
					LongName.AcceptVisitor(visitor, "LongName");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Desc != null)
				{
					Desc.AcceptVisitor(visitor, "Desc");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (AdminData != null)
				{
					AdminData.AcceptVisitor(visitor, "AdminData");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Introduction != null)
				{
					Introduction.AcceptVisitor(visitor, "Introduction");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (Annotations.Count > 0)
				{
					Annotations.AcceptVisitor(visitor, "Annotations");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (VariationPoint != null)
				{
					VariationPoint.AcceptVisitor(visitor, "VariationPoint");
				}
			}

			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (IumprRefs.Count > 0)
				{
					IumprRefs.AcceptVisitor(visitor, "IumprRefs");
				}
			}
			visitor.CurrentLevel--;
		}

		#region TypeDescriptor

		/// <summary>
		/// Metadata information about meta-class <see cref="DiagnosticIumprDenominatorGroup"/>.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily with no locking, so two threads reading it for
				// the first time at the same moment may each build their own instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DiagnosticIumprDenominatorGroup));
					_typeDescriptor.XsdName = @"DIAGNOSTIC-IUMPR-DENOMINATOR-GROUP";
					_typeDescriptor.QualifiedName = @"DiagnosticIumprDenominatorGroup";
					_typeDescriptor.Description = @"This meta-class represents the ability to model a IUMPR denominator groups.";
					_typeDescriptor.RecommendedPackage = @"DiagnosticIumprDenominatorGroup";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";


					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IDiagnosticIumprDenominatorGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(
						IHasVariationPointHelper.TypeDescriptor);


					// Only the properties declared on this class are added here. The inherited
					// ones are reached through BaseTypeDescriptor.
					_typeDescriptor.PropertyDescriptors.Add(
						IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
					_typeDescriptor.PropertyDescriptors.Add(
						IDiagnosticIumprDenominatorGroupHelper.TypeDescriptor.PropertyDescriptors["IumprRefs"]);
				}
				return _typeDescriptor;
			}
		}
		private static ITypeDescriptor _typeDescriptor;

		#endregion

		/// <summary>
		/// Gets the type descriptor of this meta-class.
		/// </summary>
		/// <returns>Type descriptor instance for this meta-class.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value of the property given by its name using the 
		/// type descriptor.
		/// </summary>
		/// <param name="propertyName">Name of the property for which the
		/// value should be got.</param>
		/// <param name="found">Returns whether the passed property could be found 
		/// (independent of whether its value is <c>null</c> or an empty collection).</param>
		/// <returns>Value of the corresponding property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are checked first, so a base property with the same name would hide
			// the one declared here.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found == true)
			{
				return result;
			}

			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}


			if (propertyName == "IumprRefs")
			{
				found = true;
				return IumprRefs;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property given by its name to the
		/// passed value using the type descriptor.
		/// </summary>
		/// <param name="propertyName">Name of the property for which the value should
		/// be set.</param>
		/// <param name="value">Value that should be set.</param>
		/// <returns><c>true</c>, if the value could be set for the corresponding property,
		/// otherwise <c>false</c>.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance, and only names it rejects reach the checks
			// below.
			if (base.SetPropertyValue(propertyName, value) == true)
			{
				return true;
			}

			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null here, which silently removes the
				// variation point while still reporting success.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			if (propertyName == "IumprRefs")
			{
				// The collection is replaced as a whole, not merged. Value must be a sequence of
				// IDiagnosticIumprObjectRef: null or any other type makes the foreach throw after
				// the old entries have already been cleared.
				IumprRefs.Clear();
				foreach (IDiagnosticIumprObjectRef item in value as IEnumerable<IDiagnosticIumprObjectRef>)
				{
					IumprRefs.Add(item);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Deletes the object that is passed in the parameter objectToBeDeleted from 
		/// the appropriate collection.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null makes the child clear all of its own children first, so the whole
				// subtree is marked deleted and not only the child itself.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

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

			if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}

			if ((objectToBeDeleted == null) || IumprRefs.Contains(objectToBeDeleted as IDiagnosticIumprObjectRef))
			{
				IumprRefs.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
			{
				VariationPoint = null;
				return;
			}

			// Reached only for a non-null object that none of the branches above matched.
			throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
		}

		/// <summary>
		/// Writes the attributes of this instance and all elements of which this instance is the parent
		/// using the <see cref="System.Xml.XmlWriter"/> provided as argument.
		/// </summary>
		/// <param name="xmlWriter">Object of XML writer to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{

			base.WriteElementsAsXml(xmlWriter);

			// An absent variation point and an empty reference list are both left out of the
			// output, so on reading back they look the same as never having been set.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement(@"VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (IumprRefs.Count > 0)
			{
				// The wrapper element is written only when there is at least one entry. Each entry
				// sits in its own IUMPR-REF element, which matches what ReadElementsFromXml
				// expects.
				xmlWriter.WriteStartElement(@"IUMPR-REFS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IDiagnosticIumprObjectRef item in this.IumprRefs)
				{
					xmlWriter.WriteStartElement(@"IUMPR-REF", XmlFormatHelpers.ArNamespaceUrl);
					item.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}


		}

		/// <summary>
		/// Reads the attributes and elements which are owned by this instance from
		/// the <see cref="System.Xml.XmlReader"/> provided as argument.
		/// </summary>
		/// <param name="xmlReader">Object of XML reader to read from.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{

			base.ReadElementsFromXml(xmlReader);

			// The order of the checks follows the XML schema order: base content, then
			// VARIATION-POINT, then IUMPR-REFS. An element that is out of order is not consumed
			// here.
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				// CreateVariationPoint already assigns the property. The extra assignment points
				// to the same instance, so the parent link is set again to the same value.
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				// ReadFromXml leaves the reader on the element's closing node, and this Read moves
				// on to the next sibling before IUMPR-REFS is checked.
				xmlReader.Read();
			}

			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IUMPR-REFS"))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					for (;;)
					{
						if ((xmlReader.NodeType == XmlNodeType.Element) &&
							(xmlReader.LocalName == "IUMPR-REF"))
						{
							// Each IUMPR-REF becomes a new entry added to the end of the
							// collection, so the file order is kept. Read then steps past the
							// entry's closing node.
							IumprRefs.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if ((xmlReader.NodeType == XmlNodeType.EndElement) &&
							(xmlReader.LocalName == "IUMPR-REFS"))
						{
							break;
						}
						else
						{
							// Any node other than IUMPR-REF or the closing IUMPR-REFS goes to the
							// shared handler. The loop can only end if that handler moves the
							// reader on.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "IUMPR-REFS");
						}
					}
				}
				// Runs for an empty element too, and after the loop's break, so the reader always
				// moves past IUMPR-REFS, whether it was self-closing or ended with an end tag.
				xmlReader.Read();
			}

		}
	}
}
