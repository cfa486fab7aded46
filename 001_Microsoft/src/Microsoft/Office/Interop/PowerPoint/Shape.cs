/*
 * COM interop view of one slide shape, giving its text frame and a tri-state flag saying whether
 * it has one.
 */
using System;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [TypeIdentifier]
    [Guid("91493479-5A91-11CF-8700-00AA0060263B")]
    [ComImport]
    public interface Shape
    {
        /// <summary>
        /// PPTClass reads this only after HasTextFrame reports msoTrue.
        /// </summary>
        TextFrame TextFrame
        {
            [DispId(121)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        MsoTriState HasTextFrame
        {
            [DispId(2014)]
            get;
        }
    }
}
