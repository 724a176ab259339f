/*
 * Loads a 64-bit or 32-bit interop assembly and exposes public wrapper types that forward every
 * call to objects or public static methods found in it by name through reflection. Factory
 * resolves each type name under a fixed namespace prefix, builds instances with Activator and
 * binds static methods to private delegate types. Each wrapper's static constructor does this
 * binding once per type, so a missing assembly, type or method reaches callers as a
 * TypeInitializationException on first use of that wrapper. Wrappers keep the implementation
 * object in an impl field and pass DataParamType arguments as their ID and TableType values as
 * uint.
 */
using System;
using System.Collections.Generic;

using Ns = Ixtador.Impl;
using System.Reflection;
using System.IO;
using System.Reflection.Emit;

namespace Ixtador
{
    /// <summary>
    /// Holds the loaded interop assembly and the binding flags shared by every wrapper's static
    /// constructor; both are set once, when this class is first touched.
    /// </summary>
    internal static class Factory
    {
        /// <summary>
        /// Runs before any GetType or CreateDelegate call, so the assembly is loaded by the time
        /// the first wrapper initializes.
        /// </summary>
        static Factory()
        {
            bool use64bit = System.Environment.Is64BitProcess;
            string exedir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // A 64-bit process looks in an "x64" subdirectory of the executing assembly's folder
            // unless that folder already ends with "x64", so the suffix is never appended twice.
            if(use64bit && exedir.EndsWith("x64")==false)
            {
                exedir = Path.Combine(exedir, "x64");
            }

            // A 64-bit process loads "Ixtador.MngSrv.Interop64.dll" and a 32-bit process loads
            // "Ixtador.MngSrv.Interop.dll".
            string assemblyName = "Ixtador.MngSrv.Interop" + (use64bit ? "64.dll" : ".dll" );
            // Assembly.LoadFrom throws if the file is absent, which fails this static constructor
            // and every later use of Factory.
            asmMngSrv = Assembly.LoadFrom( Path.Combine(exedir,assemblyName) );
            // Only public static methods are matched by CreateDelegate, so instance or non-public
            // methods of the same name are not found.
            flags = BindingFlags.Static | BindingFlags.Public;
        }
        /// <summary>
        /// Assembly.GetType(string) returns null when no type has exactly this full name; for
        /// example "DataTable" is looked up as "ixtador.mngsrv.impl.DataTable".
        /// </summary>
        public static Type GetType(string name)
        {
            string fullTypeName = "ixtador.mngsrv.impl." + name;
            return asmMngSrv.GetType(fullTypeName);
        }
        /// <summary>
        /// Activator chooses the constructor that fits args; the "as" cast yields null rather than
        /// throwing when the created object does not implement Interface.
        /// </summary>
        public static Interface CreateObject<Interface>(Type type, object[] args) where Interface : class
        {
            return Activator.CreateInstance(type, args) as Interface;
        }
        /// <summary>
        /// GetMethod throws AmbiguousMatchException when several public static overloads share the
        /// name, and CreateDelegate throws when the method's signature does not fit Signature.
        /// </summary>
        public static Signature CreateDelegate<Signature>(Type type, string name)
            where Signature : class
        {
            MethodInfo mi = type.GetMethod(name,flags);
            return Delegate.CreateDelegate(typeof(Signature), mi) as Signature;
        }

        private static BindingFlags flags;
        private static Assembly asmMngSrv;
    }
    /// <summary>
    /// Wraps a data table object from the interop assembly; Mesh and Testing reach into impl to
    /// pass it back to the implementation.
    /// </summary>
    public sealed class DataTable
    {
        internal Ns.IDataTable impl;

        static DataTable()
        {
            dataTableType = Factory.GetType("DataTable");
            load = CreateDelegate<LoadType>("Load");
        }
        /// <summary>
        /// Used by Load to wrap a table that the implementation already created.
        /// </summary>
        private DataTable(Ns.IDataTable table)
        {
            impl = table;
        }

        public DataTable(DataParamType keyParam, DataParamType[] parameters, double[,] data)
        {
            impl = CreateInstance(keyParam, parameters, data);
        }
        /// <summary>
        /// The TableType member is passed as its underlying number, for example eGaussTable as 1.
        /// </summary>
        public static DataTable Load( string analysisName, TableType tableId, int step )
        {
            return new DataTable(load(analysisName, (uint)tableId, step));
        }

