/*
 * Parses each argument as a product GUID, binds a licence with handle 0, validates it with the
 * returned handle, then prints the vendor and expiry. A failure for one argument is collected, and
 * the loop goes on to the next. After the loop, WrapExceptions merges all failures into one
 * exception, which is printed with exit code 1; it returns normally when none were collected.
 */
namespace _3S.ElreVia.LicenseProvider.Example
{
    using System;
    using System.Collections.Generic;
    using _3S.ElreVia.LicenseProvider.LicenseProviderExceptions;
    using _3S.ElreVia.LicenseProvider.Stubs;

    /// <summary>
    /// The host's part: binds and validates a licence for each product id given as an argument.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            ILicenseProvider provider = new RefusingLicenseProvider();
            var exceptions = new List<Exception>();
            foreach (var arg in args)
            {
                try
                {
                    var productId = Guid.Parse(arg);
                    // Handle 0 marks this as a bind request; the validate request is a new
                    // LicenseRequest and so carries a fresh nonce.
                    var bound = provider.RequestValidLicense(new LicenseRequest(productId, 0));
                    var validated = provider.ValidateBoundLicense(new LicenseRequest(productId, bound.Handle));
                    Console.WriteLine("{0}: {1}, expires {2:u}", productId, validated.Vendor, validated.ExpirationDate);
                }
                catch (Exception e)
                {
                    exceptions.Add(e);
                }
            }
            try
            {
                // Joined messages each end with a newline, so Console.Write needs no extra line
                // break.
                LicenseProviderException.WrapExceptions(exceptions);
                return 0;
            }
            catch (LicenseProviderException e)
            {
                Console.Write(e.Message);
                return 1;
            }
        }
    }
}
