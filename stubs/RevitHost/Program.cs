// Stand-in for Revit's part in starting an add-in's commands, and no more: it reads the add-in
// manifest, loads each command's assembly, runs the command on a new document and prints the
// command's result and the transactions committed on the document.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: RevitHost <manifest.addin>");
                return 1;
            }
            var manifestFolder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            var commands = XDocument.Load(args[0]).Root.Elements("AddIn")
                .Where(addIn => (string)addIn.Attribute("Type") == "Command");
            foreach (var addIn in commands)
            {
                var className = (string)addIn.Element("FullClassName");
                var assembly = Assembly.LoadFrom(Path.Combine(manifestFolder, (string)addIn.Element("Assembly")));
                var command = (IExternalCommand)assembly.CreateInstance(className);
                var document = new Document();
                var commandData = new ExternalCommandData(new UIApplication(new UIDocument(document)));
                var message = string.Empty;
                var result = command.Execute(commandData, ref message, new ElementSet());
                Console.WriteLine($"{className}: {result}");
                foreach (var transactionName in document.CommittedTransactions)
                {
                    Console.WriteLine($"  committed: {transactionName}");
                }
            }
            return 0;
        }
    }
}
