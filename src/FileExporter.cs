/*
 * Wraps an output writer as an F# function value that, given a file path, writes the writer's
 * buffered text to that file, replacing any existing content.
 */
using Microsoft.FSharp.Core;
using System;
using System.IO;

namespace ReleaseNotesExport
{
    static class FileExporter
    {
        [Serializable]
        internal sealed class ReleaseNotesFileWriter : FSharpFunc<string, Unit>
        {
            public ReleaseNotes.OutputWriter Writer;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ReleaseNotesFileWriter(ReleaseNotes.OutputWriter writer)
            {
                this.Writer = writer;
            }
            public override Unit Invoke(string f)
            {
                File.WriteAllText(f, this.Writer.sb.ToString());
                // F# represents unit as null, so returning null completes the call.
                return null;
            }
        }
    }
}
