// The library's example: it does the host's part with Ixtador.Testing, then calls the API as an
// add-in does.
using System;
using Ixtador;

class Program
{
    static void Main()
    {
        Matrix stiffness = new Matrix();
        stiffness.Assign(new double[,] { { 2, -1 }, { -1, 2 } });
        Matrix load = new Matrix();
        load.Assign(new double[,] { { 1 }, { 0 } });
        Matrix reaction = stiffness * load;
        Console.WriteLine("K * f = [{0}, {1}]", reaction[0, 0], reaction[1, 0]);
        Console.WriteLine("f . f = {0}", load.Dot(load));

        // The host's part: a node table, and the node that the add-in function runs for.
        DataTable nodes = new DataTable(DataParamType.eNodeNum,
            new[] { DataParamType.eNodeNum, DataParamType.eXCoord, DataParamType.eYCoord, DataParamType.eWaterTotalHead },
            new double[,] { { 1, 0, 0, 10 }, { 2, 4, 0, 12 }, { 3, 4, 2, 11 }, { 4, 0, 2, 9 } });
        Testing.Initialize();
        Testing.AssociateTable(TableType.eNodeTable, nodes);
        DeepContext context = new DeepContext();
        Testing.SetFunctionInstance(context, TableType.eNodeTable, 3);

        // The add-in's part.
        Console.WriteLine("{0} {1}: total head {2} at ({3}, {4})", ResultContext.Type(), ResultContext.ID(),
            context.GetParam(DataParamType.eWaterTotalHead), context.GetParam(DataParamType.eXCoord), context.GetParam(DataParamType.eYCoord));
        Console.WriteLine("total head at (1, 1): {0}", Mesh.ComputeNodalValueAtXY(nodes, 1, 1, DataParamType.eWaterTotalHead));
        Testing.Cleanup();

        // The open project (IXTADOR_PROJECT names it).
        Console.WriteLine("Title: {0}", Document.Get("Title"));
        using (IFn2D conductivity = Document.GetFunction2D("Conductivity"))
        {
            Console.WriteLine("Conductivity at 15: {0}", conductivity.Calculate(15));
        }
    }
}
