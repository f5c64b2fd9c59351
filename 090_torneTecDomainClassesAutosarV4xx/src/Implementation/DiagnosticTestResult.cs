/*
 * Holds the state of a DiagnosticTestResult: three single children replaced through setters, an
 * event collection and two object references. The collection and the references are created on
 * first access and are never null once read through their getters. VariationPoint, TestIdentifier
 * and UpdateKind stay null until assigned. Setters make a non-null child's parent this instance,
 * which the creator, XML and property-setting code rely on.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class DiagnosticTestResult : AutosarIdentifiableObject, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IDiagnosticTestResult, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		private IVariationPoint _variationPoint;
		private IDiagnosticEventRefConditionalCollection _diagnosticEvents;
		private IDiagnosticEventObjectRef _eventRef;
		private IDiagnosticMeasurementIdentifierObjectRef _monitoredIdentifierRef;
		private IDiagnosticTestIdentifier _testIdentifier;
		private IDiagnosticTestResultUpdateEnumValueVariationPoint _updateKind;
		/// <summary>
		/// Shared by all instances and filled once by the TypeDescriptor getter.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public DiagnosticTestResult()
		{
		}

		public DiagnosticTestResult(IAutosarObjectBase parent) : base(parent)
		{
		}

		public DiagnosticTestResult(string shortName) : base(shortName)
		{
		}

		public IVariationPoint VariationPoint
		{
			get
			{
				return _variationPoint;
			}
			set
			{
				_variationPoint = value;
				// Assigning null only clears the field; a non-null child is re-parented to this
				// instance.
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IDiagnosticEventRefConditionalCollection DiagnosticEvents
		{
			get
			{
				if (_diagnosticEvents == null)
				{
					// Created on first access with this instance as owner, so callers can add
					// entries without a null check.
					_diagnosticEvents = new DiagnosticEventRefConditionalCollection(this);
				}
				return _diagnosticEvents;
			}
		}

		public IDiagnosticEventObjectRef EventRef
		{
			get
			{
				if (_eventRef == null)
				{
					// Created empty on first access; the XML writer emits it only once it has a
					// target path.
					_eventRef = new DiagnosticEventObjectRef(this);
				}
				return _eventRef;
			}
		}

		public IDiagnosticMeasurementIdentifierObjectRef MonitoredIdentifierRef
		{
			get
			{
				if (_monitoredIdentifierRef == null)
				{
					_monitoredIdentifierRef = new DiagnosticMeasurementIdentifierObjectRef(this);
				}
				return _monitoredIdentifierRef;
			}
		}

		public IDiagnosticTestIdentifier TestIdentifier
		{
			get
			{
				return _testIdentifier;
			}
			set
			{
				_testIdentifier = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		public IDiagnosticTestResultUpdateEnumValueVariationPoint UpdateKind
		{
			get
			{
				return _updateKind;
			}
			set
			{
				_updateKind = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}

		/// <summary>
		///  Retrieves an object with given short name from any collection.
		/// </summary>
		/// <param name="shortName">Short name of the object to be retrieved.</param>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
                // Searches Desc, AdminData, Introduction, Annotations, VariationPoint, then
                // DiagnosticEvents; the first non-null hit wins, so a name found in Desc hides the
                // same name further on. ShortNameFragments, LongName, TestIdentifier, UpdateKind
                // and the two references are not searched.
                IAutosarReferrableObject res = null;

                if (Desc != null)
                {
                    res = Desc[shortName];
                    if (null != res)
                        return res;
                }
                if(AdminData != null)
                {
                    res = AdminData[shortName];
                    if (null != res)
                        return res;
                }
                if(Introduction != null)
                {
                    res = Introduction[shortName];
                    if (null != res)
                        return res;
                }
                res = Annotations[shortName];
                if (null != res)
                    return res;
                if(_variationPoint != null)
                {
                    res = _variationPoint[shortName];
                    if (null != res)
                        return res;
                }
                // Reading DiagnosticEvents here creates the empty collection if none existed yet.
                res = DiagnosticEvents[shortName];
                if (null != res)
                    return res;
				return null;
			}
		}
	}
}
