// Stand-in for the DNN host: renders .cshtml scripts with System.Web.Razor, compiled at run time.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Razor;
using System.Web.Razor.Generator;
using DotNetNuke.Common;
using DotNetNuke.UI.Modules;
using Microsoft.CSharp;

namespace DotNetNuke.Web.Razor
{
    /// <summary>Renders one Razor script with a model.</summary>
    public class RazorEngine
    {
        private static readonly Dictionary<string, Tuple<DateTime, Type>> compiled = new Dictionary<string, Tuple<DateTime, Type>>();
        private readonly string scriptFile;

        public RazorEngine(string razorScriptFile, ModuleInstanceContext moduleContext, string localResourceFile)
        {
            scriptFile = razorScriptFile;
            ModuleContext = moduleContext;
            LocalResourceFile = localResourceFile;
        }

        public ModuleInstanceContext ModuleContext { get; }
        public string LocalResourceFile { get; }

        public void Render<T>(TextWriter writer, T model)
        {
            var page = (DotNetNukeWebPage)Activator.CreateInstance(CompiledType());
            page.Model = model;
            page.Dnn = ModuleContext;
            page.LocalResourceFile = LocalResourceFile;
            page.Output = writer;
            page.Execute();
        }

        /// <summary>The script's class, compiled once for each version of the file.</summary>
        private Type CompiledType()
        {
            string path = PathResolver.MapPath(scriptFile);
            if (!File.Exists(path)) throw new FileNotFoundException("Razor script not found", scriptFile);
            DateTime written = File.GetLastWriteTimeUtc(path);
            lock (compiled)
            {
                if (compiled.TryGetValue(path, out var entry) && entry.Item1 == written) return entry.Item2;
                Type type = Compile(path);
                compiled[path] = Tuple.Create(written, type);
                return type;
            }
        }

        private static Type Compile(string path)
        {
            var host = new RazorEngineHost(new CSharpRazorCodeLanguage())
            {
                DefaultBaseClass = typeof(DotNetNukeWebPage).FullName,
                DefaultNamespace = "RazorScripts",
                DefaultClassName = "Script",
                GeneratedClassContext = new GeneratedClassContext("Execute", "Write", "WriteLiteral")
            };
            foreach (string name in new[] { "System", "System.Collections.Generic", "System.Linq", "System.Web" })
                host.NamespaceImports.Add(name);

            GeneratorResults results;
            using (var reader = new StreamReader(path)) results = new RazorTemplateEngine(host).GenerateCode(reader);
            if (!results.Success)
                throw new InvalidOperationException(path + ": " + string.Join("; ", results.ParserErrors.Select(e => e.Location + " " + e.Message)));

            var parameters = new CompilerParameters { GenerateInMemory = true };
            parameters.ReferencedAssemblies.AddRange(new[] { "System.dll", "System.Core.dll", "Microsoft.CSharp.dll", "System.Web.dll" });
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "mscorlib", "System", "System.Core", "Microsoft.CSharp", "System.Web" };
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (!assembly.IsDynamic && !string.IsNullOrEmpty(assembly.Location) && names.Add(assembly.GetName().Name))
                    parameters.ReferencedAssemblies.Add(assembly.Location);

            using (var provider = new CSharpCodeProvider())
            {
                var compilerResults = provider.CompileAssemblyFromDom(parameters, results.GeneratedCode);
                var errors = compilerResults.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToList();
                if (errors.Count > 0)
                    throw new InvalidOperationException(path + ": " + string.Join("; ", errors.Select(e => "(" + e.Line + ") " + e.ErrorText)));
                return compilerResults.CompiledAssembly.GetType("RazorScripts.Script");
            }
        }
    }

    /// <summary>The base of a compiled script: Model, Html.Raw, Localize, and the writes the generated code makes.</summary>
    public abstract class DotNetNukeWebPage
    {
        public dynamic Model { get; set; }
        /// <summary>
        /// Dnn here is the module's ModuleInstanceContext itself, whereas DNN's Razor page gives
        /// scripts a DnnHelper that exposes the module, tab, portal and user.
        /// </summary>
        public ModuleInstanceContext Dnn { get; set; }
        public string LocalResourceFile { get; set; }
        public HtmlHelper Html { get; } = new HtmlHelper();
        public TextWriter Output { get; set; }

        public abstract void Execute();

        public string Localize(string key)
        {
            return DotNetNuke.Services.Localization.Localization.GetString(key, LocalResourceFile);
        }

        public void Write(object value)
        {
            Output.Write(Encode(value));
        }

        public void WriteLiteral(object value)
        {
            Output.Write(value);
        }

        /// <summary>Writes an attribute whose value holds code. Values are (prefix, value, isLiteral) tuples; null and false values are left
        /// out, true writes the attribute's name, and an attribute all of whose values are left out is not written.</summary>
        public void WriteAttribute(string name, Tuple<string, int> prefix, Tuple<string, int> suffix, params object[] values)
        {
            var text = new StringBuilder();
            bool written = values.Length == 0;
            foreach (dynamic part in values)
            {
                object value = part.Item2.Item1;
                if (value == null || value is bool b && !b) continue;
                if (value is bool) value = name;
                text.Append((string)part.Item1.Item1).Append((bool)part.Item3 ? value.ToString() : Encode(value));
                written = true;
            }
            if (written) Output.Write(prefix.Item1 + text + suffix.Item1);
        }

        private static string Encode(object value)
        {
            return value is IHtmlString html ? html.ToHtmlString() : HttpUtility.HtmlEncode(Convert.ToString(value));
        }
    }

    /// <summary>
    /// Only Raw is offered here, whereas DNN's Razor HtmlHelper also offers GetLocalizedString for
    /// reading the script's resource strings.
    /// </summary>
    public class HtmlHelper
    {
        public IHtmlString Raw(object value)
        {
            return new HtmlString(Convert.ToString(value));
        }
    }
}
