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
        private readonly string fileName;

        public Printer(string name)
        {
            fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string.IsNullOrEmpty(name) ? "LabelPrinter" : name) + ".txt");
        }

        public void Print(IDictionary<string, string> values)
        {
            File.AppendAllText(fileName, string.Join("\t", values.Select(v => v.Key + "=" + v.Value)) + Environment.NewLine);
        }
    }
}
