// A stand-in for a licence server, which can't be had here: it always refuses, grants nothing and
// computes no challenge response.
namespace _3S.ElreVia.LicenseProvider.Stubs
{
    using System.Globalization;
    using _3S.ElreVia.LicenseProvider.LicenseProviderExceptions;

    public class RefusingLicenseProvider : ILicenseProvider
    {
        public string Identifier { get { return "Stand-in for a licence server (always refuses)"; } }

        public ILicenseResponse RequestValidLicense(IBindRequest bindRequest)
        {
            LicenseProviderException.ThrowException(string.Format(CultureInfo.InvariantCulture,
                "{0}: no licence bound for product {1}.", this.Identifier, bindRequest.ProductId), null);
            return null;
        }

        public ILicenseResponse ValidateBoundLicense(IValidateRequest validateRequest)
        {
            LicenseProviderException.ThrowException(string.Format(CultureInfo.InvariantCulture,
                "{0}: handle {1} is not valid for product {2}.", this.Identifier, validateRequest.Handle, validateRequest.ProductId), null);
            return null;
        }
    }
}
