/*
 * Checks that quantity names resolve to catalogue ids: a name and its named field agree, the first
 * entry is 0, the public static fields carry distinct ids, and an unknown or null name throws
 * ArgumentException.
 */
using System;
using System.Linq;
using System.Reflection;
using Ixtador;
using Xunit;

public class DataParamTypeTests
{
    [Fact]
    public void NamesResolveToTheirCatalogueIds()
    {
        Assert.Equal(DataParamType.eWaterTotalHead.ID, new DataParamType("TotalHead").ID);
        Assert.Equal(0u, DataParamType.eUndefined.ID);
        uint[] ids = typeof(DataParamType).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => ((DataParamType)f.GetValue(null)).ID).ToArray();
        Assert.Equal(555, ids.Length);
        Assert.Equal(ids.Length, ids.Distinct().Count());
    }

    [Theory]
    [InlineData("NoSuchQuantity")]
    [InlineData(null)]
    public void AnUnknownNameThrows(string name)
    {
        ArgumentException e = Assert.Throws<ArgumentException>(() => new DataParamType(name));
        // For null the quoted part is '' because concatenating null adds no text.
        Assert.Contains("'" + name + "'", e.Message);
    }
}
