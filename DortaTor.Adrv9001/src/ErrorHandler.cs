using System;
using System.Collections.Generic;

namespace DortaTor.Adrv9001
{
    /// <summary>
    /// Result of the profile generator's calls; SUCCESS is zero, failures are negative.
    /// </summary>
    public enum ErrorCode : sbyte
    {
        SUCCESS = 0,
        INVALID_PARAMETER = -1,
        NOT_SUPPORTED = -2,
        NOT_VIABLE = -3,
    }

    public class ProfileGenException : Exception
    {
        public ErrorCode Code { get; }

        public ProfileGenException(ErrorCode code, string message) : base(message)
        {
            Code = code;
        }
    }

    /// <summary>
    /// Collects the messages the generator reports, oldest first, for the whole process.
    /// </summary>
    public static class ErrorHandler
    {
        private static readonly object sync = new object();
        private static readonly List<string> messages = new List<string>();
        private static ErrorCode lastCode = ErrorCode.SUCCESS;

        public static ErrorCode Report(ErrorCode code, string message)
        {
            lock (sync)
            {
                messages.Add(message);
                lastCode = code;
            }
            return code;
        }

        public static List<string> Messages()
        {
            lock (sync)
            {
                return new List<string>(messages);
            }
        }

        /// <summary>
        /// Throws the most recent error as a ProfileGenException; does nothing when none was reported.
        /// </summary>
        public static void ThrowLastError()
        {
            lock (sync)
            {
                if (0 == messages.Count) return;
                throw new ProfileGenException(lastCode, messages[messages.Count - 1]);
            }
        }
    }
}
