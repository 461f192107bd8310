using System.Collections.Generic;
using System.Xml.Linq;

namespace Docxodus.Verification;

/// <summary>
/// An advisory manifest inspection backed by XML parts selected from that manifest.
/// </summary>
/// <param name="Manifest">The advisory package manifest.</param>
/// <param name="Entries">Selected XML entries and their retained Linq-to-XML documents.</param>
internal sealed record PackageManifestInspection(
    PackageManifest Manifest,
    IReadOnlyList<PackageManifestInspectionEntry> Entries);

/// <summary>
/// One selected XML part from an advisory manifest paired with its parsed Linq-to-XML document.
/// Uri and Occurrence are read through from ManifestEntry, so they cannot disagree with it.
/// </summary>
/// <param name="ManifestEntry">The package manifest entry.</param>
/// <param name="Xml">The parsed Linq-to-XML document for that package part.</param>
internal sealed record PackageManifestInspectionEntry(
    PackageManifestEntry ManifestEntry,
    XDocument Xml)
{
    /// <summary>
    /// The normalised package part URI.
    /// </summary>
    public string Uri => ManifestEntry.Uri;

    /// <summary>
    /// The one-based occurrence number for this URI and package payload.
    /// </summary>
    public int Occurrence => ManifestEntry.Occurrence;

    /// <summary>
    /// Indicates whether the package payload bytes were inspected while building this entry.
    /// </summary>
    public bool PayloadWasRead => ManifestEntry.RawBytesDigest is not null;
}
