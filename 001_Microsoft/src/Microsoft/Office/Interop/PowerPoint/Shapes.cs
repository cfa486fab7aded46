/*
 * COM interop view of a slide's shape collection, whose only member is the enumerator that lets
 * foreach walk the shapes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    [TypeIdentifier]
    [Guid("91493475-5A91-11CF-8700-00AA0060263B")]
    [DefaultMember("Item")]
    [ComImport]
    public interface Shapes : IEnumerable
    {
        /// <summary>
        /// Dispatch id -4 is the COM new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
