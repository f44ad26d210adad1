using System;
using System.IO;
using System.Linq;
using GalviLin.Core.Helpers;
using GalviLin.Core.Properties;
using TreeProcessor.TreeParser;

// Encrypts a text file as a grammar file, reads it back and prints its blocks with numbered lines and its SHA-1.
static class Program
{
    static int Main(string[] args)
    {
        if (!File.Exists(args[0]))
        {
            Console.WriteLine(Resources.messageFileNotFound);
            return 1;
        }

        Crypt.EncryptFile(args[0], args[1]);
        Console.WriteLine(Resources.messageFileExported);

        string text = Crypt.DecryptFile(args[1]);
        foreach (var block in text.Split('\n').Select(line => line.TrimEnd('\r')).Split(string.IsNullOrWhiteSpace))
        {
            foreach (var (index, line) in block.AsIndexed())
                Console.WriteLine($"{index + 1}: {line}");
            Console.WriteLine();
        }

        Console.WriteLine(Crypt.CreateSHA1(text));
        return 0;
    }
}
