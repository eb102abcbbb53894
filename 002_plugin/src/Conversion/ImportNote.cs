/*
 * Records one import remark, with its kind, the setting or entry it came from and its text, and
 * prints it as a single report line.
 */
namespace ZalraRia.Bestiary.Conversion;

public enum ImportNoteKind { Skipped, Clamped, Fallback }

public sealed class ImportNote
{
    internal ImportNote(ImportNoteKind kind, string source, string text)
    {
        Kind = kind;
        Source = source;
        Text = text;
    }

    public ImportNoteKind Kind { get; }
    public string Source { get; }
    public string Text { get; }

    public override string ToString() => Kind + " " + Source + ": " + Text;
}
