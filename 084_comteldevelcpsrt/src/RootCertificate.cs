using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Stand-in for the protection system's embedded root certificate, which this machine does not
	/// have: asking for it fails, so a certificate chain can never be verified against it here and
	/// the check refuses.
	/// </summary>
	internal static class vMras98BUzbviM9wv12YSFEAexAd9d6s9jo
	{
		internal static X509Certificate2 iFnamei7CIfBe6Q_d()
		{
			throw new CryptographicException("The root certificate of the protection system is not available on this machine.");
		}
	}
}