        public double Get(uint id, DataParamType param)
        {
            return impl.Get(id, param.ID);
        }
        public IntPtr RawAddress()
        {
            return impl.RawAddress();
        }
        /// <summary>
        /// Converts the parameter list to IDs in the same order, then calls the implementation
        /// constructor that takes (uint key ID, uint[] parameter IDs, double[,] data).
        /// </summary>
        private static Ns.IDataTable CreateInstance(DataParamType keyParam, DataParamType[] parameters,double[,] data)
        {
            uint[] dparams = new uint[parameters.Length];
            for (int i = 0; i < parameters.Length; ++i)
            {
                dparams[i] = parameters[i].ID;
            }
            return Factory.CreateObject<Ns.IDataTable>(dataTableType, new object[] { keyParam.ID, dparams, data });
        }

        private static Method CreateDelegate<Method>(string name) where Method : class
        {
            return Factory.CreateDelegate<Method>(dataTableType, name);
        }
        private static Type dataTableType;
        private static LoadType load;
        /// <summary>
        /// Must match the parameter and return types of the implementation's static Load method, or
        /// CreateDelegate throws during type initialization.
        /// </summary>
        private delegate Ns.IDataTable LoadType( string analysisName, uint tableId, int step);
    }
    /// <summary>
    /// Holds one implementation context object for the whole process, created by its parameterless
    /// constructor, and reads the current result type through a bound static method.
    /// </summary>
    public static class ResultContext
    {
        static ResultContext()
        {
            functionType = Factory.GetType("ResultContext");
            typeMethod = Factory.CreateDelegate<GetContextType>(functionType,"Type");
            shallowContextType = Factory.GetType("ShallowContext");
            impl = Factory.CreateObject<Ns.IShallowContext>(shallowContextType, null);
        }
        public static ResultType Type()
        {
            return typeMethod();
        }
        /// <summary>
        /// The result type chooses which number parameter is read; for example Gauss reads
        /// eCommonGaussPointNum, and a value of 12.0 becomes 12 after the cast to uint. Result
        /// types without a case, such as Time or Undefined, return 0.
        /// </summary>
        public static uint ID()
        {
            uint id = 0;
            switch (Type())
            {
                case ResultType.Nodes:
                    id = (uint)impl.GetParam(DataParamType.eCommonNodeNum.ID);
                    break;
                case ResultType.Gauss:
                    id = (uint)impl.GetParam(DataParamType.eCommonGaussPointNum.ID);
                    break;
                case ResultType.Elements:
                    id = (uint)impl.GetParam(DataParamType.eCommonElemNum.ID);
                    break;
                case ResultType.ElementNodes:
                    id = (uint)impl.GetParam(DataParamType.eCommonElemNodeNum.ID);
                    break;
            }
            return id;
        }

        private delegate ResultType GetContextType();
        private static Type functionType;
        private static Ns.IShallowContext impl;
        private static Type shallowContextType;
        private static GetContextType typeMethod;
    }
    /// <summary>
    /// Each instance owns its own implementation context, unlike ResultContext, which shares one;
    /// Testing.SetFunctionInstance takes this impl.
    /// </summary>
    public class DeepContext
    {
        static DeepContext()
        {
            functionType = Factory.GetType("DeepContext");
        }

        public DeepContext()
        {
            impl = Factory.CreateObject<Ns.IDeepContext>(functionType, null);
        }

        public double GetParam(DataParamType param)
        {
            return impl.GetParam(param.ID);
        }
        public double GetPrevStepParam(DataParamType param)
        {
            return impl.GetPrevStepParam(param.ID);
        }
        public void SetParam(DataParamType param, double value)
        {
            impl.SetParam(param.ID, value);
        }
        /// <summary>
        /// Forwards both IDs unchanged to the implementation context.
        /// </summary>
        public void SetID(uint tableId, uint instanceId)
        {
            impl.SetID(tableId, instanceId);
        }
        internal Ns.IDeepContext impl;
        private static Type functionType;
    }
    /// <summary>
    /// Same forwarding as DeepContext but with no SetID; each instance creates its own
    /// implementation object.
    /// </summary>
    public class ShallowContext
    {
        static ShallowContext()
        {
            functionType = Factory.GetType("ShallowContext");
        }

        public ShallowContext()
        {
            impl = Factory.CreateObject<Ns.IShallowContext>(functionType, null);
        }

        public double GetParam(DataParamType param)
        {
            return impl.GetParam(param.ID);
        }
        public double GetPrevStepParam(DataParamType param)
        {
            return impl.GetPrevStepParam(param.ID);
        }
        public void SetParam(DataParamType param, double value)
        {
            impl.SetParam(param.ID, value);
        }
        internal Ns.IShallowContext impl;
        private static Type functionType;
    }
    public static class Mesh
    {
        static Mesh()
        {
            meshType = Factory.GetType("Mesh");
            computeNodalValueAtXY =
                CreateDelegate<ComputeNodalValueAtXYType>("ComputeNodalValueAtXY");
        }

