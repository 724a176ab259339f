/*
 * Checks DataTable lookup by key, contexts bound to table rows through Testing, ResultContext and
 * interpolation of nodal values. Each test gets fresh Testing state: xUnit creates the class for
 * each test, so the constructor's Initialize and Dispose's Cleanup bracket every test.
 */
using System;
using System.Reflection;
using Ixtador;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TableTests : IDisposable
{
    // Nodes 1 to 4 at the corners of a 2 x 1 rectangle; the head is h = 3 + 2x - y.
    static DataTable NodeTable()
    {
        // Worked check of the heads: node 2 at (2, 0) gives 3 + 4 - 0 = 7, node 3 at (2, 1) gives
        // 3 + 4 - 1 = 6.
        return new DataTable(DataParamType.eNodeNum,
            new[] { DataParamType.eNodeNum, DataParamType.eXCoord, DataParamType.eYCoord, DataParamType.eWaterTotalHead },
            new double[,] { { 1, 0, 0, 3 }, { 2, 2, 0, 7 }, { 3, 2, 1, 6 }, { 4, 0, 1, 2 } });
    }

    public TableTests()
    {
        Testing.Initialize();
    }

    public void Dispose()
    {
        Testing.Cleanup();
    }

    [Fact]
    public void ATableReadsByKey()
    {
        DataTable table = NodeTable();
        // Get looks up the value of the key column, not a row index: key 2 is the second row.
        Assert.Equal(7, table.Get(2, DataParamType.eWaterTotalHead));
        Assert.Equal(1, table.Get(4, DataParamType.eYCoord));
    }

    [Fact]
    public void UnknownRowsParametersAndMismatchedColumnsThrow()
    {
        DataTable table = NodeTable();
        // Key 5 has no row, and eTemperature is not a column of the table.
        Assert.Throws<ArgumentOutOfRangeException>(() => table.Get(5, DataParamType.eWaterTotalHead));
        Assert.Throws<ArgumentOutOfRangeException>(() => table.Get(2, DataParamType.eTemperature));
        // The implementation's exception reaches the caller through reflection.
        Exception mismatch = Assert.Throws<TargetInvocationException>(() => new DataTable(DataParamType.eNodeNum,
            new[] { DataParamType.eNodeNum, DataParamType.eXCoord }, new double[,] { { 1, 0, 0 } }));
        // Each row holds three values for two parameters.
        Assert.IsType<ArgumentOutOfRangeException>(mismatch.InnerException);
    }

    [Fact]
    public void ContextsReadAndWriteTheirInstance()
    {
        Testing.AssociateTable(TableType.eNodeTable, NodeTable());
        DeepContext node2 = new DeepContext();
        DeepContext node3 = new DeepContext();
        // Each context is bound to its own node, so the two read different heads.
        Testing.SetFunctionInstance(node2, TableType.eNodeTable, 2);
        Testing.SetFunctionInstance(node3, TableType.eNodeTable, 3);
        Assert.Equal(7, node2.GetParam(DataParamType.eWaterTotalHead));
        Assert.Equal(6, node3.GetParam(DataParamType.eWaterTotalHead));
        // eCommonNodeNum is not a column, yet it gives the selected node's number.
        Assert.Equal(2, node2.GetParam(DataParamType.eCommonNodeNum));

        // SetParam changes only node 2's current value; the previous-step value stays at 7 and
        // node 3 is untouched.
        node2.SetParam(DataParamType.eWaterTotalHead, 10);
        Assert.Equal(10, node2.GetParam(DataParamType.eWaterTotalHead));
        Assert.Equal(7, node2.GetPrevStepParam(DataParamType.eWaterTotalHead));
        Assert.Equal(6, node3.GetParam(DataParamType.eWaterTotalHead));

        // ShallowContext is never bound itself; it follows the last selected instance, node 3, so
        // its reads and writes reach that node.
        ShallowContext selected = new ShallowContext();
        Assert.Equal(6, selected.GetParam(DataParamType.eWaterTotalHead));
        selected.SetParam(DataParamType.eWaterTotalHead, 11);
        Assert.Equal(11, node3.GetParam(DataParamType.eWaterTotalHead));
        // The previous-step value keeps 6 after the write of 11.
        Assert.Equal(6, selected.GetPrevStepParam(DataParamType.eWaterTotalHead));
    }

    [Fact]
    public void ResultContextGivesTheSelectedTypeAndId()
    {
        // Before any instance is selected the type is Undefined and the id 0.
        Assert.Equal(ResultType.Undefined, ResultContext.Type());
        Assert.Equal(0u, ResultContext.ID());
        Testing.AssociateTable(TableType.eNodeTable, NodeTable());
        Testing.SetFunctionInstance(new DeepContext(), TableType.eNodeTable, 3);
        Assert.Equal(ResultType.Nodes, ResultContext.Type());
        Assert.Equal(3u, ResultContext.ID());

        // Selecting a row of a Gauss table switches the type to Gauss and the id to that row's
        // key, 8.
        Testing.AssociateTable(TableType.eGaussTable, new DataTable(DataParamType.eGaussPointNum,
            new[] { DataParamType.eGaussPointNum, DataParamType.eTemperature }, new double[,] { { 8, 20 } }));
        Testing.SetFunctionInstance(new DeepContext(), TableType.eGaussTable, 8);
        Assert.Equal(ResultType.Gauss, ResultContext.Type());
        Assert.Equal(8u, ResultContext.ID());
    }

    [Fact]
    public void SelectingAnInvalidInstanceThrows()
    {
        Testing.AssociateTable(TableType.eNodeTable, NodeTable());
        DeepContext context = new DeepContext();
        // Key 0 has no row, and no table was associated for eTimeTable.
        Assert.Throws<ArgumentOutOfRangeException>(() => Testing.SetFunctionInstance(context, TableType.eNodeTable, 0));
        Assert.Throws<ArgumentOutOfRangeException>(() => Testing.SetFunctionInstance(context, TableType.eTimeTable, 1));
        // After Cleanup the node table is gone, so even key 1 throws, and the context, never
        // bound, refuses GetParam with InvalidOperationException.
        Testing.Cleanup();
        Assert.Throws<ArgumentOutOfRangeException>(() => Testing.SetFunctionInstance(context, TableType.eNodeTable, 1));
        Assert.Throws<InvalidOperationException>(() => context.GetParam(DataParamType.eWaterTotalHead));
    }

    [Fact]
    public void MeshInterpolatesNodalValues()
    {
        DataTable table = NodeTable();
        // At a node's own coordinates the result is that node's value, 7 at (2, 0).
        Assert.Equal(7, Mesh.ComputeNodalValueAtXY(table, 2, 0, DataParamType.eWaterTotalHead));
        // Inside the rectangle the result matches the linear head: 3 + 3.4 - 0.9 = 5.5, compared
        // to 12 decimal places.
        Assert.Equal(3 + 2 * 1.7 - 0.9, Mesh.ComputeNodalValueAtXY(table, 1.7, 0.9, DataParamType.eWaterTotalHead), 12);
        // (3, 2) lies outside the 2 x 1 rectangle of the nodes.
        Assert.Throws<ArgumentOutOfRangeException>(() => Mesh.ComputeNodalValueAtXY(table, 3, 2, DataParamType.eWaterTotalHead));
    }
}
