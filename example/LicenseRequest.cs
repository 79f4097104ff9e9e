namespace _3S.ElreVia.LicenseProvider.Example
{
    using System;
    using System.Security.Cryptography;

    /// <summary>
    /// Serves as bind request (handle 0) and validate request; each carries a fresh random nonce.
    /// </summary>
    public class LicenseRequest : IValidateRequest
    {
        public LicenseRequest(Guid productId, long handle)
        {
            this.ProductId = productId;
            this.Nonce = RandomNumberGenerator.GetBytes(16);
            this.Handle = handle;
        }

        public Guid ProductId { get; }
        public byte[] Nonce { get; }
        public long Handle { get; }
    }
}
