/*
 * Resolves a Templates folder beside the running assembly and the template.yaml inside it, and
 * exposes both paths; the constructor throws if either is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace LazyStackTemplates
{
    public class LazyStackTemplates
    {
        public string SrcTemplateFilePath { get; }
        public string LazyStackTemplateFolderPath { get; }

        public LazyStackTemplates()
        {
            // The path comes from the assembly's own location, not the current working directory.
            string execFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            LazyStackTemplateFolderPath = Path.Combine(execFolder, "Templates");
            if (!Directory.Exists(LazyStackTemplateFolderPath))
            {
                throw new Exception($"LazyStack Templates folder Missing. Check installation.");
            }
            // Set only after the folder check passes.
            SrcTemplateFilePath = Path.Combine(LazyStackTemplateFolderPath, "template.yaml");
            if (!File.Exists(SrcTemplateFilePath))
            {
                throw new Exception($"Lazy Stack template.yaml Missing. Check installation.");
            }
        }
    }
}
