/*
 * COM interop view of a shape's text frame, giving a tri-state HasText flag and the TextRange
 * holding the text; PPTClass checks the flag before reading the range.
 */
using System;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [TypeIdentifier]
    [Guid("91493484-5A91-11CF-8700-00AA0060263B")]
    [ComImport]
    public interface TextFrame
    {
        MsoTriState HasText
        {
            [DispId(2003)]
            get;
        }

        TextRange TextRange
        {
            [DispId(2004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
