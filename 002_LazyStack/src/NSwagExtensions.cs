/*
 * Copies recognized keys from a YAML mapping into NSwag TypeScript client settings.
 */
using System.Globalization;
using System.Threading.Tasks;
using NSwag.CodeGeneration.OperationNameGenerators;
using NSwag.CodeGeneration.TypeScript;
using YamlDotNet.RepresentationModel;

namespace LazyStack;

public static class NSwagExtensions
{
    public static async Task<bool> ReadFromYaml(
        this TypeScriptClientGeneratorSettings settings, 
        YamlMappingNode tsClientNode)
    {
        foreach (var node in tsClientNode)
        {
            // Keys match exactly and case-sensitively; unrecognized keys are skipped.
            switch (node.Key.ToString())
            {
                case "TypeScriptVersion":
                    // Invariant culture parses "2.7" as 2.7 even under comma-decimal locales;
                    // malformed values throw.
                    settings.TypeScriptGeneratorSettings.TypeScriptVersion = decimal.Parse(node.Value.ToString(), CultureInfo.InvariantCulture);
                    break;
                case "GenerateClientInterface":
                    settings.GenerateClientInterfaces = bool.Parse(node.Value.ToString());
                    break;
            }
        }

        // Parse failures throw rather than return false.
        return true;
    }
}
