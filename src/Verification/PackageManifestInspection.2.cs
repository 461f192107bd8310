using System.IO.Compression;
using System.Xml;
using System.Xml.Linq;

namespace Docxodus.Verification;

internal sealed record PackageManifestInspection(
    PackageManifest Manifest,
    IReadOnlyList<PackageManifestInspectionEntry> Entries);

/// <summary>
/// Pairs a manifest entry with its parsed XML. Uri and Occurrence are read through from
/// ManifestEntry, so they cannot disagree with it.
/// </summary>
internal sealed record PackageManifestInspectionEntry(
    PackageManifestEntry ManifestEntry,
    XDocument Xml)
{
    public string Uri => ManifestEntry.Uri;
    public int Occurrence => ManifestEntry.Occurrence;
    public bool PayloadWasRead => ManifestEntry.RawBytesDigest is not null;
}
