/*
 * Tests that PackageManifestOptions.Validate accepts its defaults and rejects bad limits with
 * ArgumentOutOfRangeException naming the offending property. Each failing case changes just one
 * limit from the defaults, so the failure can come from that limit only.
 */
using Docxodus.Verification;

namespace Contracts.Tests;

public class PackageManifestOptionsTests
{
    [Fact]
    public void Validate_AcceptsDefaults() => new PackageManifestOptions().Validate();

    [Theory]
    [InlineData(nameof(PackageManifestOptions.MaxEntryCount))]
    [InlineData(nameof(PackageManifestOptions.MaxEntryUncompressedBytes))]
    [InlineData(nameof(PackageManifestOptions.MaxTotalUncompressedBytes))]
    [InlineData(nameof(PackageManifestOptions.MaxXmlPartBytes))]
    [InlineData(nameof(PackageManifestOptions.MaxCompressionRatio))]
    [InlineData(nameof(PackageManifestOptions.MaxUriLength))]
    public void Validate_RejectsZeroLimitByName(string limit)
    {
        var defaults = new PackageManifestOptions();
        // Maps each name to a copy of the defaults with that one limit set to zero; the discard
        // arm stands for MaxUriLength, so a name added to the data without its own arm would test
        // MaxUriLength instead.
        var options = limit switch
        {
            nameof(PackageManifestOptions.MaxEntryCount) => defaults with { MaxEntryCount = 0 },
            nameof(PackageManifestOptions.MaxEntryUncompressedBytes) => defaults with { MaxEntryUncompressedBytes = 0 },
            nameof(PackageManifestOptions.MaxTotalUncompressedBytes) => defaults with { MaxTotalUncompressedBytes = 0 },
            nameof(PackageManifestOptions.MaxXmlPartBytes) => defaults with { MaxXmlPartBytes = 0 },
            nameof(PackageManifestOptions.MaxCompressionRatio) => defaults with { MaxCompressionRatio = 0 },
            _ => defaults with { MaxUriLength = 0 },
        };

        var exception = Assert.Throws<ArgumentOutOfRangeException>(options.Validate);

        // ParamName must equal the property name, which is why the data rows are built with
        // nameof.
        Assert.Equal(limit, exception.ParamName);
    }

    [Theory]
    [InlineData(double.NaN)]
    [InlineData(double.PositiveInfinity)]
    public void Validate_RejectsNonFiniteCompressionRatio(double ratio)
    {
        var exception = Assert.Throws<ArgumentOutOfRangeException>(new PackageManifestOptions { MaxCompressionRatio = ratio }.Validate);

        Assert.Equal(nameof(PackageManifestOptions.MaxCompressionRatio), exception.ParamName);
    }
}
