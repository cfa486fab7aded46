/*
 * COM interop view of PowerPoint's collection of open presentations, exposing only Open, which
 * binds by dispatch id 2005. PPTClass passes all three flags explicitly, and it closes and
 * releases the returned Presentation itself.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [Guid("91493462-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    [ComImport]
    public interface Presentations : Collection, IEnumerable
    {
        [DispId(2005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Presentation Open([In][MarshalAs(UnmanagedType.BStr)] string FileName,
                [In] MsoTriState ReadOnly = MsoTriState.msoFalse, [In] MsoTriState Untitled = MsoTriState.msoFalse, [In] MsoTriState WithWindow = MsoTriState.msoTrue);
    }
}
