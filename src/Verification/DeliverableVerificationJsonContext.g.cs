#nullable disable annotations
namespace Docxodus.Verification
{
    using global::Docxodus.Verification;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class DeliverableVerificationJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] DeliverableArtifactMetadataPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[12];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).ArtifactId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ArtifactId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("ArtifactId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            properties[0]!.IsRequired = true;
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<global::Docxodus.Verification.DeliverableArtifactRole>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).Role,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("Role", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docxodus.Verification.DeliverableArtifactRole), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Docxodus.Verification.DeliverableArtifactRole>(options, info1);
            properties[1]!.IsRequired = true;
            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).MediaType,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MediaType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("MediaType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2]!.IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;
            var info3 = new JsonPropertyInfoValues<global::Docxodus.Verification.DeliverableArtifactAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).Availability,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Availability",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("Availability", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docxodus.Verification.DeliverableArtifactAvailability), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Docxodus.Verification.DeliverableArtifactAvailability>(options, info3);
            properties[3]!.IsRequired = true;
            var info4 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).ByteLength,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ByteLength",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("ByteLength", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info4);
            var info5 = new JsonPropertyInfoValues<global::Docxodus.Verification.VerificationDigest>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).Digest,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Digest",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("Digest", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docxodus.Verification.VerificationDigest), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Docxodus.Verification.VerificationDigest>(options, info5);
            var info6 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).UnavailableReason,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UnavailableReason",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("UnavailableReason", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<string>(options, info6);
            var info7 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).PageCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PageCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("PageCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info7);
            var info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).RendererFingerprint,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RendererFingerprint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("RendererFingerprint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options, info8);
            var info9 = new JsonPropertyInfoValues<global::Docxodus.Verification.VerificationDigest>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).SourcePackageDigest,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SourcePackageDigest",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("SourcePackageDigest", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docxodus.Verification.VerificationDigest), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Docxodus.Verification.VerificationDigest>(options, info9);
            var info10 = new JsonPropertyInfoValues<global::Docxodus.Verification.VerificationDigest>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).PageMapDigest,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PageMapDigest",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("PageMapDigest", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Docxodus.Verification.VerificationDigest), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Docxodus.Verification.VerificationDigest>(options, info10);
            var info11 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Docxodus.Verification.DeliverableArtifactMetadata),
                Converter = null,
                Getter = static obj => ((global::Docxodus.Verification.DeliverableArtifactMetadata)obj).RenderDiagnosticCount,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RenderDiagnosticCount",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Docxodus.Verification.DeliverableArtifactMetadata).GetProperty("RenderDiagnosticCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo<int>(options, info11);
            properties[11]!.IsRequired = true;
            return properties;
        }
        private void DeliverableArtifactMetadataSerializeHandler(Utf8JsonWriter writer, global::Docxodus.Verification.DeliverableArtifactMetadata value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_artifactId, value.ArtifactId);
            writer.WritePropertyName(PropName_role);
            JsonSerializer.Serialize(writer, value.Role, this.DeliverableArtifactRole);
            writer.WriteString(PropName_mediaType, value.MediaType);
            writer.WritePropertyName(PropName_availability);
            JsonSerializer.Serialize(writer, value.Availability, this.DeliverableArtifactAvailability);
            writer.WritePropertyName(PropName_byteLength);
            JsonSerializer.Serialize(writer, value.ByteLength, this.NullableInt64);
            writer.WritePropertyName(PropName_digest);
            VerificationDigestSerializeHandler(writer, value.Digest);
            writer.WriteString(PropName_unavailableReason, value.UnavailableReason);
            writer.WritePropertyName(PropName_pageCount);
            JsonSerializer.Serialize(writer, value.PageCount, this.NullableInt64);
            writer.WriteString(PropName_rendererFingerprint, value.RendererFingerprint);
            writer.WritePropertyName(PropName_sourcePackageDigest);
            VerificationDigestSerializeHandler(writer, value.SourcePackageDigest);
            writer.WritePropertyName(PropName_pageMapDigest);
            VerificationDigestSerializeHandler(writer, value.PageMapDigest);
            writer.WriteNumber(PropName_renderDiagnosticCount, value.RenderDiagnosticCount);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] DeliverableArtifactMetadataCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "ArtifactId",
                ParameterType = typeof(string),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Role",
                ParameterType = typeof(global::Docxodus.Verification.DeliverableArtifactRole),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "MediaType",
                ParameterType = typeof(string),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Availability",
                ParameterType = typeof(global::Docxodus.Verification.DeliverableArtifactAvailability),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "ByteLength",
                ParameterType = typeof(long?),
                Position = 4,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "Digest",
                ParameterType = typeof(global::Docxodus.Verification.VerificationDigest),
                Position = 5,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "UnavailableReason",
                ParameterType = typeof(string),
                Position = 6,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "PageCount",
                ParameterType = typeof(long?),
                Position = 7,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "RendererFingerprint",
                ParameterType = typeof(string),
                Position = 8,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "SourcePackageDigest",
                ParameterType = typeof(global::Docxodus.Verification.VerificationDigest),
                Position = 9,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "PageMapDigest",
                ParameterType = typeof(global::Docxodus.Verification.VerificationDigest),
                Position = 10,
                IsNullable = true,
                IsMemberInitializer = true,
            },
            new JsonParameterInfoValues
            {
                Name = "RenderDiagnosticCount",
                ParameterType = typeof(int),
                Position = 11,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        public JsonTypeInfo<global::Docxodus.Verification.DeliverableArtifactRole> DeliverableArtifactRole
        {
            get => _DeliverableArtifactRole ?? (_DeliverableArtifactRole = (JsonTypeInfo<global::Docxodus.Verification.DeliverableArtifactRole>)Options.GetTypeInfo(typeof(global::Docxodus.Verification.DeliverableArtifactRole)));
        }

        private JsonTypeInfo<global::Docxodus.Verification.DeliverableArtifactRole> Create_DeliverableArtifactRole(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docxodus.Verification.DeliverableArtifactRole>(options, out JsonTypeInfo<global::Docxodus.Verification.DeliverableArtifactRole> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Docxodus.Verification.DeliverableArtifactRole>(options, JsonMetadataServices.GetEnumConverter<global::Docxodus.Verification.DeliverableArtifactRole>(options));
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public JsonTypeInfo<global::Docxodus.Verification.DeliverableCheckResult> DeliverableCheckResult
        {
            get => _DeliverableCheckResult ?? (_DeliverableCheckResult = (JsonTypeInfo<global::Docxodus.Verification.DeliverableCheckResult>)Options.GetTypeInfo(typeof(global::Docxodus.Verification.DeliverableCheckResult)));
        }

        private JsonTypeInfo<global::Docxodus.Verification.DeliverableCheckResult> Create_DeliverableCheckResult(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Docxodus.Verification.DeliverableCheckResult>(options, out JsonTypeInfo<global::Docxodus.Verification.DeliverableCheckResult> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Docxodus.Verification.DeliverableCheckResult>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Docxodus.Verification.DeliverableCheckResult(){Check = (string)args[0],Status = (global::Docxodus.Verification.DeliverableCheckStatus)args[1],FindingCount = (int)args[2],Diagnostic = (string)args[3],},
                    PropertyMetadataInitializer = _ => DeliverableCheckResultPropInit(options),
                    ConstructorParameterMetadataInitializer = DeliverableCheckResultCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Docxodus.Verification.DeliverableCheckResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = DeliverableCheckResultSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Docxodus.Verification.DeliverableCheckResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable restore
