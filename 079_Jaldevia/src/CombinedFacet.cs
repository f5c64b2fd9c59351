using System.Collections.Generic;

namespace Jaldevia
{
	/// <summary>
	/// A CombinedFacet is a union of FacetCountingAccessor that all have the same MetaKey and multiple values.
	/// </summary>
	internal class CombinedFacet
	{
		public string MetaKey { get; set; }

		public List<string> MetaValues { get; set; }

		public CombinedFacet(string metaKey)
		{
			MetaKey = metaKey;
			MetaValues = new List<string>();
		}
	}
}
