/*
 * An F# function value that saves a writer's accumulated text to the file path it is given.
 */
using System;
using System.IO;
using Microsoft.FSharp.Core;

namespace ReleaseNotesExport
{
    internal static class ReleaseNoteFiles
    {
        [Serializable]
        internal sealed class OutputFileSaver : FSharpFunc<string, Unit>
        {
            public ReleaseNotes.OutputWriter Writer;

            internal OutputFileSaver(ReleaseNotes.OutputWriter writer)
            {
                this.Writer = writer;
            }

            public override Unit Invoke(string f)
            {
                // Creates or overwrites f with the buffer's current text, leaving the buffer
                // unchanged.
                File.WriteAllText(f, Writer.sb.ToString());

                // F# represents unit as null.
                return null;
            }
        }
    }
}
