using System.Collections.Generic;
using System.Linq;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// The constraints the licence service names for one ticket licence (an empty list when it
    /// names none). A constraint on the TeldevelKey ID product code requires the target container
    /// to carry that ID; the constraint's name holds the required ID.
    /// </summary>
    internal class CmConstraintInfo
    {
        internal CmConstraintInfo(JsonGetConstraintInformation.JsonConstraintInfo constraintInfo)
        {
            LicenseConstraints = constraintInfo?.Constraints ?? new List<JsonGetConstraintInformation.JsonConstraint>();
        }

        internal List<JsonGetConstraintInformation.JsonConstraint> LicenseConstraints { get; }

        private JsonGetConstraintInformation.JsonConstraint TeldevelKeyIdConstraint =>
            LicenseConstraints.FirstOrDefault(constraint => constraint.ProductCode == Constants.ProductCodeTeldevelKeyId);

        internal bool HasTeldevelKeyIdRequiredConstraint => TeldevelKeyIdConstraint != null;

        internal string RequiredTeldevelKeyId => TeldevelKeyIdConstraint?.Name ?? string.Empty;
    }
}
