/*
 * Resolves external XML entities without network access: a URI containing a fixed table string,
 * matched case-insensitively, gets an embedded resource stream, and any other URI gets an empty
 * stream.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;
using Strings;

namespace IxdaVex
{
    internal class EmbeddedDtdResolver
        : XmlUrlResolver
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override Object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
        {
            if (absoluteUri.ToString().IndexOf((string)StringTable.Get(1044), StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                return Assembly.GetExecutingAssembly().GetManifestResourceStream((string)StringTable.Get(1054));
            }

            // An empty stream makes unmatched external references resolve to no content, since the
            // base resolver is never called.
            return new MemoryStream();
        }
    }
}
