using System;
using System.IO;

namespace ReleaseNotesExport.Example
{
    internal static class Program
    {
        // Usage: <output path> <issue number>...
        // Writes one hash label a line to the output path, then prints the saved file.
        private static void Main(string[] args)
        {
            var writer = new ReleaseNotes.OutputWriter();
            var formatter = new LabelFormats.HashLabelFormatter();
            for (int i = 1; i < args.Length; i++)
            {
                writer.sb.AppendLine(formatter.Invoke(int.Parse(args[i])));
            }
            new ReleaseNoteFiles.OutputFileSaver(writer).Invoke(args[0]);
            Console.Write(File.ReadAllText(args[0]));
        }
    }
}
