/*
 * Wraps an F# printf-style format as a reusable function value that turns an integer into a label
 * starting with a hash sign.
 */
using System;
using Microsoft.FSharp.Core;

namespace ReleaseNotesExport
{
    internal static class LabelFormats
    {
        [Serializable]
        internal sealed class HashLabelFormatter : FSharpFunc<int, string>
        {
            internal HashLabelFormatter() { }

            public override string Invoke(int i)
            {
                // The format is built anew on each call and then applied to i, so 42 gives "#42"
                // and -3 gives "#-3".
                return PrintfModule.PrintFormatToStringThen<FSharpFunc<int, string>>(
                    new PrintfFormat<
                        FSharpFunc<int, string>, Unit, string, string, int
                        >("#%i"))
                    .Invoke(i);
            }
        }
    }
}
