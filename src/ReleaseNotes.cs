/*
 * Keeps release-note text in one public, serializable StringBuilder that savers later write to a
 * file.
 */
using System;
using System.Text;

namespace ReleaseNotesExport
{
    internal static class ReleaseNotes
    {
        [Serializable]
        internal sealed class OutputWriter
        {
            public StringBuilder sb = new StringBuilder();
        }
    }
}
