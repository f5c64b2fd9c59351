/*
 * Models one AUTOSAR operation argument instance: an identifiable object that owns at most one
 * instance reference and one variation point, and serves them through the shared object framework.
 * Both owned children get this object as their parent when assigned. Name lookup, visiting,
 * reflective get and set, deletion and XML read and write each handle the inherited members first,
 * through the base class or the inherited properties, before turning to these two. A lazily built
 * static type descriptor lists the class's interfaces and its two own properties for generic
 * tooling. The XML writer emits the two child elements in the same order the reader expects them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;

    public class AutosarOperationArgumentInstance : AutosarIdentifiableObject, IAutosarOperationArgumentInstance 
	{
        #region members

        /// <summary>
        /// Owned child, reparented to this instance by the OperationArgumentInstanceIref setter.
        /// </summary>
        private IOperationArgumentInComponentInstanceRef _operationArgumentInstanceIref;

        private IVariationPoint _variationPoint;

       	/// <summary>
       	/// Shared by all instances; built on the first read of TypeDescriptor and reused
       	/// afterwards.
       	/// </summary>
       	private static ITypeDescriptor _typeDescriptor;

		#endregion

		#region constructors

		public AutosarOperationArgumentInstance()
		{
		}

        
        public AutosarOperationArgumentInstance(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        public AutosarOperationArgumentInstance(string shortName)
            : base(shortName)
		{
		} 

		#endregion

        #region properties

        public IOperationArgumentInComponentInstanceRef OperationArgumentInstanceIref
        {

            get
            {
                return _operationArgumentInstanceIref;
            }
            set
            { 
                // The field is stored first. A null value only clears it and leaves the former
                // child's ParentElement as it was. A non-null value must also implement
                // IAutosarObjectBase, or the explicit interface cast throws InvalidCastException.
                _operationArgumentInstanceIref = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
                

            }
            
        }

        public IVariationPoint VariationPoint
        {

            get
            {
                return _variationPoint;
            }
            set
            { 
                // Same rule as OperationArgumentInstanceIref: null only clears the field, and a
                // non-null value is reparented to this instance.
                _variationPoint = value;
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
                

            }
            
        }

        /// <summary>
        /// Resolves a short name against owned members in a fixed order: Desc, AdminData,
        /// Introduction, Annotations, then VariationPoint. It returns the first non-null hit, and
        /// null means no member matched. Members left null are skipped, except Annotations, which
        /// is queried directly.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject myObj;
                if (this.Desc != null)
                {
                    myObj = this.Desc[shortName];
                    if (myObj != null)
                    {
                        return myObj;
                    }
                }
                if (this.AdminData != null)
                {
                    myObj = this.AdminData[shortName];
                    if (myObj != null)
                    {
                        return myObj;
                    }
                }
                if (this.Introduction != null)
                {
                    myObj = this.Introduction[shortName];
                    if (myObj != null)
                    {
                        return myObj;
                    }
                }

                myObj = this.Annotations[shortName];
                if (myObj != null)
                {
                    return myObj;
                }

                if (this.VariationPoint != null)
                {
                    myObj = this.VariationPoint[shortName];
                    if (myObj != null)
                    {
                        return myObj;
                    }
                }

                return null;
            }
        }

        #endregion

		#region methods

        /// <summary>
        /// Asks the factory for a new instance reference and assigns it through the property, so it
        /// gets this object as parent; any earlier reference is replaced.
        /// </summary>
        public IOperationArgumentInComponentInstanceRef CreateOperationArgumentInstanceIref()
        {
            this.OperationArgumentInstanceIref = V4xxMain.Factory.CreateOperationArgumentInComponentInstanceRef();
            return this.OperationArgumentInstanceIref;
        }

        /// <summary>
        /// Like CreateOperationArgumentInstanceIref, replaces any existing variation point with a
        /// fresh one that has this object as parent.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        #endregion
        #region IAutosarObject methods

        /// <summary>
        /// Objects flagged deleted are skipped together with their whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // Depth rises once for all children and drops again at the end, so the level the
            // visitor holds is the same before and after this call. Each member is visited only
            // while CurrentLevel is at most MaxLevel. For example, entering with CurrentLevel 0
            // and MaxLevel 0 visits this object alone, because the level becomes 1 before any
            // child is checked.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Collections are visited only when non-empty and single members only when
                // non-null; each call passes its property name as the role.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.OperationArgumentInstanceIref != null)
                {
                    this.OperationArgumentInstanceIref.AcceptVisitor(visitor, "OperationArgumentInstanceIref");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region IAutosarObjectInformation members

        /// <summary>
        /// Built once on first access. It holds the identity and XSD name, the base class
        /// descriptor, every interface the class realizes, and property descriptors borrowed from
        /// the interface helpers rather than created here.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(AutosarOperationArgumentInstance));
                    _typeDescriptor.XsdName = "AUTOSAR-OPERATION-ARGUMENT-INSTANCE";
					_typeDescriptor.QualifiedName = "AutosarOperationArgumentInstance";
                    _typeDescriptor.Description = @"This class represents a reference to an argument instance. This way it is possible to reference an argument instance in the occurrence expression formula. The argument instance can target to one of the following arguments: * a whole argument used in an operation of a PortPrototype with ClientServerInterface * an element inside of a composite argument used in an operation of a PortPrototype with ClientServerInterface";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarOperationArgumentInstanceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // Only the two properties declared in this class are listed here; the
                    // inherited ones are not added to this collection.
                    _typeDescriptor.PropertyDescriptors.Add(IAutosarOperationArgumentInstanceHelper.TypeDescriptor.PropertyDescriptors["OperationArgumentInstanceIref"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Returns the shared static descriptor, so all instances report the same object.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		#endregion

		#region IAutosarObjectBase members

		/// <summary>
		/// Inherited properties are resolved by the base first. found tells the caller whether the
		/// name was known, which matters because a known property may still hold null. For example,
		/// "VariationPoint" on an instance without one returns null with found set to true.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
            if (propertyName == "OperationArgumentInstanceIref")
            {
                found = true;
                return this.OperationArgumentInstanceIref;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            // Reached only for names that neither the base nor this class knows.
            found = false;
			return null;
		}

		/// <summary>
		/// Returns true once any level handles the name. The as casts turn a value of the wrong
		/// type into null, so such a call clears the property and still returns true.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
            if (propertyName == "OperationArgumentInstanceIref")
            {
                this.OperationArgumentInstanceIref = value as IOperationArgumentInComponentInstanceRef;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            return false;
		}

		#endregion

		#region IAutosarObjectContainer members

		/// <summary>
		/// A null argument deletes every child. A non-null object is deleted from the member that holds it.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
            // The removed object first clears its own children and is flagged deleted, before its
            // membership here is checked.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // With a null argument no branch returns early, so every member is cleared in turn
            // down to VariationPoint, whose branch returns. With an object, the first member that
            // holds it is cleared and the method returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.OperationArgumentInstanceIref == objectToBeDeleted))
            {
                this.OperationArgumentInstanceIref = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                return;
            }

            // Reached only for a non-null object that none of the members holds.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}

		#endregion

		#region auxiliary

		
       	/// <summary>
       	/// The base writes the inherited content first. Each child is wrapped in its own element in
       	/// the AUTOSAR namespace and is omitted when null. The order here, IREF before
       	/// VARIATION-POINT, is the order ReadElementsFromXml checks for.
       	/// </summary>
       	public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);

            if (OperationArgumentInstanceIref != null)
            {
                xmlWriter.WriteStartElement("OPERATION-ARGUMENT-INSTANCE-IREF", XmlFormatHelpers.ArNamespaceUrl);
                this.OperationArgumentInstanceIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

		/// <summary>
		/// The checks below test the node the reader is on after the base call. Each child is
		/// recognized only at its turn, so an OPERATION-ARGUMENT-INSTANCE-IREF that comes after
		/// VARIATION-POINT is not read here.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                if (xmlReader.LocalName == "OPERATION-ARGUMENT-INSTANCE-IREF")
                {
                    // The create call already assigns the new child and makes this object its
                    // parent. The child then reads its own content, and the following Read
                    // advances the reader before the next check.
                    this.OperationArgumentInstanceIref = this.CreateOperationArgumentInstanceIref();
                    this.OperationArgumentInstanceIref.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                if (xmlReader.LocalName == "VARIATION-POINT")
                {
                    // Same pattern as the instance reference, for the optional trailing
                    // VARIATION-POINT element.
                    this.VariationPoint = this.CreateVariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
		}

		#endregion
	}
}
