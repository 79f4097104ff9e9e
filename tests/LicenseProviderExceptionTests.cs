/*
 * Checks the LicenseProviderException helpers. Thrown and created exceptions keep their message
 * and inner exception and are stamped in UTC. WrapException nests foreign exceptions but rethrows
 * its own type unchanged. WrapExceptions joins messages and does nothing for null or empty input.
 * A DataContractSerializer round trip keeps the message and inner exception.
 */
namespace _3S.ElreVia.LicenseProvider.Tests
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using _3S.ElreVia.LicenseProvider.LicenseProviderExceptions;
    using Xunit;

    public class LicenseProviderExceptionTests
    {
        [Fact]
        public void ThrowExceptionRaisesMessageAndInnerTakenInUtc()
        {
            var inner = new InvalidOperationException("inner");
            var before = DateTimeOffset.UtcNow;
            var e = Assert.Throws<LicenseProviderException>(() => LicenseProviderException.ThrowException("refused", inner));
            Assert.Equal("refused", e.Message);
            Assert.Same(inner, e.InnerException);
            Assert.Equal(TimeSpan.Zero, e.DateTimeOffset.Offset);
            // The timestamp must fall between the two UtcNow reads, so it is taken at throw time.
            Assert.InRange(e.DateTimeOffset, before, DateTimeOffset.UtcNow);
        }

        [Fact]
        public void WrapExceptionNestsForeignAndRethrowsOwnUnnested()
        {
            var foreign = new FormatException("bad format");
            var wrapped = Assert.Throws<LicenseProviderException>(() => LicenseProviderException.WrapException(foreign));
            Assert.Equal("bad format", wrapped.Message);
            Assert.Same(foreign, wrapped.InnerException);

            var own = LicenseProviderException.CreateException("refused", null);
            // Assert.Same shows an existing LicenseProviderException is rethrown as is, not
            // wrapped again.
            Assert.Same(own, Assert.Throws<LicenseProviderException>(() => LicenseProviderException.WrapException(own)));
        }

        [Fact]
        public void WrapExceptionsJoinsMessagesLineByLineWithoutInner()
        {
            var e = Assert.Throws<LicenseProviderException>(() => LicenseProviderException.WrapExceptions(
                new Exception[] { new FormatException("first"), new InvalidOperationException("second") }));
            // The last message also ends with Environment.NewLine, and the originals are not
            // attached as inner.
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, e.Message);
            Assert.Null(e.InnerException);

            LicenseProviderException.WrapExceptions(null);
            LicenseProviderException.WrapExceptions(new Exception[0]);
        }

        [Fact]
        public void SerializationRoundTripKeepsMessageAndInnerAndRebuildsTime()
        {
            var original = LicenseProviderException.CreateException("refused", new InvalidOperationException("inner"));
            // InvalidOperationException is a known type so the inner exception can be written and
            // read.
            var serializer = new DataContractSerializer(typeof(LicenseProviderException), new[] { typeof(InvalidOperationException) });
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, original);
                stream.Position = 0;
                var copy = (LicenseProviderException)serializer.ReadObject(stream);
                Assert.Equal("refused", copy.Message);
                Assert.IsType<InvalidOperationException>(copy.InnerException);
                Assert.Equal("inner", copy.InnerException.Message);
                // The copy's time may equal or follow the original's, so only ordering is
                // asserted.
                Assert.True(copy.DateTimeOffset >= original.DateTimeOffset);
            }
        }
    }
}
