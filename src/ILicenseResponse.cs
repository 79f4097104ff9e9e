/*
 * Responses carry a long Handle, challenge-response bytes, a vendor string and an expiration date.
 */
namespace _3S.ElreVia.LicenseProvider
{
    using System;
    using _3S.ElreVia.Core.Components;

    [ReleasedInterface]
    public interface ILicenseResponse
    {
        long Handle { get; }
        byte[] ChallengeResponse { get; }
        string Vendor { get; }
        DateTime ExpirationDate { get; }
    }
}
