/*
 * Provides an F# function value that formats an integer with a leading hash sign, so 42 becomes
 * "#42".
 */
using System;
using Microsoft.FSharp.Core;

namespace ReleaseNotesExport
{
    static class NumberFormatting
    {
        [Serializable]
        internal sealed class HashTagFormatter : FSharpFunc<int, string>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal HashTagFormatter()
            {
            }
            public override string Invoke(int i)
            {
                // The %i specifier prints decimal digits with any minus sign, so -3 becomes "#-3".
                return PrintfModule.PrintFormatToStringThen<FSharpFunc<int, string>>(new PrintfFormat<FSharpFunc<int, string>, Unit, string, string, int>("#%i")).Invoke(i);
            }
        }
    }
}
