/*
 * COM interop view of a run of text whose default member is Text, so the range reads and writes as
 * a string marshalled as a BSTR.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [TypeIdentifier]
    [Guid("9149348F-5A91-11CF-8700-00AA0060263B")]
    [DefaultMember("Text")]
    [ComImport]
    public interface TextRange : Collection, IEnumerable
    {
        string Text
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // The setter shares dispatch id 0 with the getter because both form the default
            // property.
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
