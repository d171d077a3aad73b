/*
 * Walks up from the test output folder to the one holding TELLEDOR.csproj, collects by regex each
 * name read as language["..."] in src/Language.cs, and checks that both XML files in lan/ have
 * every such element under Language.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Xunit;

/// <summary>
/// Jede Sprachdatei in lan/ enthält jedes Element, das Read_Language_File liest.
/// </summary>
public class SprachdateienTests
{
    [Fact]
    public void Jede_Sprachdatei_hat_jedes_gelesene_Element()
    {
        string wurzel = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(wurzel, "TELLEDOR.csproj")))
        {
            wurzel = Path.GetDirectoryName(wurzel.TrimEnd(Path.DirectorySeparatorChar));
        }
        string[] elemente = Regex.Matches(File.ReadAllText(Path.Combine(wurzel, "src", "Language.cs")), @"language\[""(\w+)""\]")
            .Select(m => m.Groups[1].Value).Distinct().ToArray();
        string[] dateien = Directory.GetFiles(Path.Combine(wurzel, "lan"), "*.xml");

        // Guards against a regex that finds nothing, which would let the per-file check pass with
        // no names at all.
        Assert.True(elemente.Length > 100);
        Assert.Equal(2, dateien.Length);
        foreach (string datei in dateien)
        {
            XmlDocument dokument = new XmlDocument();
            dokument.Load(datei);
            XmlNode sprache = dokument.SelectNodes("Language").Item(0);
            Assert.Equal(Array.Empty<string>(), elemente.Where(e => sprache[e] == null).ToArray());
        }
    }
}
