/*
 * Exposes only a slide's Shapes collection to COM callers, returned as an interface reference
 * rather than a variant.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [TypeIdentifier]
    [Guid("9149346A-5A91-11CF-8700-00AA0060263B")]
    [ComImport]
    public interface Slide
    {
        Shapes Shapes
        {
            [DispId(2003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
