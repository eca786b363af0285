// Stand-in for the BarTender print SDK (Seagull.BarTender.Print), which is commercial and Windows-only.
// Only what the Packing forms call. A label template is a plain text file naming its substrings one per line;
// Print() appends the filled label (printer, copies, each name=value) to printed-labels.txt in the working folder.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Seagull.BarTender.Print
{
    public enum Result { Success, Failure }

    public enum SaveOptions { DoNotSaveChanges }

    public class PrintEngineException : Exception
    {
        public PrintEngineException(string message) : base(message) { }
    }

    public class Window
    {
        public bool Visible { get; set; }
    }

    public class Engine
    {
        /// <summary>
        /// The start argument is ignored and no engine process is started, unlike BarTender, where
        /// true starts the print engine.
        /// </summary>
        public Engine(bool start)
        {
            Window = new Window();
            Documents = new Documents();
        }
        public Window Window { get; private set; }
        public Documents Documents { get; private set; }

        // No engine process stands behind this stand-in, so stopping has nothing to release.
        public void Stop(SaveOptions saveOptions) { }
    }

    public class Documents
    {
        public LabelFormatDocument Open(string path)
        {
            if (!File.Exists(path))
                throw new PrintEngineException("Cannot open label format " + path);
            return new LabelFormatDocument(path);
        }
    }

    public class SubString
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class SubStrings : IEnumerable<SubString>
    {
        private readonly List<SubString> items;
        public SubStrings(IEnumerable<SubString> items) { this.items = items.ToList(); }
        public SubString this[string name]
        {
            get
            {
                SubString found = items.FirstOrDefault(s => s.Name == name);
                if (found == null) throw new PrintEngineException("No substring named " + name);
                return found;
            }
        }
        public IEnumerator<SubString> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class PrintSetup
    {
        public string PrinterName { get; set; }
        public int IdenticalCopiesOfLabel { get; set; }
    }

    public class Message
    {
        public string Text { get; set; }
    }

    public class Messages : List<Message>
    {
    }

    public class LabelFormatDocument
    {
        public const string OutputFile = "printed-labels.txt";
        private readonly string path;

        public LabelFormatDocument(string path)
        {
            this.path = path;
            SubStrings = new SubStrings(File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0)
                .Select(l => new SubString { Name = l, Value = "" }));
            PrintSetup = new PrintSetup { PrinterName = Printers.FilePrinter, IdenticalCopiesOfLabel = 1 };
        }

        public SubStrings SubStrings { get; private set; }
        public PrintSetup PrintSetup { get; private set; }

        public Result Print()
        {
            Messages messages;
            return Print("", 0, out messages);
        }

        public Result Print(string appName, int timeout, out Messages messages)
        {
            messages = new Messages();
            var label = new List<string> { "label: " + Path.GetFileName(path), "printer: " + PrintSetup.PrinterName, "copies: " + PrintSetup.IdenticalCopiesOfLabel };
            label.AddRange(SubStrings.Select(s => s.Name + "=" + s.Value));
            try
            {
                File.AppendAllText(OutputFile, string.Join(Environment.NewLine, label) + Environment.NewLine + Environment.NewLine);
                return Result.Success;
            }
            catch (IOException ex)
            {
                messages.Add(new Message { Text = ex.Message });
                return Result.Failure;
            }
        }
    }

    public class Printer
    {
        public string PrinterName { get; set; }
    }

    public class Printers : IEnumerable<Printer>
    {
        public const string FilePrinter = "Label file (printed-labels.txt)";
        /// <summary>
        /// The list holds one fixed entry, the label-file printer, unlike BarTender, which lists
        /// the printers installed on the machine.
        /// </summary>
        private readonly List<Printer> printers = new List<Printer> { new Printer { PrinterName = FilePrinter } };
        public int Count { get { return printers.Count; } }
        public Printer Default { get { return printers[0]; } }
        public IEnumerator<Printer> GetEnumerator() { return printers.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
