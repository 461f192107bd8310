/*
 * Supplies hand-built System.Text.Json metadata for two report types, so a check result and a
 * finding can be written and read through type information objects instead of runtime reflection
 * over members. For a check result, property metadata gives getters and names, a fast write
 * handler emits the object directly, and parameter metadata lets reading fill the init-only
 * members in one step. The status enum and finding types are exposed through lazily cached
 * properties that resolve through the context's options, which in turn call the Create_ methods.
 * In both Create_ methods, a converter registered on the options for the type takes precedence
 * over the built-in metadata.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Docxodus.Verification;
#nullable disable

internal partial class DeliverableVerificationJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds metadata for the four check-result members in a fixed order: Check, Status,
    /// FindingCount, Diagnostic. That order matches the Position values in
    /// DeliverableCheckResultCtorParamInit. Each getter casts the boxed instance, so it only works
    /// when handed a DeliverableCheckResult.
    /// </summary>
    private static JsonPropertyInfo[] DeliverableCheckResultPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] properties = new JsonPropertyInfo[4];
        JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DeliverableCheckResult),
            Converter = null,
            Getter = (object obj) => ((DeliverableCheckResult)obj).Check,
            Setter = delegate
            {
                // Reading never assigns through this setter. The members are init-only, so their
                // values are gathered first and applied when the instance is created from the
                // parameter metadata; a direct setter call fails with this exception.
                throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Check",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(DeliverableCheckResult).GetProperty("Check", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        // The AttributeProviderFactory reflection lookup runs only if a caller asks for
        // attributes. It matches the public or non-public instance property by name and type.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Check must be present in incoming JSON, so reading an object without it fails. It is
        // also flagged non-nullable for both getting and setting, unlike Diagnostic.
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        JsonPropertyInfoValues<DeliverableCheckStatus> info1 = new JsonPropertyInfoValues<DeliverableCheckStatus>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DeliverableCheckResult),
            Converter = null,
            Getter = (object obj) => ((DeliverableCheckResult)obj).Status,
            Setter = delegate
            {
                throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Status",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(DeliverableCheckResult).GetProperty("Status", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(DeliverableCheckStatus), Array.Empty<Type>(), null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo<DeliverableCheckStatus>(options, info1);
        // Status and FindingCount are required as well. Because they are value types, they need no
        // nullability flags.
        properties[1].IsRequired = true;
        JsonPropertyInfoValues<int> info2 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DeliverableCheckResult),
            Converter = null,
            Getter = (object obj) => ((DeliverableCheckResult)obj).FindingCount,
            Setter = delegate
            {
                throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FindingCount",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(DeliverableCheckResult).GetProperty("FindingCount", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);
        properties[2].IsRequired = true;
        JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(DeliverableCheckResult),
            Converter = null,
            Getter = (object obj) => ((DeliverableCheckResult)obj).Diagnostic,
            Setter = delegate
            {
                throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
            },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Diagnostic",
            JsonPropertyName = null,
            AttributeProviderFactory = () => typeof(DeliverableCheckResult).GetProperty("Diagnostic", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null)
        };
        // Diagnostic is neither required nor flagged non-nullable, so it may be absent or null on
        // read, and it ends up null when absent.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
        return properties;
    }

    /// <summary>
    /// Fast write path that writes the four members directly under the PropName_ names instead of
    /// walking the property metadata.
    /// </summary>
    private void DeliverableCheckResultSerializeHandler(Utf8JsonWriter writer, DeliverableCheckResult value)
    {
        // A null result is written as a JSON null literal rather than as an empty object.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        writer.WriteString(PropName_check, value.Check);
        // Only Status goes through its type info, so a converter for the enum registered on the
        // options still applies to it here.
        writer.WritePropertyName(PropName_status);
        JsonSerializer.Serialize(writer, value.Status, DeliverableCheckStatus);
        writer.WriteNumber(PropName_findingCount, value.FindingCount);
        // A null Diagnostic is written as an explicit JSON null rather than being omitted.
        writer.WriteString(PropName_diagnostic, value.Diagnostic);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the four init-only members as member-initializer parameters. Each Position indexes
    /// the argument array that reading fills before the result is built, and only Diagnostic
    /// accepts null.
    /// </summary>
    private static JsonParameterInfoValues[] DeliverableCheckResultCtorParamInit()
    {
        return new JsonParameterInfoValues[4]
        {
            new JsonParameterInfoValues
            {
                Name = "Check",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Status",
                ParameterType = typeof(DeliverableCheckStatus),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "FindingCount",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true
            },
            new JsonParameterInfoValues
            {
                Name = "Diagnostic",
                ParameterType = typeof(string),
                Position = 3,
                IsNullable = true,
                IsMemberInitializer = true
            }
        };
    }

    public JsonTypeInfo<DeliverableCheckStatus> DeliverableCheckStatus
    {
        get
        {
            // First access resolves the type info through the options, which calls
            // Create_DeliverableCheckStatus, and stores it in the backing field. Later reads
            // return the stored instance.
            return _DeliverableCheckStatus ?? (_DeliverableCheckStatus = (JsonTypeInfo<DeliverableCheckStatus>)Options.GetTypeInfo(typeof(DeliverableCheckStatus)));
        }
    }

    private JsonTypeInfo<DeliverableCheckStatus> Create_DeliverableCheckStatus(JsonSerializerOptions options)
    {
        // An enum converter registered on the options wins; otherwise the built-in enum converter
        // from JsonMetadataServices is used.
        if (!TryGetTypeInfoForRuntimeCustomConverter<DeliverableCheckStatus>(options, out var jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<DeliverableCheckStatus>(options, JsonMetadataServices.GetEnumConverter<DeliverableCheckStatus>(options));
        }
        // Records this context as the resolver that produced the info, whichever branch created
        // it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<DeliverableFinding> DeliverableFinding
    {
        get
        {
            // Same lazy pattern as DeliverableCheckStatus: resolved once through the options,
            // which reach Create_DeliverableFinding, then cached.
            return _DeliverableFinding ?? (_DeliverableFinding = (JsonTypeInfo<DeliverableFinding>)Options.GetTypeInfo(typeof(DeliverableFinding)));
        }
    }

    private JsonTypeInfo<DeliverableFinding> Create_DeliverableFinding(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<DeliverableFinding>(options, out var jsonTypeInfo))
        {
            // Reading builds the finding in one step from an argument array, so each index from 0
            // to 12 must match the Position that member gets in the constructor parameter
            // metadata. A mismatch would put values in the wrong member or make a cast such as
            // (bool)args[5] throw. ObjectCreator is null, so no path creates an empty finding and
            // sets its members afterwards.
            JsonObjectInfoValues<DeliverableFinding> values = new JsonObjectInfoValues<DeliverableFinding>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = (object[] args) => new DeliverableFinding
                {
                    FindingId = (string)args[0],
                    Code = (string)args[1],
                    Category = (DeliverableFindingCategory)args[2],
                    Severity = (VerificationFindingSeverity)args[3],
                    Disposition = (DeliverableFindingDisposition)args[4],
                    BlocksDelivery = (bool)args[5],
                    Message = (string)args[6],
                    OwningPartUri = (string)args[7],
                    Location = (ChangeLocation)args[8],
                    AnchorId = (string)args[9],
                    Scope = (string)args[10],
                    XPath = (string)args[11],
                    Remediation = (string)args[12]
                },
                PropertyMetadataInitializer = (JsonSerializerContext _) => DeliverableFindingPropInit(options),
                ConstructorParameterMetadataInitializer = DeliverableFindingCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(DeliverableFinding).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                SerializeHandler = DeliverableFindingSerializeHandler
            };
            // The ConstructorAttributeProviderFactory lookup targets the parameterless instance
            // constructor and runs only when attributes are requested. A null NumberHandling
            // leaves number handling to the options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DeliverableFinding>(options, values);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
