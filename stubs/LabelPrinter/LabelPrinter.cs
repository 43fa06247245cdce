// Stand-in for the label printer, a device this machine lacks: each printed label is written as
// one line of its variable values (name=value, separated by tabs) to a text file named after the
// printer beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LabelPrinter
{
    public class Printer
    {
        public Printer(string name)
        {
            Name = string.IsNullOrEmpty(name) ? "LabelPrinter" : name;
            FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Name + ".txt");
        }

        public string Name { get; }

        public string FileName { get; }

        public bool Print(IDictionary<string, string> values)
        {
            File.AppendAllText(FileName, string.Join("\t", values.Select(v => v.Key + "=" + v.Value)) + Environment.NewLine);
            return true;
        }
    }
}