        /// <summary>
        /// Passes the wrapped table's implementation and the parameter's ID to the bound static
        /// method, so table must not be null.
        /// </summary>
        public static double ComputeNodalValueAtXY(DataTable table, double x, double y, DataParamType param)
        {
            return computeNodalValueAtXY(table.impl, x, y, param.ID);
        }

		/// <summary>
		/// Must match the implementation's static ComputeNodalValueAtXY signature for the delegate
		/// binding in the static constructor to succeed.
		/// </summary>
		private delegate double ComputeNodalValueAtXYType(
			Ns.IDataTable table,
            double x,
            double y,
            uint param);
        private static Method CreateDelegate<Method>(string name) where Method : class
        {
            return Factory.CreateDelegate<Method>(meshType, name);
        }
        private static Type meshType;
        private static ComputeNodalValueAtXYType computeNodalValueAtXY;

    }
    /// <summary>
    /// Wraps a matrix object from the interop assembly; methods named Multiply, Add, Subtract,
    /// Divide, Zero and Assign change this matrix in place, while Product, Transpose, TensorCross
    /// and the operators return new wrappers.
    /// </summary>
    public class Matrix : IEquatable<Matrix>
    {
        static Matrix()
        {
            matrixType = Factory.GetType("Matrix");
        }
        internal Ns.IMatrix impl;
        private static Ns.IMatrix CreateMatrix()
        {
            // Passes a single null argument, so Activator looks for a one-parameter constructor
            // that accepts null rather than a parameterless one.
            return Factory.CreateObject<Ns.IMatrix>(matrixType, new object[] { null });
        }
        private static Ns.IMatrix CreateMatrix(int nRows, int nColumns)
        {
            return Factory.CreateObject<Ns.IMatrix>(matrixType, new object[] { nRows, nColumns });
        }

        /// <summary>
        /// Wraps matrices that the implementation returns from Clone, Product, Transpose and
        /// TensorCross.
        /// </summary>
        private Matrix(Ns.IMatrix m)
        {
            impl = m;
        }

        public Matrix()
        {
            impl = CreateMatrix();
        }
        public Matrix(int nRows, int nColumns)
        {
            impl = CreateMatrix(nRows, nColumns);
        }
        /// <summary>
        /// The new wrapper holds whatever object impl.Clone returns; the arithmetic operators rely
        /// on this copy so that their operands stay unchanged.
        /// </summary>
        public Matrix Clone()
        {
            return new Matrix(impl.Clone());
        }
        public double[,] As2DArray()
        {
            return impl.As2DArray();
        }
        public void Assign(Matrix m)
        {
            impl.Assign(m.impl);
        }

