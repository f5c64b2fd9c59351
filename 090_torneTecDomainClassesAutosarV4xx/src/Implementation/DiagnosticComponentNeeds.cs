using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  This meta-class represents the ability to specify the service
    ///  needs for the configuration of component events.
    /// </summary>
    public partial class DiagnosticComponentNeeds : AutosarIdentifiableObject, IDiagnosticComponentNeeds
    {
        // include file DiagnosticComponentNeeds.Generated.BaseClassConstructors.cs

        // include file DiagnosticComponentNeeds.Generated.IDiagnosticCapabilityElement.cs

        // include file DiagnosticComponentNeeds.Generated.IIdentifiable.cs

        // include file DiagnosticComponentNeeds.Generated.IMultilanguageReferrable.cs

        // include file DiagnosticComponentNeeds.Generated.IReferrable.cs

        // include file DiagnosticComponentNeeds.Generated.IAutosarReferrableObject.cs

        // include file DiagnosticComponentNeeds.Generated.IAutosarObject.cs

        // include file DiagnosticComponentNeeds.Generated.IAutosarObjectBase.cs

        /// <summary>
        /// Gets the AUTOSAR Id of the referrable object with the given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            // Searches the child sections in a fixed order: Desc, AdminData, Introduction, then
            // Annotations. The first non-null hit wins, so a short name found in Desc hides the
            // same name further down.
            get
            {
                IAutosarReferrableObject temp;

                if (Desc != null)
                {
                    temp = Desc[shortName];
                    if (temp != null)
                        return temp;
                }

                if (AdminData != null)
                {
                    temp = AdminData[shortName];
                    if (temp != null)
                        return temp;
                }

                if (Introduction != null)
                {
                    temp = Introduction[shortName];
                    if (temp != null)
                        return temp;
                }

                // Annotations is read without a null check, unlike the sections above, so this
                // relies on it never being null.
                temp = Annotations[shortName];
                if (temp != null)
                    return temp;

                // Returns null, rather than throwing, when no section knows the short name.
                return null;
            }
        }
        /// <summary>
        /// A deleted object is skipped entirely, and so is its whole subtree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
                return;

            visitor.Visit(this, role);

            // CurrentLevel is raised once for all children and lowered at the end. Each child is
            // visited only while the depth stays within MaxLevel. If this increment and the
            // decrement below are not kept paired, the depth seen by later siblings of this object
            // is shifted.
            visitor.CurrentLevel++;
            // Empty collections and null members are not visited, so the visitor never gets a call
            // for an absent child.
            if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
                LongName.AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
                Desc.AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
                AdminData.AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor, "Annotations");
            visitor.CurrentLevel--;
        }
    }
}
