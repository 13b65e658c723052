/*
 * Loads the shipped table files through TableManager and every ITableOperate type, and checks that
 * malformed rows throw TableException and that a missing file returns false.
 */
using System;
using System.Collections;
using System.Linq;
using JaldeLio.Table;
using Xunit;

public class TableTests
{
    [Fact]
    public void GettersServeTheRowsOfTheShippedFiles()
    {
        // Looking up key 2 returns the row whose VIP level is 2.
        Tab_Vip vip = (Tab_Vip)TableManager.GetVip()[2];
        Assert.Equal(2, vip.VIP);
        Assert.Equal(500, vip.Cash);
        Assert.Equal("vip2", vip.Icon);
        Assert.Equal(30, TableManager.GetVpriceByID(3).CoinPrice);
        Assert.Equal(10, TableManager.GetVshopByID(1).CoinTimes);
        Assert.Null(TableManager.GetVpriceByID(999));

        // Reflection finds every concrete ITableOperate in that assembly, so new table types are
        // loaded here without editing the test.
        foreach (Type type in typeof(ITableOperate).Assembly.GetTypes().Where(t => typeof(ITableOperate).IsAssignableFrom(t) && !t.IsInterface))
        {
            Hashtable rows = new Hashtable();
            Assert.True(((ITableOperate)Activator.CreateInstance(type)).LoadTable(rows));
            Assert.NotEmpty(rows);
        }
    }

    [Fact]
    public void WrongRowsAndMissingFilesFail()
    {
        // A two-column row throws, and so does a three-column row with an empty key in the
        // following call.
        Assert.Throws<TableException>(() => new Tab_Vprice().SerializableTable(new ArrayList { "1", "2" }, "1", new Hashtable()));
        Assert.Throws<TableException>(() => new Tab_Vprice().SerializableTable(new ArrayList { "1", "2", "3" }, "", new Hashtable()));
        Assert.Throws<TableException>(() => new Tab_CardSurpass().SerializableTable(new ArrayList(), "1", new Hashtable()));
        // A missing file is reported by a false return, not by an exception.
        Assert.False(TableManager.ReaderPList("no_such_table.txt", new TableManager.SerializableTable(new Tab_Vprice().SerializableTable), new Hashtable()));
    }
}
