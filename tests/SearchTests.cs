using UnityEngine;
using Xunit;

public class SearchTests
{
    [Fact]
    public void ArrayStringContainsKeepsTheTableNamesHoldingTheTermInOrder()
    {
        var table = new TextAsset("names", "id\tname\n1\tulna\n2\tfibula\n3\tfemur\n4\tscapula\n");
        var names = UniDDatabaseCs.GetArrayOfTextInColumn(table, UniDDatabaseCs.GetColumnName(table, 1));
        var search = new GameObject("search").AddComponent<mysearchV2>();
        Assert.Equal(new[] { "fibula", "scapula" }, search.ArrayStringContains(names, "ula"));
        Assert.Empty(search.ArrayStringContains(names, "xyz"));
    }
}
