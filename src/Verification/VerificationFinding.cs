/*
 * Defines the JSON shape of one verifier finding: a code, a severity, a message and an optional
 * package location, with JsonPropertyOrder fixing the written property order.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using DocumentFormat.OpenXml.Packaging;
namespace Docxodus.Verification;
/// <summary>
/// Every field is optional, so a location carries only the coordinates that apply to a finding.
/// </summary>
public sealed record ChangeLocation
{
  [JsonPropertyOrder(0)] public string? EntryUri { get; init; }
  [JsonPropertyOrder(1)] public string? OwnerUri { get; init; }
  [JsonPropertyOrder(2)] public string? RelationshipId { get; init; }
  [JsonPropertyOrder(3)] public string? TargetUri { get; init; }
  [JsonPropertyOrder(4)] public string? PropertyPath { get; init; }
}
public sealed record VerificationFinding
{
  /// <summary>
  /// Stable machine-readable code from the verifier code vocabulary.
  /// </summary>
  [JsonPropertyOrder(0)] public required string Code { get; init; }
  [JsonPropertyOrder(1)] public required VerificationFindingSeverity Severity { get; init; }
  [JsonPropertyOrder(2)] public required string Message { get; init; }
  /// <summary>
  /// Null when the finding concerns no particular entry or relationship.
  /// </summary>
  [JsonPropertyOrder(3)] public ChangeLocation? Location { get; init; }
}
