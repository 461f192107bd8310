using System.Text.Json.Serialization;

namespace Docxodus.Verification;

/// <summary>
/// Source-generated serializer for the public deliverable verification records.
/// </summary>
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(DeliverableVerificationResult))]
internal partial class DeliverableVerificationJsonContext : JsonSerializerContext;
