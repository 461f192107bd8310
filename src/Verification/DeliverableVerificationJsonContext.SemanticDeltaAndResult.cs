/*
 * Supplies System.Text.Json with the write routine, the init-member list and the type metadata for
 * the semantic delta, the two report enums and the report result, all kept on one shared context.
 * Each Create_ method first defers to any converter registered at runtime in the options, and only
 * otherwise builds metadata from this context. The public properties fetch that metadata through
 * Options once and cache it. The result's metadata links deserialization, through a positional
 * argument array, to the same member order listed for its init members. Its fast write path is
 * DeliverableVerificationResultSerializeHandler.
 */
#pragma warning disable SYSLIB1100
#pragma warning disable SYSLIB1101
namespace Docxodus.Verification;

internal partial class DeliverableVerificationJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Writes one semantic delta directly to the writer, without going through metadata lookup. The
    /// nested digest and the change list go to their own handlers on this context, so those
    /// handlers shape the nested JSON.
    /// </summary>
    private void DeliverableSemanticDeltaSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Docxodus.Verification.DeliverableSemanticDelta? value)
    {
        // A null delta becomes a JSON null rather than an empty object, so the caller still gets a
        // value for the property name it has already written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        // The five properties always come out in this fixed order: schema, schemaVersion,
        // changeCount, canonicalDigest, changes. ChangeCount is written as stored and is not
        // counted from Changes here, so the two can differ only if the object was built that way.
        writer.WriteStartObject();
        writer.WriteString(PropName_schema, value.Schema);
        writer.WriteNumber(PropName_schemaVersion, value.SchemaVersion);
        writer.WriteNumber(PropName_changeCount, value.ChangeCount);
        writer.WritePropertyName(PropName_canonicalDigest);
        // The property name has to be written before the nested handler is called, because that
        // handler writes only a value and its own null or object tokens.
        VerificationDigestSerializeHandler(writer, value.CanonicalDigest);
        writer.WritePropertyName(PropName_changes);
        IReadOnlyListDeliverableSemanticChangeSerializeHandler(writer, value.Changes);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the five init-only members the deserializer collects before it builds a delta.
    /// Position is the index into the argument array handed to the creator, so the entries must
    /// keep unique positions 0 to 4. IsMemberInitializer means each value is assigned through an
    /// object initializer rather than passed as a real constructor parameter.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] DeliverableSemanticDeltaCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Schema",
            ParameterType = typeof(string),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "SchemaVersion",
            ParameterType = typeof(int),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "ChangeCount",
            ParameterType = typeof(int),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "CanonicalDigest",
            ParameterType = typeof(global::Docxodus.Verification.VerificationDigest),
            Position = 3,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "Changes",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::Docxodus.Verification.DeliverableSemanticChange>),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationDecision> Create_DeliverableVerificationDecision(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter for this enum found in the options at runtime takes precedence. Only when
        // none is found does the type fall back to the enum converter supplied by the same
        // options.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docxodus.Verification.DeliverableVerificationDecision>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationDecision> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Docxodus.Verification.DeliverableVerificationDecision>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Docxodus.Verification.DeliverableVerificationDecision>(options));
        }

        // Marks the metadata as produced by this context, whichever branch created it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// The first access resolves through Options and stores the result in the backing field. Later
    /// accesses return the cached instance without another lookup.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationDecision> DeliverableVerificationDecision => _DeliverableVerificationDecision ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationDecision>)Options.GetTypeInfo(typeof(global::Docxodus.Verification.DeliverableVerificationDecision));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationMode> Create_DeliverableVerificationMode(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docxodus.Verification.DeliverableVerificationMode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationMode> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Docxodus.Verification.DeliverableVerificationMode>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Docxodus.Verification.DeliverableVerificationMode>(options));
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationMode> DeliverableVerificationMode => _DeliverableVerificationMode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationMode>)Options.GetTypeInfo(typeof(global::Docxodus.Verification.DeliverableVerificationMode));

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationResult> Create_DeliverableVerificationResult(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docxodus.Verification.DeliverableVerificationResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationResult> jsonTypeInfo))
        {
            // ObjectCreator is null, so reading a result always goes through the parameterized
            // creator. That creator unpacks fourteen arguments, in slots 0 to 13, into init
            // members on a parameterless instance. The slot order must match
            // DeliverableVerificationResultCtorParamInit, or values land in the wrong members. For
            // example, BaselinePackage takes args[6] and DeliverablePackage takes args[7]. The
            // attribute provider looks up the parameterless instance constructor, whether it is
            // public or not.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Docxodus.Verification.DeliverableVerificationResult> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Docxodus.Verification.DeliverableVerificationResult { Schema = (string)args[0], SchemaVersion = (int)args[1], Mode = (global::Docxodus.Verification.DeliverableVerificationMode)args[2], Decision = (global::Docxodus.Verification.DeliverableVerificationDecision)args[3], AnalysisCompleted = (bool)args[4], BaselineCompared = (bool)args[5], BaselinePackage = (global::Docxodus.Delivery.DeliveryBundleDocumentIdentity)args[6], DeliverablePackage = (global::Docxodus.Delivery.DeliveryBundleDocumentIdentity)args[7], Checks = (global::System.Collections.Generic.IReadOnlyList<global::Docxodus.Verification.DeliverableCheckResult>)args[8], Findings = (global::System.Collections.Generic.IReadOnlyList<global::Docxodus.Verification.DeliverableFinding>)args[9], ResolvedFindings = (global::System.Collections.Generic.IReadOnlyList<global::Docxodus.Verification.DeliverableFinding>)args[10], SemanticDelta = (global::Docxodus.Verification.DeliverableSemanticDelta)args[11], PackageChanges = (global::System.Collections.Generic.IReadOnlyList<global::Docxodus.Verification.DeliverablePackageChange>)args[12], CompanionArtifacts = (global::System.Collections.Generic.IReadOnlyList<global::Docxodus.Verification.DeliverableArtifactMetadata>)args[13] },
                PropertyMetadataInitializer = _ => DeliverableVerificationResultPropInit(options),
                ConstructorParameterMetadataInitializer = DeliverableVerificationResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableVerificationResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = DeliverableVerificationResultSerializeHandler,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Docxodus.Verification.DeliverableVerificationResult>(options, objectInfo);
            // A null number handling leaves the choice to the options rather than setting one for
            // this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set even when a runtime converter supplied the metadata, so callers can tell that it
        // came from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Same lazy caching as the enum properties. Options.GetTypeInfo returns the base type, so the
    /// cast narrows it to the typed metadata.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationResult> DeliverableVerificationResult => _DeliverableVerificationResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Docxodus.Verification.DeliverableVerificationResult>)Options.GetTypeInfo(typeof(global::Docxodus.Verification.DeliverableVerificationResult));
}
