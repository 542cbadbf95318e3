// Stand-in for the game's Localization class: loads one language's column of a CSV file.
using System;
using System.Collections.Generic;
using System.IO;

public class Localization
{
    public Dictionary<string, string> m_translations;

    private readonly string path;

    public Localization(string path)
    {
        this.path = path;
    }

    public bool LoadCSV(string language)
    {
        Console.WriteLine($"Reading {language}");
        var rows = File.ReadAllLines(path);
        var column = Array.IndexOf(rows[0].Split(','), language);
        if (column < 1)
        {
            return false;
        }
        m_translations = new Dictionary<string, string>();
        for (var i = 1; i < rows.Length; i++)
        {
            var cells = rows[i].Split(',');
            m_translations[cells[0]] = cells[column];
        }
        return true;
    }
}
