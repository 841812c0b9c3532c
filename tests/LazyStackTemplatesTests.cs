/*
 * Checks that the templates constructor finds the shipped template file, then throws, naming what
 * is absent, once the file and afterwards its folder are renamed with a trailing tilde.
 */
using System;
using System.IO;
using Xunit;

public class LazyStackTemplatesTests
{
    [Fact]
    public void FindsShippedTemplateOrRefuses()
    {
        var templates = new LazyStackTemplates.LazyStackTemplates();
        string folder = templates.LazyStackTemplateFolderPath, file = templates.SrcTemplateFilePath;
        Assert.True(File.Exists(file));
        try
        {
            // The file is renamed first so that its own error is seen while the folder still
            // exists.
            File.Move(file, file + "~");
            Assert.Contains("template.yaml Missing", Assert.Throws<Exception>(() => new LazyStackTemplates.LazyStackTemplates()).Message);
            Directory.Move(folder, folder + "~");
            Assert.Contains("Templates folder Missing", Assert.Throws<Exception>(() => new LazyStackTemplates.LazyStackTemplates()).Message);
        }
        finally
        {
            if (Directory.Exists(folder + "~")) Directory.Move(folder + "~", folder);
            if (File.Exists(file + "~")) File.Move(file + "~", file);
        }
    }
}
