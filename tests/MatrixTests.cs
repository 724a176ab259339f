/*
 * Checks Matrix shape, element access, copying, arithmetic, equality and shared storage, with
 * results compared as 2D arrays, and that operations on unsuitable shapes throw
 * ArgumentOutOfRangeException.
 */
using System;
using Ixtador;
using Xunit;

public class MatrixTests
{
    static Matrix Of(double[,] values)
    {
        Matrix m = new Matrix();
        m.Assign(values);
        return m;
    }

    [Fact]
    public void MatrixArithmetic()
    {
        Matrix a = new Matrix(2, 3);
        Assert.Equal(2, a.Rows);
        Assert.Equal(3, a.Columns);
        a[1, 2] = 5;
        Assert.Equal(5, a[1, 2]);
        a.Zero();
        // Zero keeps the 2 x 3 shape; a new double[2, 3] is all zeros.
        Assert.Equal(new double[2, 3], a.As2DArray());

        double[,] av = { { 1, 2, 3 }, { 4, 5, 6 } };
        a = Of(av);
        Assert.Equal(av, a.As2DArray());
        Matrix clone = a.Clone();
        clone[0, 0] = 9;
        // Clone is a separate copy: changing it leaves a[0, 0] at 1.
        Assert.Equal(1, a[0, 0]);

        Matrix b = Of(new double[,] { { 7, 8 }, { 9, 10 }, { 11, 12 } });
        // Row 0 of a times column 0 of b: 1*7 + 2*9 + 3*11 = 58.
        Assert.Equal(new double[,] { { 58, 64 }, { 139, 154 } }, (a * b).As2DArray());
        Assert.Equal(new double[,] { { 1, 4 }, { 2, 5 }, { 3, 6 } }, a.Transpose().As2DArray());
        Matrix column = Of(new double[,] { { 1 }, { 2 }, { 3 } });
        Matrix row = Of(new double[,] { { 4, 5, 6 } });
        // Entry (i, j) is column[i] * row[j]; for example (2, 1) is 3 * 5 = 15.
        Assert.Equal(new double[,] { { 4, 5, 6 }, { 8, 10, 12 }, { 12, 15, 18 } }, column.TensorCross(row).As2DArray());
        // Dot pairs elements in order despite the shapes: 1*4 + 2*5 + 3*6 = 32.
        Assert.Equal(32, column.Dot(row));
        Assert.Equal(new double[,] { { 2, 4, 6 }, { 8, 10, 12 } }, (a * 2).As2DArray());
        Assert.Equal(new double[,] { { 0.5, 1, 1.5 }, { 2, 2.5, 3 } }, (a / 2).As2DArray());
        Assert.Equal(new double[,] { { 2, 3, 4 }, { 5, 6, 7 } }, (a + 1).As2DArray());
        Assert.Equal(new double[,] { { 0, 1, 2 }, { 3, 4, 5 } }, (a - 1).As2DArray());
        Assert.Equal(new double[,] { { 2, 4, 6 }, { 8, 10, 12 } }, (a + a).As2DArray());
        Assert.Equal(new double[2, 3], (a - a).As2DArray());
        // The operators above return new matrices; a keeps its values.
        Assert.Equal(av, a.As2DArray());

        Matrix same = Of(av);
        // Equality and hash code go by the values; the clone differs at [0, 0].
        Assert.True(a == same);
        Assert.True(a.Equals((object)same));
        Assert.Equal(a.GetHashCode(), same.GetHashCode());
        Assert.False(a == clone);
        Assert.False(a.Equals((object)clone));

        Matrix view = new Matrix();
        // Wrap shares a's storage, so a.Multiply(3) shows in view: 6 * 3 = 18.
        view.Wrap(a.Data());
        Assert.Equal(av, view.As2DArray());
        a.Multiply(3);
        Assert.Equal(18, view[1, 2]);
    }

    [Fact]
    public void UnsuitableShapesThrow()
    {
        Matrix a = new Matrix(2, 3);
        Matrix b = new Matrix(2, 2);
        // A 2 x 3 and a 2 x 2 matrix can't be multiplied (3 columns against 2 rows), added,
        // subtracted, crossed or dotted.
        Assert.Throws<ArgumentOutOfRangeException>(() => a.Product(b));
        Assert.Throws<ArgumentOutOfRangeException>(() => a.Add(b));
        Assert.Throws<ArgumentOutOfRangeException>(() => a.Subtract(b));
        Assert.Throws<ArgumentOutOfRangeException>(() => a.TensorCross(b));
        Assert.Throws<ArgumentOutOfRangeException>(() => a.Dot(b));
        // Dot needs equal element counts: 3 against 2 here.
        Assert.Throws<ArgumentOutOfRangeException>(() => new Matrix(3, 1).Dot(new Matrix(1, 2)));
    }
}
