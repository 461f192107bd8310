namespace Docxodus;

/// <summary>A comment definition: anchoring element id, author metadata, and plain text.</summary>
public sealed record CommentListEntry(string DefAnchorId, string? Author, string? Initials, string? Date, string? Text)
{
    /// <summary>OOXML comment w:id; the identity by which replies link to their parent.</summary>
    public required int Id { get; init; }

    /// <summary>Anchor of the comment this one replies to (via word/commentsExtended.xml); null for a thread root.</summary>
    public string? ParentAnchorId { get; init; }

    /// <summary>Thread resolution state from word/commentsExtended.xml; null when the reply part is absent.</summary>
    public bool? Resolved { get; init; }
}
