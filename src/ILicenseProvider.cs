/*
 * Bind requests go to RequestValidLicense, and validate requests (bind data plus a Handle) go to
 * ValidateBoundLicense; both return an ILicenseResponse.
 */
namespace _3S.ElreVia.LicenseProvider
{
    using _3S.ElreVia.Core.Components;

    [ReleasedInterface]
    public interface ILicenseProvider
    {
        string Identifier { get; }
        ILicenseResponse RequestValidLicense(IBindRequest bindRequest);
        ILicenseResponse ValidateBoundLicense(IValidateRequest validateRequest);
    }
}