        public void Assign(double[,] a)
        {
            impl.Assign(a);
        }
        /// <summary>
        /// Hands the raw pointer to the implementation; what happens to the existing storage is
        /// decided there.
        /// </summary>
        public void Wrap(IntPtr data)
        {
            impl.Wrap(data);
        }
        public IntPtr Data()
        {
            return impl.Data();
        }
        public double this[int i, int j]
        {
            get
            {
                return impl[i, j];
            }
            set
            {
                impl[i, j] = value;
            }
        }
        public int Rows
        {
            get
            {
                return impl.Rows;
            }
        }
        public int Columns
        {
            get
            {
                return impl.Columns;
            }
        }
        public bool Equals(Matrix m)
        {
            return m.impl.Equals(this.impl);
        }
        public override bool Equals(object obj)
        {
            // A Matrix wrapper is unwrapped, so its implementation is compared against impl. Any
            // other argument is handed to the implementation as is.
            Matrix m = obj as Matrix;
            return impl.Equals(m == null ? obj : m.impl);
        }
        public override int GetHashCode()
        {
            return impl.GetHashCode();
        }
        public void Multiply(double d)
        {
            impl.Multiply(d);
        }
        public void Divide(double d)
        {
            impl.Divide(d);
        }
        public void Add(double d)
        {
            impl.Add(d);
        }
        public void Subtract(double d)
        {
            impl.Subtract(d);
        }
        public void Zero()
        {
            impl.Zero();
        }
        public void Add(Matrix m)
        {
            impl.Add(m.impl);
        }
        public void Subtract(Matrix m)
        {
            impl.Subtract(m.impl);
        }
        public Matrix Product( Matrix m )
        {
            return new Matrix(impl.Product(m.impl));
        }
        public Matrix Transpose()
        {
            return new Matrix(impl.Transpose());
        }
        public Matrix TensorCross( Matrix m )
        {
            return new Matrix(impl.TensorCross(m.impl));
        }
        public double Dot( Matrix m )
        {
            return impl.Dot(m.impl);
        }
        /// <summary>
        /// Builds a matrix of the given size and then clears it with the in-place Zero.
        /// </summary>
        public static Matrix Zero(int nRows, int nColumns)
        {
            Matrix mat = new Matrix(nRows, nColumns);
            mat.Zero();
            return mat;
        }
        public static Matrix Transpose(Matrix m)
        {
            return m.Transpose();
        }
        public static Matrix TensorCross( Matrix m, Matrix n )
        {
            return m.TensorCross(n);
        }
        public static double Dot( Matrix m, Matrix n )
        {
            return m.Dot(n);
        }
        /// <summary>
        /// Works on a clone, so m keeps its values; both operand orders give the same result.
        /// </summary>
        public static Matrix operator* (Matrix m, double d)
        {
            Matrix mat = m.Clone();
            mat.Multiply(d);
            return mat;
        }
        public static Matrix operator* (double d, Matrix m)
        {
            Matrix mat = m.Clone();
            mat.Multiply(d);
            return mat;
        }
        /// <summary>
        /// Multiplies by the reciprocal; d = 4 scales by 0.25, and d = 0 gives 1 / 0.0, which is
        /// positive infinity for double.
        /// </summary>
        public static Matrix operator/ (Matrix m, double d)
        {
            Matrix mat = m.Clone();
            mat.Multiply(1 / d);
            return mat;
        }
        /// <summary>
        /// Matrix-by-matrix multiplication calls Product; it is not element by element.
        /// </summary>
        public static Matrix operator* (Matrix m1, Matrix m2)
        {
            return m1.Product(m2);
        }
        public static Matrix operator+ (Matrix m, double d)
        {
            Matrix mat = m.Clone();
            mat.Add(d);
            return mat;
        }
        public static Matrix operator+ (Matrix m1, Matrix m2)
        {
            Matrix mat = m1.Clone();
            mat.Add(m2);
            return mat;
        }
        public static Matrix operator- (Matrix m, double d)
        {
            Matrix mat = m.Clone();
            mat.Subtract(d);
            return mat;
        }
        public static Matrix operator- (Matrix m1, Matrix m2)
        {
            Matrix mat = m1.Clone();
            mat.Subtract(m2);
            return mat;
        }
        /// <summary>
        /// Casting to object compares references without calling this operator again. When exactly
        /// one side is null the XOR is true and the result is false; when both are null the result
        /// is true; otherwise the two implementations decide equality.
        /// </summary>
        public static bool operator == (Matrix m1, Matrix m2)
        {
            bool b1 = (object)m1 == null;
            bool b2 = (object)m2 == null;
            if (b1 ^ b2)
            {
                return false;
            }
            if (b1 || b2)
            {
                return true;
            }
            return m1.impl.Equals(m2.impl);
        }
        public static bool operator != (Matrix m1, Matrix m2)
        {
            return !(m1 == m2);
        }

        private static Type matrixType;
    }
    /// <summary>
    /// Copies of this struct share the same implementation object, so setting a property through
    /// one copy is seen through the others; a default-constructed value has a null impl.
    /// </summary>
    public struct Stresses
    {
        public Stresses(Ns.IStresses m)
        {
            impl = m;
        }
        public double x
        {
            get { return impl.x; }
            set { impl.x = value; }
        }
        public double y
        {
            get { return impl.y; }
            set { impl.y = value; }
        }
        public double z
        {
            get { return impl.z; }
            set { impl.z = value; }
        }
        public double xyShear
        {
            get { return impl.xyShear; }
            set { impl.xyShear = value; }
        }
        public double voidRatio
        {
            get { return impl.voidRatio; }
            set { impl.voidRatio = value; }
        }
        private Ns.IStresses impl;
    }
    /// <summary>
    /// May be applied once to a class or field and is not inherited by derived classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class LabelAttribute : System.Attribute
    {
        public LabelAttribute(string value)
        {
            label = value;
        }
        public virtual string Label
        {
            get { return label; }
        }
        private string label;
    }
    /// <summary>
    /// Members are numbered 0 to 7 in declaration order, and those numbers are what reach the
    /// implementation, so reordering changes which table is meant.
    /// </summary>
    public enum TableType
    {
        eNodeTable = 0,
        eGaussTable,
        eGauss1DTable,
        eNodePairTable,
        eSurfaceLayerTable,
        eHistoryNodeTable,
        eTimeTable,
        eStepTable,
    };
    /// <summary>
    /// Values run from Undefined = 0 to Count = 22; a member added before Count shifts Count and
    /// every member after the insertion point.
    /// </summary>
    public enum ResultType
    {
        Undefined = 0,
        Nodes, 
        Elements, 
        Gauss, 
        ElementNodes, 
        Time,
        NodePair, 
        Cover, 
        History, 
        TimeStep, 
        FlowPath, 
        SlipSurf, 
        CriticalSlipSurf,
        Slice, 
        Interslice, 
        LambdaFOS,
        ParticleGas,
        Sample,
        Probabilistic,
        Iteration,
        BeamGauss,
		ParticleSolute,
        Count
    };

