/*
 * Holds counts and flags describing a Word package's structure in an immutable record. Every
 * public scalar is required, so code that creates one must set each of them in an object
 * initializer. The two internal values and the nested revision and annotation counts are optional
 * and fall back to defaults.
 */
using System.Text.Json;

namespace Docxodus.Verification;

/// <summary>
/// Public value object for OPC structure verification.
/// </summary>
public sealed record PackageManifestFacts
{
    /// <summary>
    /// Internal and not required, so it stays 0, and the next property stays false, unless code in
    /// this assembly sets them. Callers outside the assembly can neither read nor set either one.
    /// </summary>
    internal long NativeRevisionCarrierCount { get; init; }
    internal bool HasStrictRevisionMarkup { get; init; }
    public required string MainDocumentUri { get; init; }
    public required bool IsStrictOoxml { get; init; }
    public required bool IsMacroEnabled { get; init; }
    public required bool HasCoreProperties { get; init; }
    public required bool HasExtendedProperties { get; init; }
    public required bool HasCustomProperties { get; init; }
    public required int SectionCount { get; init; }
    public required int ParagraphCount { get; init; }
    public required int TableCount { get; init; }
    public required int HeaderPartCount { get; init; }
    public required int FooterPartCount { get; init; }
    public required int FootnoteCount { get; init; }
    public required int EndnoteCount { get; init; }
    public required int StyleCount { get; init; }
    public required int NumberingDefinitionCount { get; init; }
    public required int ThemePartCount { get; init; }
    public required int MediaPartCount { get; init; }
    public required int CustomXmlPartCount { get; init; }
    public required int DrawingCount { get; init; }
    public required int AltChunkCount { get; init; }
    public required int FieldCount { get; init; }
    /// <summary>
    /// Starts as a new instance, so it is not null unless an initializer sets it to null
    /// explicitly; the same holds for Annotations.
    /// </summary>
    public PackageRevisionCounts Revisions { get; init; } = new();
    public PackageAnnotationCounts Annotations { get; init; } = new();
}
