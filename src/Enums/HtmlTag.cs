/*
 * Choice of three tags; Div is the default first value.
 */
using System;

namespace Microformats.Enums
{
    public enum HtmlTag
    {
        Div,
        Span,
        P
    }
}
