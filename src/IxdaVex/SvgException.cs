/*
 * Declares a FormatException subtype whose two constructors pass a message, and optionally an
 * inner exception, to the base.
 */
using System;

namespace IxdaVex
{
    public class SvgException : FormatException
    {
        #region Constructors

        public SvgException(string message)
            : base(message)
        {
        }

        public SvgException(string message, Exception inner)
            : base(message, inner)
        {
        }

        #endregion
    }
}
