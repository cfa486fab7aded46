/*
 * Exposes a presentation's Slides collection and Close through COM; each DispId fixes which
 * dispatch member the call reaches.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [TypeIdentifier]
    [Guid("9149349D-5A91-11CF-8700-00AA0060263B")]
    [ComImport]
    public interface Presentation
    {
        Slides Slides
        {
            [DispId(2011)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2039)]
        void Close();
    }
}
