/*
 * Compares MATLAB integration records by their installation, MATLAB name, release, version and
 * integration flag, so collections and LINQ set operations treat records that match on all five as
 * duplicates.
 */
namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
	using torneTec.SetupGen.DeploymentToolSet.Core.Data;

	public class MatlabIntegrationComparer : IEqualityComparer<MatlabIntegration>
	{
		/// <inheritdoc />
		public bool Equals(MatlabIntegration x, MatlabIntegration y)
		{
			// The && chain stops at the first field that differs, so later fields are read only
			// when the earlier ones match.
			return x.Installation.Equals(y?.Installation) &&
				   x.MatlabName.Equals(y.MatlabName) &&
				   x.MatlabRelease.Equals(y.MatlabRelease) &&
				   x.MatlabVersion.Equals(y.MatlabVersion) &&
				   x.IsIntegrated.Equals(y.IsIntegrated);
		}

		/// <inheritdoc />
		public int GetHashCode(MatlabIntegration obj)
		{
			// Hashes the same five fields that Equals compares, so equal records always get equal
			// hash codes.
			return obj.Installation.GetHashCode() +
				   obj.MatlabName.GetHashCode() +
				   obj.MatlabRelease.GetHashCode() +
				   obj.MatlabVersion.GetHashCode() +
				   obj.IsIntegrated.GetHashCode();
		}
	}
}