    /// <summary>
    /// Forwards setup calls to public static methods of the implementation's Testing type, all
    /// bound once in the static constructor.
    /// </summary>
    public static class Testing
    {
        static Testing()
        {
            testingType = Factory.GetType("Testing");
            initialize = CreateDelegate<InitializeType>("Initialize");
            cleanup = CreateDelegate<CleanupType>("Cleanup");
            associateTable = CreateDelegate<AssociateTableType>("AssociateTable");
            setFunctionInstance = CreateDelegate<SetFunctionInstanceType>("SetFunctionInstance");
        }

        public static void Initialize()
        {
            initialize();
        }

        public static void Cleanup()
        {
            cleanup();
        }

        /// <summary>
        /// The table's implementation object, not the wrapper, is associated under the table
        /// number.
        /// </summary>
        public static void AssociateTable(TableType tableId,DataTable table)
        {
            associateTable((uint)tableId,table.impl);
        }

        /// <summary>
        /// The table is passed as uint while the instance id stays a signed Int32, matching the
        /// delegate declared below.
        /// </summary>
        public static void SetFunctionInstance(
            DeepContext fn,
            TableType tableId,
            Int32 id)
        {
            setFunctionInstance(fn.impl, (uint)tableId, id);
        }

        private delegate void InitializeType();
        private delegate void CleanupType();
        private delegate void AssociateTableType(uint tableId, Ns.IDataTable table);
        private delegate void SetFunctionInstanceType(
            Ns.IDeepContext fn,
            uint tableId,
            Int32 id);

        private static Method CreateDelegate<Method>(string name) where Method : class
        {
            return Factory.CreateDelegate<Method>(testingType, name);
        }

        private static InitializeType initialize;
        private static CleanupType cleanup;
        private static AssociateTableType associateTable;
        private static SetFunctionInstanceType setFunctionInstance;
        private static Type testingType;
    }
    public interface IFn2D : IDisposable
    {        
        double Calculate(double x);
    }
    /// <summary>
    /// Looks up named document entries through static methods of the implementation; the bound
    /// methods must return types compatible with string, IOC and IFn2D for the delegates to bind.
    /// </summary>
    public static class Document
    {
        static Document()
        {
            documentType = Factory.GetType("Document");
            fnGet = Factory.CreateDelegate<FnGetType>(documentType, "Get");
            fnGetOC = Factory.CreateDelegate<FnGetOC>(documentType, "GetOC");
            fnGetFunction2D = Factory.CreateDelegate<FnGetIFn2D>(documentType, "GetFunction2D");
        }

        public static string Get( string name )
        {
            return fnGet(name);
        }
        public static IOC GetOC(string name)
        {
            return fnGetOC(name);
        }
        public static IFn2D GetFunction2D(string name)
        {
            return fnGetFunction2D(name);
        }

        private delegate string FnGetType( string name );
        private delegate IOC FnGetOC(string name);
        private delegate IFn2D FnGetIFn2D(string name);
        private static Type documentType;
        private static FnGetType fnGet;
        private static FnGetOC fnGetOC;
        private static FnGetIFn2D fnGetFunction2D;
    }
    /// <summary>
    /// A named, disposable node whose value can be read or written as a given type, with child
    /// nodes reached by enumeration or by sub-tag.
    /// </summary>
    public interface IOC : IDisposable
    {
        string           Name { get; }
        object           GetValue(System.Type resultType);
        T                GetValue<T>();
        void             SetValue(object value);
        void             SetValue<T>(T value);
        IEnumerable<IOC> Children { get; }
        IOC              this[string subTag] { get; }
    }
}
