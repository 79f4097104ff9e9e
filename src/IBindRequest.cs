/*
 * Requests name a product by Guid and carry a caller-supplied nonce.
 */
namespace _3S.ElreVia.LicenseProvider
{
    using System;
    using _3S.ElreVia.Core.Components;

    [ReleasedInterface]
    public interface IBindRequest
    {
        Guid ProductId { get; }
        byte[] Nonce { get; }
    }
}
