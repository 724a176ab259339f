// The library's example: it calls the API as an add-in does.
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
    }
}
