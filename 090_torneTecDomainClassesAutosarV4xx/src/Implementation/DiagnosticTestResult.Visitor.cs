/*
 * Walks a DiagnosticTestResult for a visitor. A deleted element and its whole subtree are skipped.
 * Otherwise the element itself is visited, then each present child with its role name, inherited
 * ones first, in a fixed order. CurrentLevel is raised before the children and lowered afterwards,
 * so depth stays balanced across the recursion. No child is entered once CurrentLevel exceeds
 * MaxLevel.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class DiagnosticTestResult
	{
		/// <summary>
		/// Accepts an IVisitor to enable a visitor to process this element.
		/// <seealso cref="IAutosarObjectBase.AcceptVisitor"/>
		/// </summary>
		/// <param name="visitor">Contains the visitor's implementation.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;			
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Example: with CurrentLevel 2 and MaxLevel 2 before the call, the element is visited
			// and the level becomes 3. Every child check below then fails, so the walk stops at
			// this element.
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (this.ShortNameFragments.Count > 0)		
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
				if (this.Annotations.Count > 0)		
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
				if (this.DiagnosticEvents.Count > 0)		
				{
					DiagnosticEvents.AcceptVisitor(visitor, "DiagnosticEvents");		
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (EventRef != null)		
				{
					EventRef.AcceptVisitor(visitor, "EventRef");		
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (MonitoredIdentifierRef != null)		
				{
					MonitoredIdentifierRef.AcceptVisitor(visitor, "MonitoredIdentifierRef");		
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (TestIdentifier != null)		
				{
					TestIdentifier.AcceptVisitor(visitor, "TestIdentifier");		
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (UpdateKind != null)		
				{
					UpdateKind.AcceptVisitor(visitor, "UpdateKind");		
				}
			}
			// Restores the level the caller had, whether or not any child was visited.
			visitor.CurrentLevel--;
		}
	}
}
