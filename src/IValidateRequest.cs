/*
 * Adds a long Handle to the bind request's product id and nonce.
 */
namespace _3S.ElreVia.LicenseProvider
{
    using _3S.ElreVia.Core.Components;

    [ReleasedInterface]
    public interface IValidateRequest : IBindRequest
    {
        long Handle { get; }
    }
}
