using System.Text.Json.Serialization;

namespace Docxodus.Verification;

[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(DeliverableVerificationResult))]
internal partial class DeliverableVerificationJsonContext : JsonSerializerContext
{
}
