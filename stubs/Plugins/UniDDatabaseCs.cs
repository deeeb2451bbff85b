// Stand-in for the UniDDatabase text-table plug-in, written from its callers. A table is a
// TextAsset in its plainest form: tab-separated, the first line the column names, the first
// column an integer key. Each table keeps a working set of rows: a query by key or pattern
// narrows it to the rows it found, and ResetDdatabaseToDefault brings back every row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public static class UniDDatabaseCs
{
    class Table
    {
        public string[] columns;
        public List<string[]> rows, working;
    }

    static readonly Dictionary<TextAsset, Table> tables = new Dictionary<TextAsset, Table>();

    static Table Load(TextAsset asset)
    {
        if (tables.TryGetValue(asset, out var t)) return t;
        var lines = asset.text.Replace("\r", "").Split('\n').Where(l => l.Trim() != "").ToList();
        t = new Table { columns = lines[0].Split('\t') };
        t.rows = lines.Skip(1).Select(l => l.Split('\t')).ToList();
        t.working = t.rows;
        return tables[asset] = t;
    }

    static int Key(string[] row) => int.Parse(row[0]);

    static string Cell(string[] row, int column) => column < row.Length ? row[column] : "";

    static int Column(Table t, string title)
    {
        int i = Array.IndexOf(t.columns, title);
        if (i < 0) throw new ArgumentException("no column " + title);
        return i;
    }

    /// <summary>The rows of the working set that the operation keeps, which become the working set;
    /// null when none does (the working set is then empty until a reset).</summary>
    static List<string[]> Query(TextAsset asset, Enum operation, Func<string[], bool> contains, int lower, int upper)
    {
        var t = Load(asset);
        Func<string[], bool> keep;
        switch (operation.ToString())
        {
            case "All": keep = r => true; break;
            case "Contains": keep = contains; break;
            case "Equals": keep = r => Key(r) == lower; break;
            case "Greater": keep = r => Key(r) > lower; break;
            case "GreaterThanOrEqual": keep = r => Key(r) >= lower; break;
            case "LessThan": keep = r => Key(r) < lower; break;
            case "LessThanOrEqual": keep = r => Key(r) <= lower; break;
            case "Between": keep = r => Key(r) >= lower && Key(r) <= upper; break;
            default: throw new ArgumentException("unknown operation " + operation);
        }
        t.working = t.working.Where(keep).ToList();
        return t.working.Count == 0 ? null : t.working;
    }

    static string[] Texts(List<string[]> rows, int column) => rows?.Select(r => Cell(r, column)).ToArray();
    static string[] Keys(List<string[]> rows) => rows?.Select(r => r[0]).ToArray();

    public static string GetColumnName(TextAsset asset, int index) => Load(asset).columns[index];

    public static string[] GetArrayOfTextInColumn(TextAsset asset, string column)
    {
        var t = Load(asset);
        return Texts(t.rows, Column(t, column));
    }

    static Func<string[], bool> Holding(Table t, string column, string pattern)
    {
        int c = Column(t, column);
        return r => Cell(r, c).Contains(pattern);
    }

    public static string[] GetArrayOfTextInColumnByPattern(TextAsset asset, string column, Enum operation, string pattern)
    {
        var t = Load(asset);
        return Texts(Query(asset, operation, Holding(t, column, pattern), 0, 0), Column(t, column));
    }

    public static string[] GetArrayOfDdKeyInColumnByPattern(TextAsset asset, string column, Enum operation, string pattern) =>
        Keys(Query(asset, operation, Holding(Load(asset), column, pattern), 0, 0));

    public static string[] GetArrayOfTextInColumnByKey(TextAsset asset, string column, Enum operation, int key) =>
        GetArrayOfTextInColumnByKey(asset, column, operation, key, key);

    public static string[] GetArrayOfTextInColumnByKey(TextAsset asset, string column, Enum operation, int lower, int upper)
    {
        var t = Load(asset);
        return Texts(Query(asset, operation, r => false, lower, upper), Column(t, column));
    }

    public static string[] GetArrayOfDdKeyInColumnByKey(TextAsset asset, string column, Enum operation, int key)
    {
        Column(Load(asset), column);
        return Keys(Query(asset, operation, r => false, key, key));
    }

    /// <summary>The column's addresses for WWW: a relative one is a file in the data folder.</summary>
    public static string[] GetArrayOfWwwAddressInColumn(TextAsset asset, string column) =>
        GetArrayOfTextInColumn(asset, column).Select(a => a.Contains("://") ? a : "file://" + Path.GetFullPath(Path.Combine(Application.dataPath, a))).ToArray();

    /// <summary>Each text with its index in the array.</summary>
    public static Hashtable InitializeStringWithIndexHashtable(string[] texts)
    {
        var h = new Hashtable();
        for (int i = 0; i < texts.Length; i++) if (!h.ContainsKey(texts[i])) h[texts[i]] = i;
        return h;
    }

    public static string[] StringQueueToStringArray(Queue queue) => queue.Cast<object>().Select(o => o.ToString()).ToArray();

    public static void ResetDdatabaseToDefault(TextAsset asset) { var t = Load(asset); t.working = t.rows; }
}
