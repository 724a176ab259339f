namespace datatable
{
    using System;

    /// <summary>
    /// The table engine's table: one row an instance, one column a parameter; the key parameter's
    /// column holds each row's instance id. Module1's native functions hand it on as a GCHandle.
    /// </summary>
    internal sealed class ParamEvaluator
    {
        private readonly DataParamType key_;
        private readonly DataParamType[] params_;
        private readonly double[,] values_;
        /// <summary>
        /// The values of the step before: the table as it was when it was registered.
        /// </summary>
        private double[,] previous_;

        internal ParamEvaluator(DataParamType key, DataParamType[] @params, uint rows)
        {
            key_ = key;
            params_ = (DataParamType[])@params.Clone();
            values_ = new double[rows, @params.Length];
        }

        internal static unsafe ParamEvaluator Of(void* evaluator)
        {
            return (ParamEvaluator)System.Runtime.InteropServices.GCHandle.FromIntPtr((nint)evaluator).Target;
        }

        internal void KeepAsPreviousStep()
        {
            previous_ = (double[,])values_.Clone();
        }

        internal double Get(uint id, DataParamType param, bool previousStep)
        {
            return (previousStep ? previous_ : values_)[Row(id), Column(param)];
        }

        internal void Set(uint id, DataParamType param, double value)
        {
            values_[Row(id), Column(param)] = value;
        }

        /// <summary>
        /// Rows are 1-based.
        /// </summary>
        internal void SetRow(uint row, DataParamType param, double value)
        {
            values_[row - 1, Column(param)] = value;
        }

        /// <summary>
        /// Interpolates linearly over a triangle of nodes around (x, y), found among the nodes
        /// nearest first; the X and Y parameters give the node positions. Exact at a node.
        /// </summary>
        internal double Interpolate(double x, double y, DataParamType param)
        {
            int xs = Column((DataParamType)Ixtador.DataParamType.eXCoord.ID);
            int ys = Column((DataParamType)Ixtador.DataParamType.eYCoord.ID);
            int vs = Column(param);
            int[] nodes = new int[values_.GetLength(0)];
            double[] distances = new double[nodes.Length];
            for (int n = 0; n < nodes.Length; ++n)
            {
                nodes[n] = n;
                distances[n] = Math.Pow(values_[n, xs] - x, 2) + Math.Pow(values_[n, ys] - y, 2);
            }
            Array.Sort(distances, nodes);
            if (nodes.Length > 0 && distances[0] == 0)
                return values_[nodes[0], vs];
            for (int a = 0; a < nodes.Length; ++a)
                for (int b = a + 1; b < nodes.Length; ++b)
                    for (int c = b + 1; c < nodes.Length; ++c)
                    {
                        int i = nodes[a], j = nodes[b], k = nodes[c];
                        double x1 = values_[i, xs] - x, y1 = values_[i, ys] - y;
                        double x2 = values_[j, xs] - x, y2 = values_[j, ys] - y;
                        double x3 = values_[k, xs] - x, y3 = values_[k, ys] - y;
                        double area = (x2 - x1) * (y3 - y1) - (x3 - x1) * (y2 - y1);
                        if (Math.Abs(area) <= 1e-12 * (distances[c] + 1e-300))
                            continue;
                        // Barycentric weights: the share of each corner's opposite sub-triangle.
                        double wi = (x2 * y3 - x3 * y2) / area;
                        double wj = (x3 * y1 - x1 * y3) / area;
                        double wk = (x1 * y2 - x2 * y1) / area;
                        if (wi >= -1e-12 && wj >= -1e-12 && wk >= -1e-12)
                            return wi * values_[i, vs] + wj * values_[j, vs] + wk * values_[k, vs];
                    }
            throw new ArgumentOutOfRangeException("x", "The point (" + x + ", " + y + ") is not inside the nodes");
        }

        private int Column(DataParamType param)
        {
            int column = Array.IndexOf(params_, param);
            if (column < 0)
                throw new ArgumentOutOfRangeException("param", "The table has no parameter " + (uint)param);
            return column;
        }

        private int Row(uint id)
        {
            int key = Column(key_);
            for (int row = 0; row < values_.GetLength(0); ++row)
            {
                if (values_[row, key] == id)
                    return row;
            }
            throw new ArgumentOutOfRangeException("id", "The table has no row " + id);
        }
    }
}
