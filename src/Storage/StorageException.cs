/*
 * Exception that carries an integer error code alongside its message; the code is fixed at
 * construction and exposed read-only.
 */
using System;

namespace Storage
{
    public sealed class StorageException: Exception
    {
        private readonly int errorCode;
        public int ErrorCode
        {
            get
            {
                return this.errorCode;
            }
        }

        public StorageException(int errorCode, string message)
            : base(message)
        {
            this.errorCode = errorCode;
        }
    }
}
