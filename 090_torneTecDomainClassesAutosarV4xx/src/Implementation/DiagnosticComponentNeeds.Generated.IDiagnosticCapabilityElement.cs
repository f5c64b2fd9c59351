/*
 * Stores the diagnostic capability values of DiagnosticComponentNeeds: an audience list created on
 * first access and two strings. Each string setter runs a facet check, reports a failure to the
 * validator and then stores the value anyway. The XML and property-access code uses these fields
 * and properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public partial class DiagnosticComponentNeeds
    {
        /// <summary>
        /// Stays null until Audiences is first read; the XML writer reads the property, so it
        /// creates the list too.
        /// </summary>
        private System.Collections.Generic.IList<DiagnosticAudienceEnum> _audiences;
        private string _diagRequirement;
        private string _securityAccessLevel;

        /// <summary>
        ///  Serviced audiences of the diagnostic event. 1 ..
        /// </summary>
        public System.Collections.Generic.IList<DiagnosticAudienceEnum> Audiences
        {
            // There is no setter; callers change the audience list in place, and SetPropertyValue
            // clears it and refills it.
            get
            {
                if (_audiences == null)
                {
                    _audiences = new System.Collections.Generic.List<DiagnosticAudienceEnum>();
                }
                return _audiences;
            }
        }

        /// <summary>
        ///  Requirements regarding this diagnostic event. * ..
        /// </summary>
        public string DiagRequirement
        {
            get { return _diagRequirement; }
            set
            {
                // A failed check only sends a pattern-constraint message tagged with ElementPath;
                // it does not block the assignment below.
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "DiagRequirement", value));
                }

                _diagRequirement = value;
            }
        }

        /// <summary>
        ///  Required access level to trigger the sending of the request message for this
        ///  event.
        /// </summary>
        public string SecurityAccessLevel
        {
            get { return _securityAccessLevel; }
            set
            {
                // The string must pass the positive-integer facet check. A value that fails is
                // reported and then kept, just like DiagRequirement.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SecurityAccessLevel", value));
                }

                _securityAccessLevel = value;
            }
        }
    }
}
