/*
 * An immutable positional record describing one image occurrence: its owning part, scope, anchor
 * and span, its relationship and target, whether it is embedded, linked or broken, and its media
 * name, content type, format and sizes. It also holds the image's alt text and title, its floating
 * layout, and whether it can be mutated and why not.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Docxodus;

/// <summary>
/// As a record, two occurrences compare equal only when every positional value is equal; the
/// nullable members may be null.
/// </summary>
public sealed record ImageOccurrence(
    string Id,
    ImageMarkupKind MarkupKind,
    ImagePlacement? Placement,
    bool CanMutate,
    string UnsupportedReason,
    string OwningPartUri,
    string Scope,
    string AnchorId,
    CharSpan Span,
    string RelationshipId,
    string TargetPartUri,
    string LinkedRelationshipId,
    string LinkedTarget,
    bool IsEmbedded,
    bool IsLinked,
    bool IsBroken,
    string MediaFileName,
    string ContentType,
    ImageBinaryFormat Format,
    bool? ContentTypeMatchesBytes,
    int? IntrinsicWidthPixels,
    int? IntrinsicHeightPixels,
    double? RenderedWidthPoints,
    double? RenderedHeightPoints,
    string AltText,
    string Title,
    FloatingImageLayout FloatingLayout,
    bool FloatingLayoutSupported);
