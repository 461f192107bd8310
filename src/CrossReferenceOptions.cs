/*
 * An immutable record of three boolean switches for cross-references, each false unless set in an
 * object initializer.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Docxodus;

public sealed record CrossReferenceOptions
{
    public bool ReferenceNumber { get; init; }
    public bool Hyperlink { get; init; }
    public bool IncludePosition { get; init; }
}
