namespace Ixtador.Impl
{
    using System;

    public struct ResultContext
    {
        public int Type;

        public uint ID;


        /// <summary>
        /// Standard equality comparer implementation
        /// </summary>
        /// <param name="other">The other instance</param>

        public bool Equals(ResultContext other)
        {
            // Type and ID are the only fields, so equality covers the whole value.
            return Type == other.Type && ID == other.ID;
        }

        // Adding the following overloads prevents boxing and de-boxing this
        // struct when compared to another instance

        public static bool operator ==(ResultContext first, ResultContext second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(ResultContext first, ResultContext second)
        {
            // Defined through == so the two operators can never disagree.
            return !(first == second);
        }

        /// <summary>
        /// Overload is only justified by requirements of virtual Object.Equals
        /// </summary>

        public override bool Equals(object obj)
        {
            // The type check comes first, so the cast never throws; null or any other type simply
            // compares unequal.
            return obj is ResultContext && Equals((ResultContext)obj);
        }

        /// <summary>
        /// Falls back to ValueType hashing, which hashes the field values, so equal instances keep
        /// equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            // ReSharper disable BaseObjectGetHashCodeCallInGetHashCode
            return base.GetHashCode();
            // ReSharper restore BaseObjectGetHashCodeCallInGetHashCode
        }
    }

    public interface IDataTable
    {
        double Get(uint id, uint param);

        IntPtr RawAddress();
    }

    public interface IDeepContext
    {
        uint ID { get; }

        double GetParam(uint param);

        double GetPrevStepParam(uint param);

        void SetParam(uint param, double value);

        void SetID(uint tableId, uint instanceId);

    }

    public interface IMatrix
    {
        double this[int row, int column] { get; set; }

        int Rows { get; }

        int Columns { get; }

        bool Equals(IMatrix matrix);

        bool Equals(object matrix);

        int GetHashCode();



        //Scalar operations

        void Multiply(double scalar);

        void Divide(double scalar);

        void Add(double scalar);

        void Add(IMatrix matrix);

        void Subtract(double scalar);


        void Subtract(IMatrix matrix);


        /// <summary>
        /// Fill all elements with zero
        /// </summary>
        void Zero();

        //Other methods


        /// <summary>
        /// Calculates the product of two matrices.
        /// </summary>
        /// <param name="matrix"></param>

        IMatrix Product(IMatrix matrix);

        IMatrix Transpose();

        IMatrix TensorCross(IMatrix matrix);

        double Dot(IMatrix matrix);

        IMatrix Clone();

        double[,] As2DArray();

        void Assign(IMatrix matrix);

        void Assign(double[,] matrix);

        /// <summary>
        /// Takes an address of native memory, unlike Assign, which takes managed values.
        /// </summary>
        void Wrap(IntPtr data);

        IntPtr Data();
    }

    /// <summary>
    /// Same parameter access as IDeepContext, but without ID or SetID, so it cannot be pointed at
    /// another table or instance.
    /// </summary>
    public interface IShallowContext
    {
        double GetParam(uint param);

        double GetPrevStepParam(uint param);

        void SetParam(uint param, double value);
    }

    public interface IStresses
    {
        double x { get; set; }
        double y { get; set; }
        double z { get; set; }
        double xyShear { get; set; }
        double voidRatio { get; set; }
    }
}
