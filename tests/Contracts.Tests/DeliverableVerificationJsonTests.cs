/*
 * Tests the JSON contract of a verification result as written and read through the
 * source-generated context. Result builds one blocked compliance result with one failed check, one
 * blocking finding and a one-change semantic delta, reusing the same digest for the package and
 * the delta. Write and Read wrap the context's serializer so every test goes through the same type
 * info. The tests cover member names and defaults on output, a write-read-write round trip, and
 * rejection of input missing required members.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Docxodus.Delivery;
using Docxodus.Verification;

namespace Contracts.Tests;

public class DeliverableVerificationJsonTests
{
    private static readonly VerificationDigest Digest = new() { Algorithm = "sha256", Value = "ab12" };

    private static DeliverableVerificationResult Result() => new()
    {
        Mode = DeliverableVerificationMode.Compliance,
        Decision = DeliverableVerificationDecision.Blocked,
        AnalysisCompleted = true,
        BaselineCompared = false,
        DeliverablePackage = new DeliveryBundleDocumentIdentity { Name = "out.docx", DocumentVersion = 2, ByteLength = 100, Digest = Digest },
        Checks = [new DeliverableCheckResult { Check = "package", Status = DeliverableCheckStatus.Failed, FindingCount = 1 }],
        Findings =
        [
            new DeliverableFinding
            {
                FindingId = "F-1", Code = "REV", Category = DeliverableFindingCategory.Revision,
                Severity = VerificationFindingSeverity.Error, Disposition = DeliverableFindingDisposition.New,
                BlocksDelivery = true, Message = "tracked insertion", OwningPartUri = "/word/document.xml", Remediation = "accept it",
            },
        ],
        SemanticDelta = new DeliverableSemanticDelta
        {
            ChangeCount = 1,
            CanonicalDigest = Digest,
            Changes =
            [
                new DeliverableSemanticChange
                {
                    ChangeId = "C-1", Fingerprint = "fp", Operation = SemanticChangeOperation.Insert,
                    Family = SemanticChangeFamily.Text, PartUri = "/word/document.xml", Path = "/body/p[1]",
                },
            ],
        },
    };

    private static string Write(DeliverableVerificationResult result) =>
        JsonSerializer.Serialize(result, DeliverableVerificationJsonContext.Default.DeliverableVerificationResult);

    private static DeliverableVerificationResult? Read(string json) =>
        JsonSerializer.Deserialize(json, DeliverableVerificationJsonContext.Default.DeliverableVerificationResult);

    [Fact]
    public void Write_UsesCamelCaseSchemaDefaultsAndEmptyLists()
    {
        // The sample sets no schema, schema version, resolved findings, package changes or
        // companion artifacts, so these asserts show the writer emits the schema defaults and
        // empty arrays for them, under camelCase names.
        var json = JsonNode.Parse(Write(Result()))!;

        Assert.Equal(DeliverableVerificationSchema.Name, (string?)json["schema"]);
        Assert.Equal(DeliverableVerificationSchema.Version, (int?)json["schemaVersion"]);
        Assert.Empty(json["resolvedFindings"]!.AsArray());
        Assert.Empty(json["packageChanges"]!.AsArray());
        Assert.Empty(json["companionArtifacts"]!.AsArray());
        Assert.Equal("out.docx", (string?)json["deliverablePackage"]!["name"]);
        Assert.Equal("ab12", (string?)json["deliverablePackage"]!["digest"]!["value"]);
        Assert.Equal("ab12", (string?)json["semanticDelta"]!["canonicalDigest"]!["value"]);
        Assert.Equal("C-1", (string?)json["semanticDelta"]!["changes"]![0]!["changeId"]);
        Assert.Equal("F-1", (string?)json["findings"]![0]!["findingId"]);
    }

    [Fact]
    public void Read_GivesBackTheWrittenResult()
    {
        var json = Write(Result());

        var read = Read(json)!;

        // Compares JSON text rather than objects: writing the read result must give the same
        // string, so any member lost or altered on the read side fails the test.
        Assert.Equal(json, Write(read));
    }

    [Fact]
    public void Read_RejectsMissingRequiredMembers()
    {
        var written = Write(Result());
        var result = JsonNode.Parse(written)!.AsObject();
        // Removing a required top-level member must make Read throw JsonException.
        result.Remove("deliverablePackage");
        Assert.Throws<JsonException>(() => Read(result.ToJsonString()));

        // Reparses the original text so this case removes only the nested delta's schema, showing
        // a required member missing inside a nested object also fails the read.
        var delta = JsonNode.Parse(written)!.AsObject();
        delta["semanticDelta"]!.AsObject().Remove("schema");
        Assert.Throws<JsonException>(() => Read(delta.ToJsonString()));
    }
}
