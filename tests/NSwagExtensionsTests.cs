/*
 * Checks that ReadFromYaml applies keys from a YAML mapping to NSwag TypeScript client settings,
 * even when the current culture writes decimals with a comma.
 */
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using LazyStack;
using NSwag.CodeGeneration.TypeScript;
using Xunit;
using YamlDotNet.RepresentationModel;

public class NSwagExtensionsTests
{
    [Fact]
    public async Task AppliesListedKeysWhateverTheCulture()
    {
        // Under de-DE the comma is the decimal separator, so the version check below fails if 2.7
        // is parsed culture-sensitively.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        var yaml = new YamlStream();
        yaml.Load(new StringReader("TypeScriptVersion: 2.7\nGenerateClientInterface: true\nTemplate: Angular"));
        var settings = new TypeScriptClientGeneratorSettings();
        Assert.True(await settings.ReadFromYaml((YamlMappingNode)yaml.Documents[0].RootNode));
        Assert.Equal(2.7m, settings.TypeScriptGeneratorSettings.TypeScriptVersion);
        Assert.True(settings.GenerateClientInterfaces);
    }
}
