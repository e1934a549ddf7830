/*
 * Checks that two saver classes and two formatter classes, called through F# function types, give
 * the same results.
 */
using System.IO;
using Microsoft.FSharp.Core;
using Xunit;

namespace ReleaseNotesExport.Tests
{
    public class ExportTests
    {
        [Fact]
        public void SaversReplaceTheFileWithTheBufferedText()
        {
            var writer = new ReleaseNotes.OutputWriter();
            writer.sb.Append("#12\n#40\n");
            // Both savers share one writer, so the second saver's check passes only if the first
            // saver leaves the buffer's text in place.
            var savers = new FSharpFunc<string, Unit>[]
            {
                new FileExporter.ReleaseNotesFileWriter(writer),
                new ReleaseNoteFiles.OutputFileSaver(writer),
            };
            foreach (var saver in savers)
            {
                var path = Path.GetTempFileName();
                // Longer prior text exposes any saver that appends, or overwrites only the start
                // and leaves an old tail.
                File.WriteAllText(path, "older and much longer text\nthat must not stay\n");
                saver.Invoke(path);
                Assert.Equal("#12\n#40\n", File.ReadAllText(path));
                File.Delete(path);
            }
        }

        [Fact]
        public void FormattersGiveHashLabels()
        {
            var formatters = new FSharpFunc<int, string>[]
            {
                new LabelFormats.HashLabelFormatter(),
                new NumberFormatting.HashTagFormatter(),
            };
            foreach (var formatter in formatters)
            {
                Assert.Equal("#42", formatter.Invoke(42));
                // The minus sign stays after the hash, as "#-7".
                Assert.Equal("#-7", formatter.Invoke(-7));
            }
        }
    }
}
