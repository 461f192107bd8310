namespace Docxodus;

/// <summary>A note definition: id, anchoring element id, and 1-based ordinal in reading order.</summary>
public sealed record NoteListEntry(string Id, string DefAnchorId, int Ordinal);
