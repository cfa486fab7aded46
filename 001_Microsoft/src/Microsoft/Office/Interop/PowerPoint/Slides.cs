/*
 * COM interop view of a presentation's slide list, giving a count and an indexer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [Guid("91493469-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    [ComImport]
    public interface Slides : Collection, IEnumerable
    {
        int Count
        {
            [DispId(11)]
            get;
        }

        /// <summary>
        /// Index is marshalled as a VARIANT and is 1-based, so PPTClass adds 1 to its 0-based loop
        /// counter.
        /// </summary>
        Slide this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
