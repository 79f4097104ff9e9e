/*
 * Defines one exception type for license provider failures. Other code can create it only through
 * the static helpers, because every constructor is protected or private. CreateException builds an
 * instance and ThrowException throws it, while WrapException and WrapExceptions route other
 * exceptions through ThrowException. Each instance records its UTC creation time.
 */
namespace _3S.ElreVia.LicenseProvider.LicenseProviderExceptions
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using _3S.ElreVia.Core.Components;

    [Serializable]
    [ReleasedClass]
    public class LicenseProviderException : Exception
    {
        /// <summary>
        /// Marked NonSerialized, so a deserialized instance holds the time its deserialization
        /// constructor ran, not the original time.
        /// </summary>
        [NonSerialized]
        private readonly System.DateTimeOffset m_dateTimeOffset = System.DateTimeOffset.UtcNow;

        public System.DateTimeOffset DateTimeOffset { get { return this.m_dateTimeOffset; } }

        private LicenseProviderException(LicenseProviderException licenseProviderException)
        {
        }

        protected LicenseProviderException()
            : base()
        {
        }

        protected LicenseProviderException(string message)
            : base(message)
        {
        }

        protected LicenseProviderException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        private LicenseProviderException(string format, params Object[] args)
          : base(String.Format(CultureInfo.InvariantCulture, format, args))
        {

        }

        [System.Security.SecuritySafeCritical]
        protected LicenseProviderException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        public static LicenseProviderException CreateException(string message, Exception innerException)
        {
            return new LicenseProviderException(message, innerException);
        }

        public static void ThrowException(string message, Exception innerException)
        {
            throw LicenseProviderException.CreateException(message, innerException);
        }

        /// <summary>
        /// Rethrows an existing LicenseProviderException unchanged; any other exception becomes the
        /// inner exception of a new one with the same message. The argument must not be null, since
        /// its Message is read.
        /// </summary>
        public static void WrapException(Exception innerException)
        {
            if (innerException is LicenseProviderException)
            {
                throw innerException;
            }
            else
            {
                LicenseProviderException.ThrowException(innerException.Message, innerException);
            }
        }

        /// <summary>
        /// Null or empty input returns without throwing. Otherwise the messages are joined one per
        /// line, so messages A and B give A and B each followed by a newline, and no inner
        /// exception is attached.
        /// </summary>
        public static void WrapExceptions(ICollection<Exception> innerExceptions)
        {
            if (innerExceptions != null && innerExceptions.Any())
            {
                var message = new StringBuilder();
                foreach (var e in innerExceptions)
                {
                    message.AppendLine(e.Message);
                }
                ThrowException(message.ToString(), null);
            }
        }
    }
}
