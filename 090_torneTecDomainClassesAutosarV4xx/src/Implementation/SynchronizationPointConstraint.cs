namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Xml;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   // ===============================================================================1
#pragma warning disable 649
	/// <summary>
	/// Domain class <c>SynchronizationPointConstraint</c>.
	/// </summary>
	/// <module>Additional Vfb</module>
	/// <remarks>Specifies a synchronization point either between groups of [ARMetaClass{ExecutableEntity}]s or individual [ARMetaClass{ExecutableEntity}]s referenced via their corresponding RTE or BSW events.</remarks>
	public class SynchronizationPointConstraint : AutosarIdentifiableObject, ISynchronizationPointConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{
      #region Fields
      private ITraceableObjectRefCollection _traceRefs;
      private ITimingConditionObjectRef _timingConditionRef;
      private IVariationPoint _variationPoint;
      private IEocExecutableEntityRefGroupObjectRefCollection _sourceEecRefs;
      private IAbstractEventObjectRefCollection _sourceEventRefs;
      private IEocExecutableEntityRefGroupObjectRefCollection _targetEecRefs;
      private IAbstractEventObjectRefCollection _targetEventRefs;
      private static ITypeDescriptor _typeDescriptor;
      #endregion Fields

      // ===========================================================================1
      #region Constructors
      /// <summary>
      /// Creates a new <c>SynchronizationPointConstraint</c>.
      /// </summary>
      public SynchronizationPointConstraint()
      {
      }

      /// <summary>
      /// Creates a new <c>SynchronizationPointConstraint</c> with the given parent.
      /// </summary>
      /// <param name="parent">The parent object.</param>
      public SynchronizationPointConstraint(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Creates a new <c>SynchronizationPointConstraint</c> with the given short name.
      /// </summary>
      /// <param name="shortName">The short name.</param>
      public SynchronizationPointConstraint(string shortName) : base(shortName)
      {
      }
      #endregion Constructors

      #region Properties
      // ---------------------------------------------------------------------------1
      // TraceRefs
      //
      /// <summary>
      /// <c>ISynchronizationPointConstraint.TraceRefs</c> part of the <c>ITraceable</c> implementation.
      /// </summary>
      /// <remarks>This is the implementation of the multivalued objectRef property <c>TraceRefs</c>.</remarks>
      public ITraceableObjectRefCollection TraceRefs
      { // ()()()()()()()()()()()()()()()()()()()()()()()()(Property)
         get
         {
            // The collection is created on first access, so this getter never returns null. Its
            // owner is this object.
            if (_traceRefs == null)
            { // Create the collection if it's not there yet
               _traceRefs = new TraceableObjectRefCollection(this);
            }
            return _traceRefs;
         } // get
      } // TraceRefs

      // ---------------------------------------------------------------------------1
      // TimingConditionRef
      //
      /// <remarks>This is the implementation of the readonly objectRef property <c>TimingConditionRef</c>.</remarks>
      public ITimingConditionObjectRef TimingConditionRef
      { // ()()()()()()()()()()()()()()()()()()()()()()()()(Property)
         get
         {
            if (_timingConditionRef == null)
            { // Create the reference object if it's not there yet
               // The reference is created on first read, and the property has no setter. Callers
               // always receive the same instance, which they change in place.
               _timingConditionRef = new TimingConditionObjectRef(this);
            }
            return _timingConditionRef;
         } // get
      } // TimingConditionRef

      // ---------------------------------------------------------------------------1
      // VariationPoint
      //
      /// <summary>
      /// <c>ISynchronizationPointConstraint.VariationPoint</c> part of the VariabilityExtension implementation.
      /// </summary>
      /// <remarks>This is the implementation of the composite property <c>VariationPoint</c>.</remarks>
      public IVariationPoint VariationPoint
      {  // (m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(m)(Property)
         get
         {
            return _variationPoint;
         }

         set
         {
            _variationPoint = value;
            if (value != null)
            {
               // Setting the property takes ownership by setting ParentElement. Assigning null
               // only drops the reference and does not touch the parent link of the previous
               // object.
               _variationPoint.ParentElement = this;
            }
         }
      } // VariationPoint

      // ---------------------------------------------------------------------------1
      // SourceEecRefs
      //
      /// <summary>
      /// <c>ISynchronizationPointConstraint.SourceEecRefs</c> part of the <c>ISynchronizationPointConstraint</c> implementation.
      /// </summary>
      /// <remarks>This is the implementation of the multivalued objectRef property <c>SourceEecRefs</c>.</remarks>
      public IEocExecutableEntityRefGroupObjectRefCollection SourceEecRefs
      { // ()()()()()()()()()()()()()()()()()()()()()()()()(Property)
         get
         {
            if (_sourceEecRefs == null)
            { // Create the collection if it's not there yet
               _sourceEecRefs = new EocExecutableEntityRefGroupObjectRefCollection(this);
            }
            return _sourceEecRefs;
         } // get
      } // SourceEecRefs

      // ---------------------------------------------------------------------------1
      // SourceEventRefs
      //
      /// <summary>
      /// <c>ISynchronizationPointConstraint.SourceEventRefs</c> part of the <c>ISynchronizationPointConstraint</c> implementation.
      /// </summary>
      /// <remarks>This is the implementation of the multivalued objectRef property <c>SourceEventRefs</c>.</remarks>
      public IAbstractEventObjectRefCollection SourceEventRefs
      { // ()()()()()()()()()()()()()()()()()()()()()()()()(Property)
         get
         {
            if (_sourceEventRefs == null)
            { // Create the collection if it's not there yet
               _sourceEventRefs = new AbstractEventObjectRefCollection(this);
            }
            return _sourceEventRefs;
         } // get
      } // SourceEventRefs

      // ---------------------------------------------------------------------------1
      // TargetEecRefs
      //
      /// <summary>
      /// <c>ISynchronizationPointConstraint.TargetEecRefs</c> part of the <c>ISynchronizationPointConstraint</c> implementation.
      /// </summary>
      /// <remarks>This is the implementation of the multivalued objectRef property <c>TargetEecRefs</c>.</remarks>
      public IEocExecutableEntityRefGroupObjectRefCollection TargetEecRefs
      { // ()()()()()()()()()()()()()()()()()()()()()()()()(Property)
         get
         {
            if (_targetEecRefs == null)
            { // Create the collection if it's not there yet
               _targetEecRefs = new EocExecutableEntityRefGroupObjectRefCollection(this);
            }
            return _targetEecRefs;
         } // get
      } // TargetEecRefs

      // ---------------------------------------------------------------------------1
      // TargetEventRefs
      //
      /// <summary>
      /// <c>ISynchronizationPointConstraint.TargetEventRefs</c> part of the <c>ISynchronizationPointConstraint</c> implementation.
      /// </summary>
      /// <remarks>This is the implementation of the multivalued objectRef property <c>TargetEventRefs</c>.</remarks>
      public IAbstractEventObjectRefCollection TargetEventRefs
      { // ()()()()()()()()()()()()()()()()()()()()()()()()(Property)
         get
         {
            if (_targetEventRefs == null)
            { // Create the collection if it's not there yet
               _targetEventRefs = new AbstractEventObjectRefCollection(this);
            }
            return _targetEventRefs;
         } // get
      } // TargetEventRefs

      #endregion Properties

      // ===========================================================================1
      #region Indexer
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject result;

            // simple child properties
            if (Desc != null)
            {
               // Lookup by short name searches the child objects in a fixed order and returns the
               // first match. Reference collections are not searched, because they point to other
               // elements rather than own them.
               result = Desc[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            if (AdminData != null)
            {
               result = AdminData[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            if (Introduction != null)
            {
               result = Introduction[shortName];
               if (result != null)
               {
                  return result;
               }
            }

            // multivalued child role
            result = Annotations[shortName];
            if (result != null)
            {
               return result;
            }

            // composite child properties
            if (VariationPoint != null)
            {
               result = VariationPoint[shortName];
               if (result != null)
               {
                  return result;
               }
            }


            return null;
         }
      } // this
      #endregion Indexer

      // ===========================================================================1
      #region NewElementFactoryMethods

      // ---------------------------------------------------------------------------1
      /// <summary>
      /// <c>SynchronizationPointConstraint.CreateVariationPoint</c>.
      /// </summary>
      /// <returns>The newly created instance.</returns>
      /// <module>Additional Vfb</module>
      public IVariationPoint CreateVariationPoint()
      {
         // The new instance replaces any existing variation point through the setter, which also
         // links this object as its parent.
         VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      } // CreateVariationPoint()

      #endregion NewElementFactoryMethods

      // ===========================================================================1
      #region Visitor
		/// <summary>
		/// Calls <c>visitor.Visit()</c> then calls  the children of this object.
		/// </summary>
      /// <param name="visitor">The <c>IAutosarVisitor</c> visiting this object.</param>
      /// <param name="role">The role this object has in its parent object.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
          // A deleted object and its whole subtree are skipped, and no Visit call is made for
          // them.
          if( IsDeleted ) return;
          visitor.Visit<SynchronizationPointConstraint>(this, role);
			 visitor.CurrentLevel++;
			 // Each child is visited only while the incremented level stays within MaxLevel. The
			 // level is restored at the end so that sibling objects start from the same depth.
			 if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            { // ------------------------------------------------------1
               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            { // ------------------------------------------------------1
               LongName.AcceptVisitor(visitor, "LongName");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            { // ------------------------------------------------------1
               Desc.AcceptVisitor(visitor, "Desc");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            { // ------------------------------------------------------1
               AdminData.AcceptVisitor(visitor, "AdminData");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            { // ------------------------------------------------------1
               Introduction.AcceptVisitor(visitor, "Introduction");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            { // ------------------------------------------------------1
               Annotations.AcceptVisitor(visitor, "Annotations");
            } // ------------------------------------------------------1
			 // Reading Count here creates an empty collection on first use, so visiting allocates
			 // all four reference collections.
			 if (visitor.CurrentLevel <= visitor.MaxLevel && TraceRefs.Count > 0)
            { // ------------------------------------------------------1
               TraceRefs.AcceptVisitor(visitor, "TraceRefs");
            } // ------------------------------------------------------1
			 // This test is always true because the getter creates the reference when it is
			 // missing, so an unset reference is still visited.
			 if (visitor.CurrentLevel <= visitor.MaxLevel && TimingConditionRef != null)
            { // ------------------------------------------------------1
               TimingConditionRef.AcceptVisitor(visitor, "TimingConditionRef");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            { // ------------------------------------------------------1
               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && SourceEecRefs.Count > 0)
            { // ------------------------------------------------------1
               SourceEecRefs.AcceptVisitor(visitor, "SourceEecRefs");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && SourceEventRefs.Count > 0)
            { // ------------------------------------------------------1
               SourceEventRefs.AcceptVisitor(visitor, "SourceEventRefs");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && TargetEecRefs.Count > 0)
            { // ------------------------------------------------------1
               TargetEecRefs.AcceptVisitor(visitor, "TargetEecRefs");
            } // ------------------------------------------------------1
			 if (visitor.CurrentLevel <= visitor.MaxLevel && TargetEventRefs.Count > 0)
            { // ------------------------------------------------------1
               TargetEventRefs.AcceptVisitor(visitor, "TargetEventRefs");
            } // ------------------------------------------------------1
			 visitor.CurrentLevel--;

        } // AcceptVisitor()

      #endregion Visitor

      // ===========================================================================1
      #region IAutosarObject Implementation

		/// <summary>
		/// This object's <c>TypeDescriptor</c>.
		/// </summary>
		public static new ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Building the descriptor is lazy and has no lock. Two threads that arrive first
				// at the same time can each build a descriptor, and one of the two copies is kept.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SynchronizationPointConstraint));

					_typeDescriptor.XsdName = "SYNCHRONIZATION-POINT-CONSTRAINT";
					_typeDescriptor.QualifiedName = "SynchronizationPointConstraint";
					_typeDescriptor.Description = "Specifies a synchronization point either between groups of [ARMetaClass{ExecutableEntity}]s or individual [ARMetaClass{ExecutableEntity}]s referenced via their corresponding RTE or BSW events.";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // ---------------------------------------------------------------------1
               // Add references to realized interfaces
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor);
               // The inherited interfaces are listed one by one, because the code registers each
               // realized interface separately.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // add all property descriptors to the type descriptor (not just the ones that are entirely new)
               // TraceRefs
               _typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
               // TimingConditionRef
               _typeDescriptor.PropertyDescriptors.Add(ITimingConstraintHelper.TypeDescriptor.PropertyDescriptors["TimingConditionRef"]);
               // VariationPoint
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               // SourceEecRefs
               _typeDescriptor.PropertyDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor.PropertyDescriptors["SourceEecRefs"]);
               // SourceEventRefs
               _typeDescriptor.PropertyDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor.PropertyDescriptors["SourceEventRefs"]);
               // TargetEecRefs
               _typeDescriptor.PropertyDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor.PropertyDescriptors["TargetEecRefs"]);
               // TargetEventRefs
               _typeDescriptor.PropertyDescriptors.Add(ISynchronizationPointConstraintHelper.TypeDescriptor.PropertyDescriptors["TargetEventRefs"]);
   
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// This object's <c>TypeDescriptor</c>.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// Gets the value for the specified property of the object.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// allow the base classes to handle it
			var result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
  
			// check whether the requested property is one of this class (or any of its implemented interfaces)
			// TraceRefs
			if (propertyName == "TraceRefs")
			{
				found = true;
				return TraceRefs;
			}
			// TimingConditionRef
			if (propertyName == "TimingConditionRef")
			{
				found = true;
				return TimingConditionRef;
			}
			// VariationPoint
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// SourceEecRefs
			if (propertyName == "SourceEecRefs")
			{
				found = true;
				return SourceEecRefs;
			}
			// SourceEventRefs
			if (propertyName == "SourceEventRefs")
			{
				found = true;
				return SourceEventRefs;
			}
			// TargetEecRefs
			if (propertyName == "TargetEecRefs")
			{
				found = true;
				return TargetEecRefs;
			}
			// TargetEventRefs
			if (propertyName == "TargetEventRefs")
			{
				found = true;
				return TargetEventRefs;
			}
		
			// The flag is reset explicitly even though the base call has already left it false.
			// Callers then rely on found, not on a null result, because VariationPoint itself may
			// legitimately be null.
			found = false;
			return null; // if it's not a property of this class or one of its implemented interfaces at all
		}

		/// <summary>
		/// Sets the value for the specified property of the object.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// allow the base classes to handle it
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			// check whether the requested property is one of this class (or any of its implemented interfaces)
			// TraceRefs
			if (propertyName == "TraceRefs")
			{
				// The collection is cleared before the cast is checked. A value that is not the
				// expected enumerable therefore empties the references and then throws a
				// NullReferenceException from the foreach.
				TraceRefs.Clear();
				foreach (ITraceableObjectRef item in value as System.Collections.Generic.IEnumerable<ITraceableObjectRef>)
				{
					TraceRefs.Add(item);
				}
				return true;
			}

			// TimingConditionRef
			if (propertyName == "TimingConditionRef")
			{     
				// This throws instead of returning false, so a caller cannot tell a read-only
				// reference apart from an unknown property by the return value. Change the content
				// through the existing reference object.
				throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'SynchronizationPointConstraint.TimingConditionRef' is readonly.");
			}

			// VariationPoint
			if (propertyName == "VariationPoint")
			{
				// A value of the wrong type becomes null through the "as" cast, which silently
				// clears the variation point without raising an error.
				VariationPoint = value as IVariationPoint;
				return true;
			}
			// SourceEecRefs
			if (propertyName == "SourceEecRefs")
			{
				// The earlier items are replaced, not merged. This shares the clear-then-cast
				// behaviour of TraceRefs.
				SourceEecRefs.Clear();
				foreach (IEocExecutableEntityRefGroupObjectRef item in value as System.Collections.Generic.IEnumerable<IEocExecutableEntityRefGroupObjectRef>)
				{
					SourceEecRefs.Add(item);
				}
				return true;
			}

			// SourceEventRefs
			if (propertyName == "SourceEventRefs")
			{
				SourceEventRefs.Clear();
				foreach (IAbstractEventObjectRef item in value as System.Collections.Generic.IEnumerable<IAbstractEventObjectRef>)
				{
					SourceEventRefs.Add(item);
				}
				return true;
			}

			// TargetEecRefs
			if (propertyName == "TargetEecRefs")
			{
				TargetEecRefs.Clear();
				foreach (IEocExecutableEntityRefGroupObjectRef item in value as System.Collections.Generic.IEnumerable<IEocExecutableEntityRefGroupObjectRef>)
				{
					TargetEecRefs.Add(item);
				}
				return true;
			}

			// TargetEventRefs
			if (propertyName == "TargetEventRefs")
			{
				TargetEventRefs.Clear();
				foreach (IAbstractEventObjectRef item in value as System.Collections.Generic.IEnumerable<IAbstractEventObjectRef>)
				{
					TargetEventRefs.Add(item);
				}
				return true;
			}
		
			return false; // if it's not a property of this class or one of its implemented interfaces at all
		} // SetPropertyValue()
		#endregion IAutosarObject Implementation

      /// <summary>
      /// Deletes an this object and all its direct and indirect children.
      /// </summary>
      /// <param name="objectToBeDeleted">The child object to be deleted from this parent.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if (objectToBeDeleted != null)
         {
            // A null argument tells the child to drop all of its own children. This marks the
            // whole subtree deleted before this parent removes its link to it.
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
         { // Single object role (can't overload on return type
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         { // Single object role (can't overload on return type
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         { // Single object role (can't overload on return type
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         { // Single object role (can't overload on return type
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }

         if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
         {
            TraceRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || SourceEecRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefGroupObjectRef))
         {
            SourceEecRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || SourceEventRefs.Contains(objectToBeDeleted as IAbstractEventObjectRef))
         {
            SourceEventRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TargetEecRefs.Contains(objectToBeDeleted as IEocExecutableEntityRefGroupObjectRef))
         {
            TargetEecRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TargetEventRefs.Contains(objectToBeDeleted as IAbstractEventObjectRef))
         {
            TargetEventRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            return;
         }


         // Only the roles and reference collections listed above are owned children, so any other
         // object throws here.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");     
      } // DeleteChild()


     #region IXmlFormat Implementation
      /// <summary>
      /// Write this object and all its mandatory and set optional attributes and child objects to the current position of the given XML writer.
      /// </summary>
      /// <param name="xmlWriter">The XML writer to write this object's content to.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // An empty collection writes no wrapper element at all, rather than an empty one. The
         // reader accepts both forms.
         if (TraceRefs.Count > 0)
         { // There's least one TraceRef
            xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (ITraceableObjectRef traceRef in TraceRefs)
            { // Write each TRACE-REF element
               xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
               traceRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();     
         }

         // The getter never returns null, so the null test alone would always pass. An empty or
         // null TargetPath is what keeps an unset reference out of the output.
         if (TimingConditionRef != null && !string.IsNullOrEmpty(TimingConditionRef.TargetPath))
         { // Write the TIMING-CONDITION-REF element
            xmlWriter.WriteStartElement("TIMING-CONDITION-REF", XmlFormatHelpers.ArNamespaceUrl);
            TimingConditionRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (this.VariationPoint != null)
		 { // Write the VARIATION-POINT element
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         if (SourceEecRefs.Count > 0)
         { // There's least one SourceEecRef
            xmlWriter.WriteStartElement("SOURCE-EEC-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IEocExecutableEntityRefGroupObjectRef sourceEecRef in SourceEecRefs)
            { // Write each SOURCE-EEC-REF element
               xmlWriter.WriteStartElement("SOURCE-EEC-REF", XmlFormatHelpers.ArNamespaceUrl);
               sourceEecRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();     
         }

         if (SourceEventRefs.Count > 0)
         { // There's least one SourceEventRef
            xmlWriter.WriteStartElement("SOURCE-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IAbstractEventObjectRef sourceEventRef in SourceEventRefs)
            { // Write each SOURCE-EVENT-REF element
               xmlWriter.WriteStartElement("SOURCE-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               sourceEventRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();     
         }

         if (TargetEecRefs.Count > 0)
         { // There's least one TargetEecRef
            xmlWriter.WriteStartElement("TARGET-EEC-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IEocExecutableEntityRefGroupObjectRef targetEecRef in TargetEecRefs)
            { // Write each TARGET-EEC-REF element
               xmlWriter.WriteStartElement("TARGET-EEC-REF", XmlFormatHelpers.ArNamespaceUrl);
               targetEecRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();     
         }

         if (TargetEventRefs.Count > 0)
         { // There's least one TargetEventRef
            xmlWriter.WriteStartElement("TARGET-EVENT-REFS", XmlFormatHelpers.ArNamespaceUrl);
            foreach (IAbstractEventObjectRef targetEventRef in TargetEventRefs)
            { // Write each TARGET-EVENT-REF element
               xmlWriter.WriteStartElement("TARGET-EVENT-REF", XmlFormatHelpers.ArNamespaceUrl);
               targetEventRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();     
         }

      } // WriteElementsAsXml()

      /// <summary>
      /// Read the content (child elements) of this object from the current position of the given XML reader.
      /// </summary>
      /// <param name="xmlReader">The XML reader to read this object's content from.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Child elements are matched in a fixed order that mirrors WriteElementsAsXml. Each check
         // looks only at the current node, so an element that appears out of this order is not
         // read here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Reading moves off the wrapper start tag onto its first child, or onto its end tag
               // when it has no children. The loop below then tests each node only after this
               // move.
               xmlReader.Read(); // Most check it after moving on
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TRACE-REF"))
						{
							(TraceRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							// After ReadFromXml the reader is assumed to sit on the child's end
							// tag, so this Read is what moves to the next sibling. If it is
							// removed, the same child is matched again.
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
						{
							break;
						}
						else
						{
							// Just report and skip unexpected elements
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
						}
					}
           }
            // This consumes either the wrapper's end tag or the self-closing wrapper, so the next
            // check sees the sibling that follows. It runs for empty and non-empty wrappers alike.
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-CONDITION-REF")
         {
            // TimingConditionRef is created lazily, so reading into it needs no null check. This
            // is also the only way the reference gets filled, since SetPropertyValue rejects it.
            TimingConditionRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns VariationPoint and sets this object as its
            // parent, so the assignment here stores the same instance a second time. Any variation
            // point already held is replaced.
            this.VariationPoint = CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-EEC-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read(); // Most check it after moving on
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SOURCE-EEC-REF"))
						{
							(SourceEecRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOURCE-EEC-REFS")
						{
							break;
						}
						else
						{
							// Just report and skip unexpected elements
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOURCE-EEC-REFS");
						}
					}
           }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-EVENT-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read(); // Most check it after moving on
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "SOURCE-EVENT-REF"))
						{
							(SourceEventRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SOURCE-EVENT-REFS")
						{
							break;
						}
						else
						{
							// Just report and skip unexpected elements
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SOURCE-EVENT-REFS");
						}
					}
           }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-EEC-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read(); // Most check it after moving on
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TARGET-EEC-REF"))
						{
							(TargetEecRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-EEC-REFS")
						{
							break;
						}
						else
						{
							// Just report and skip unexpected elements
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-EEC-REFS");
						}
					}
           }
            xmlReader.Read();
         }

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-EVENT-REFS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read(); // Most check it after moving on
					for (;;)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName == "TARGET-EVENT-REF"))
						{
							(TargetEventRefs.AddNew() as IXmlFormat).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "TARGET-EVENT-REFS")
						{
							break;
						}
						else
						{
							// Just report and skip unexpected elements
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TARGET-EVENT-REFS");
						}
					}
           }
            xmlReader.Read();
         }
      } // ReadElementsFromXml()
      #endregion IXmlFormat Implementation
    }
#pragma warning restore 649
}
