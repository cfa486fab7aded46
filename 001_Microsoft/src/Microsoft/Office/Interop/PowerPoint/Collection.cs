using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The base of the collection interfaces; each collection declares its own Count and indexer.
    /// </summary>
    [TypeIdentifier]
    [Guid("91493450-5A91-11CF-8700-00AA0060263B")]
    [ComImport]
    public interface Collection : IEnumerable
    {
    }
}
