/*
 * Reads a verification result from a JSON file, prints a one-line summary and writes the result
 * back through the library's source-generated context.
 */
using System.Text.Json;
using Docxodus.Verification;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/VerifyResult -- <file.json>");
    return 2;
}

DeliverableVerificationResult? result;
try
{
    result = JsonSerializer.Deserialize(File.ReadAllText(args[0]), DeliverableVerificationJsonContext.Default.DeliverableVerificationResult);
}
catch (JsonException exception)
{
    Console.Error.WriteLine(exception.Message);
    return 1;
}

if (result is null)
{
    Console.Error.WriteLine("The file holds null, not a verification result.");
    return 1;
}

Console.WriteLine(
    $"{result.Mode} {result.Decision}: {result.DeliverablePackage.Name} {result.DeliverablePackage.Digest.Value}, " +
    $"{result.Checks?.Count ?? 0} checks, {result.Findings?.Count ?? 0} findings");
Console.WriteLine(JsonSerializer.Serialize(result, DeliverableVerificationJsonContext.Default.DeliverableVerificationResult));
return 0;
