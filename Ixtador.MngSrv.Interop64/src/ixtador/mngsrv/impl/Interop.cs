/*
 * Wraps native blocks behind managed types, holding each block as an nint handle and leaving the
 * native work to Module1. Matrix reads a native header with the row count, the column count and an
 * element pointer, and does arithmetic in place or into new owned blocks. Its ownership flag
 * decides whether release, Wrap or Reshape frees the block. DataTable builds or looks up native
 * evaluators, and Mesh interpolates them. Testing registers evaluators as tables and selects a
 * function instance, whose parameters DeepContext and ShallowContext read and write. GID and GGID
 * are ordered identifiers, and OC, OCViewCollection and OCViewEnumerator expose native document
 * objects dynamically and as enumerations.
 */
using Ixtador;
using ixtador.external.impl;
using ixtador.mngsrv.impl;
using ixtador.mngsrv;
using ixtador;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace ixtador.mngsrv.impl
{        
    using ixtador;
    using ixtador.document;
    using ixtador.external.impl;
    using ixtador.mngsrv.impl;

    using System;
    using System.Dynamic;

    public partial class Matrix : Ixtador.Impl.IMatrix, System.IDisposable
    {               
        /// <summary>
        /// Handle to the native block. The header's first int is the row count and its second int
        /// is the column count. A data pointer sits at byte offset 8 of the header. The handle
        /// stays zero until a block is allocated or wrapped.
        /// </summary>
        nint mem_;
        /// <summary>
        /// Ownership bits. With HEAP_FLAG set, this matrix frees its block on release, Wrap or
        /// Reshape. With it clear, the block is left for its owner to free.
        /// </summary>
        int nFlags_;
        static int HEAP_FLAG = 1;

        /// <summary>
        /// Allocates a fresh rows×columns block and marks it owned, so ReleaseNative or a later
        /// Wrap frees it.
        /// </summary>
        public Matrix(int rows, int columns) 
        {

            nint lMem;
            lMem = Module1.AllocateMatrixData(rows, columns);
            mem_ = lMem;
            this.nFlags_ = Matrix.HEAP_FLAG;
        }

        /// <summary>
        /// Holds no native block until Assign or Wrap gives it one. Non-null values are assigned
        /// at once.
        /// </summary>
        public Matrix(double[,] values)
        {
            if (values != null)
                this.Assign(values);
        }

        void DisposeManaged()
        { this.ReleaseNative(); }

        /// <summary>
        /// Frees the block only when the handle is non-null and HEAP_FLAG is set. A wrapped block
        /// is left alone, so a block wrapped by several matrices is freed by none of them.
        /// </summary>
        unsafe void ReleaseNative()
        { if (null != this.mem_.ToPointer() && 0!=(this.nFlags_ & Matrix.HEAP_FLAG))
            Module1.FreeMatrixData(ref this.mem_); }

        public virtual unsafe void Zero()
        { 
            // Every element operation below uses the same path: fetch the header, read the element
            // pointer stored 8 bytes in, and pass it with the shape to a Module1 routine that
            // works on that buffer in place.
            Module1.NULLM(*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8)), Rows, Columns);
        }           

// IMatrix interface implementation.

        public virtual unsafe double this[int row, int column]
        {
            // Module1 computes the element's address from the handle, and the getter and setter
            // then read or write that native double directly, so writes are visible to every
            // holder of the same handle.
            get { return *(((double*) Module1.GetMatrixElementPointer(ref this.mem_, row, column))); }
            set { *(((double*) Module1.GetMatrixElementPointer(ref this.mem_, row, column))) = value; }
        }

        public virtual unsafe Ixtador.Impl.IMatrix Transpose()
        { 
            Matrix m1;
            // The result has the swapped shape, for example 3×2 for a 2×3 source, and is an owned
            // block that the caller must dispose. MtM fills it from this matrix's elements.
            m1 = new Matrix(Columns, Rows);
            double*  m2, m1_ptr;
            m2 = *((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8));
            m1_ptr = *((double**) ((nint) Module1.GetMatrixData(ref m1.mem_) + 8));
            Module1.MtM(m1_ptr, m2, Rows, Columns);
            return m1;
        }

        public virtual unsafe Ixtador.Impl.IMatrix TensorCross(Ixtador.Impl.IMatrix matrix)
        {
            // Accepts only an n×1 column vector on the left and a 1×n row vector on the right,
            // with the same n. For example, 3×1 with 1×3 passes, while 3×1 with 1×2 throws.
            if (Columns == 1 && matrix.Rows == 1 && Rows == matrix.Columns)
            {
                Matrix m1;                    

                int cols; 
                cols =matrix.Columns; 
                // The outer product of two length-n vectors is n×n, so n is taken from the
                // argument's column count, which the check made equal to this matrix's row count.
                m1 = new Matrix(cols,cols);

                double*  mem_ptr, m1_ptr, m3;
                {
                    nint m3mem;

                    // The argument is read through its own handle, so any IMatrix passed here must
                    // return a block with the same header layout from Data.
                    m3mem = matrix.Data();
                    m3=*((double**) ((nint) Module1.GetMatrixData(ref m3mem ) + 8)); 
                }


                mem_ptr=*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8)); 
                m1_ptr=*((double**) ((nint) Module1.GetMatrixData(ref m1.mem_) + 8));
                Module1.VxV2M(m1_ptr, mem_ptr, m3, cols);
                return m1;
            }
            else
                throw new System.ArgumentOutOfRangeException("matrix", "(this Columns equals 1) AND (m Rows equals 1) AND (this Rows equals m Columns)");
        }


        public virtual unsafe double Dot(Ixtador.Impl.IMatrix matrix)
        {   
            int length;
            // A negative length from Module1 marks this matrix as not a vector, and that is
            // rejected before the argument is looked at.
            length = Module1.GetVectorLength(ref this.mem_);
            if( 0 > length)
            {
                throw new System.ArgumentOutOfRangeException("matrix", "Not a valid vector");                             
            }
            double*  mem_ptr, m1_ptr;
            {
                int matrixLength; 

                nint mat1;
                mat1 =matrix.Data();
                matrixLength = Module1.GetVectorLength(ref mat1);
                // Only the lengths that GetVectorLength reports are compared, not the row and
                // column shapes of the two matrices.
                if (matrixLength != length)
                {
                    throw new System.ArgumentOutOfRangeException("matrix", "Not the same size as this");
                }
            }


            {
                nint m1; 

                m1 =matrix.Data();
                m1_ptr=*((double**) ((nint) Module1.GetMatrixData(ref m1 ) + 8)); 
            }

            mem_ptr=*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8));


            // The sum of products over `length` elements is computed natively from both element
            // buffers.
            return Module1.fVxV2C(mem_ptr, m1_ptr, length);                   
        }

        public virtual unsafe int Rows
        {
            get
            {
                // The row count is the first int of the header.
                return *(((int*) Module1.GetMatrixData(ref this.mem_))); 
            }
        }

        public virtual unsafe int Columns
        {
            get
            {
                // The column count is the int right after the rows, at byte offset 4 of the
                // header.
                return *(((int*) Module1.GetMatrixData(ref this.mem_)+1)); 
            }
        }

        /// <summary>
        /// Hands out the raw handle while this matrix keeps its ownership flag. The handle is only
        /// usable until this matrix frees or replaces its block.
        /// </summary>
        public virtual  nint Data()
        {
            return this.mem_;
        }

        public override bool Equals(object obj)
        {
            // A non-Matrix argument, including another IMatrix implementation or null, is unequal
            // here. The typed overload below accepts any IMatrix.
            Matrix b = obj as Matrix;
            if (b == null)
            {
                return false;
            }
            return this.Equals((Ixtador.Impl.IMatrix)b);
        }

        public virtual  bool Equals(Ixtador.Impl.IMatrix matrix)
        {   
            nint lMat2Mem;

            lMat2Mem = matrix.Data();

            // Shape and contents are compared natively through both handles.
            return Module1.MatricesEqual(ref this.mem_, ref lMat2Mem);
        }

        /// <summary>
        /// The hash combines the shape and the contents, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeds the hash with the shape, then folds in each element row by row. A 2×2 matrix
            // combines (2,2), then [0,0], [0,1], [1,0] and [1,1] in that order.
            int hash = global::Module1.CombineHashCodes<int, int>(this.Rows, this.Columns);
            for (int row = 0; row < this.Rows; ++row)
                for (int column = 0; column < this.Columns; ++column)
                    hash = global::Module1.CombineHashCodes<int, double>(hash, this[row, column]);
            return hash;
        }

        public virtual  Ixtador.Impl.IMatrix Clone()
        {

            Matrix matrix;
            // The clone starts as an owned block of the same shape. Assign's Reshape therefore
            // finds a matching shape and keeps it, and only the element copy runs.
            matrix = new Matrix(this.Rows, this.Columns);

            matrix.Assign(this);
            return matrix;			
        }

        public virtual double[,] As2DArray()
        {
            // Builds a managed copy, so later changes to the native block do not reach the
            // returned array.
            double[,] values = new double[Rows, Columns];
            for (int row = 0; row < values.GetLength(0); ++row)
                for (int column = 0; column < values.GetLength(1); ++column)
                    values[row, column] = this[row, column];
            return values;
        }

        /// <summary>
        /// Copies the values of the given matrix, taking its shape.
        /// </summary>
        public virtual void Assign(Ixtador.Impl.IMatrix matrix)
        {
            // Reshape runs before the copy, so this matrix may get a new block and drop its old
            // one; a caller's handle from Data can then stop being usable.
            this.Reshape(matrix.Rows, matrix.Columns);
            for (int row = 0; row < matrix.Rows; ++row)
                for (int column = 0; column < matrix.Columns; ++column)
                    this[row, column] = matrix[row, column];
        }

        public virtual void Assign(double[,] matrix)
        {
            // Takes the shape from the array's two dimensions. An empty array such as new
            // double[0,3] still reshapes and copies nothing.
            this.Reshape(matrix.GetLength(0), matrix.GetLength(1));
            for (int row = 0; row < matrix.GetLength(0); ++row)
                for (int column = 0; column < matrix.GetLength(1); ++column)
                    this[row, column] = matrix[row, column];
        }

        /// <summary>
        /// Gives this matrix an owned block of the given shape, unless its block already has it.
        /// </summary>
        void Reshape(int rows, int columns)
        {
            // The `mem_ == 0` test comes first, and `||` skips the Rows and Columns reads that
            // would otherwise dereference a null header.
            if (this.mem_ == 0 || Rows != rows || Columns != columns)
            {
                // Wrap frees the old block if it is owned, and then clears the flags.
                this.Wrap(Module1.AllocateMatrixData(rows, columns));
                // Set after Wrap because Wrap clears nFlags_; otherwise the freshly allocated
                // block would never be freed by this matrix.
                this.nFlags_ = Matrix.HEAP_FLAG;
            }
        }

        public virtual unsafe void Multiply(double scalar)
        {           
            // Scales each element in place; no new matrix is allocated.
            Module1.MxC(*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8)), scalar, Rows, Columns);
        }

        public virtual void Divide(double scalar)
        {   
            // Done as multiplication by the reciprocal: Divide(4) multiplies by 0.25, and
            // Divide(0) multiplies by positive infinity under IEEE arithmetic.
            this.Multiply(1.0 / scalar);
        }

        public virtual unsafe void Add(Ixtador.Impl.IMatrix matrix)
        {
            // Element-wise addition needs identical shapes; a 2×3 plus a 3×2 throws even though
            // both hold six elements.
            if ((Rows == matrix.Rows) && (Columns == matrix.Columns))
            {
                double*  mat2Mem;
                {
                    nint m2Mem;

                    m2Mem = matrix.Data();

                    mat2Mem = *((double**) ((nint) Module1.GetMatrixData(ref m2Mem) + 8));
                }


                // MpM adds the argument's elements into this matrix's buffer, so this matrix is
                // changed and the argument is only read.
                Module1.MpM(*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8)), mat2Mem, Rows, Columns);
            }
            else
                throw new System.ArgumentOutOfRangeException("matrix", "Has different rows or columns from this");			
        }

        public virtual unsafe void Add(double scalar)
        {
            // Adds the scalar to each element in place.
            Module1.MpC(*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8)), scalar, Rows, Columns);
        }

        public virtual unsafe void Subtract(Ixtador.Impl.IMatrix matrix)
        {
            if ((Rows == matrix.Rows) && (Columns == matrix.Columns))
            {
                double*  mat2Mem;

                {
                    nint m2Mem;

                    m2Mem = matrix.Data();

                    mat2Mem = *((double**) ((nint) Module1.GetMatrixData(ref m2Mem) + 8));
                }


                Module1.MmM(*((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8)), mat2Mem, Rows, Columns);
            }
            else
                throw new System.ArgumentOutOfRangeException("matrix", "Row or Columns not the same as this");			
        }

        public virtual void Subtract(double scalar)
        {   
            // Subtraction reuses the scalar Add with the negated value.
            this.Add(-scalar);
        }

        public virtual unsafe Ixtador.Impl.IMatrix Product(Ixtador.Impl.IMatrix matrix)
        {
            // Requires inner dimensions to agree: an r×c matrix times a c×k matrix.
            if (Columns == matrix.Rows)
            {
                Matrix m1;   

                double*  m2, m1Mem;
                {
                    nint m2Mem;

                    m2Mem = matrix.Data();

                    m2 = *((double**) ((nint) Module1.GetMatrixData(ref m2Mem) + 8));
                }


                m1Mem = *((double**) ((nint) Module1.GetMatrixData(ref this.mem_) + 8));

                // For example, a 2×3 matrix times a 3×4 matrix gives an owned 2×4 result that the
                // caller must dispose.
                m1 = new Matrix(Rows, matrix.Columns);
                double*  m1Ptr;

                m1Ptr = *((double**) ((nint) Module1.GetMatrixData(ref m1.mem_) + 8));

                // MxM takes the result buffer first, then the left and right operands, and then
                // the r, c and k dimensions.
                Module1.MxM(m1Ptr, m1Mem, m2, Rows, Columns, matrix.Columns);
                return m1;
            }
            else
                throw new System.ArgumentOutOfRangeException("matrix", "Rows must be same as Columns in this");
        }

        public virtual unsafe void Wrap(nint data)
        {

            // Any owned block is freed first, so replacing a block this matrix allocated does not
            // leak it.
            if ( null != this.mem_.ToPointer() && 0!=(this.nFlags_ & Matrix.HEAP_FLAG))
                Module1.FreeMatrixData(ref this.mem_);
            // A wrapped block is never owned, so this matrix never frees it. Reshape is the one
            // caller here that sets HEAP_FLAG again afterward.
            this.nFlags_ = 0;
            this.mem_ = data;
        }

        // System.IDispose Interface implementation.

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches end in ReleaseNative, so explicit disposal and the other path release
            // the block the same way.
            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppresses finalization after the native block has been handled.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A view onto a native stress record through a raw pointer. Copies of the struct hold the same
    /// pointer, so writes through any copy change the same native record.
    /// </summary>
    public struct Stresses : Ixtador.Impl.IStresses
    {
        /// <summary>
        /// Pointer to the native record; the five values are consecutive doubles in it, at 8-byte
        /// steps.
        /// </summary>
        nint mem_;

        public unsafe double x
        {
            get
            {
                // Reads the first double of the record, at offset 0.
                return *(double*)Ref();
            }
            set
            {
                *(double*)Ref() = value;           
            }

        }
        public unsafe double y
        {
            get
            {
                // Reads the second double, at byte offset 8.
                return *(double*)((nint)Ref() + 8);
            }
            set
            {
                *(double*)((nint)Ref() + 8) = value;             
            }
        }

        public unsafe double z
        {
            get
            {
                // Reads the third double, at byte offset 16.
                return *(double*)((nint)Ref() + 16);
            }
            set
            {
                *(double*)((nint)Ref() + 16) = value;             
            }
        }

        public unsafe double xyShear
        {
            get
            {
                // Reads the fourth double, at byte offset 24.
                return *(double*)((nint)Ref() + 24);
            }
            set
            {
                *(double*)((nint)Ref() + 24) = value;                 
            }

        }

        public unsafe double voidRatio
        {
            get
            {
                // Reads the fifth double, at byte offset 32.
                return *(double*)((nint)Ref() + 32);
            }
            set
            {
                *(double*)((nint)Ref() + 32) = value;                
            }
        }

        unsafe solve.Stresses* Ref()
        {
            // Reinterprets the stored handle as a pointer to the native record that each property
            // indexes into.
            return (solve.Stresses*)(void*)(System.IntPtr) this.mem_;
        }
    }

    public sealed class DataParamType
    {
        /// <summary>
        /// Runs once per application domain, before the first use of the type, so the native
        /// globals are initialized before anything reads them through this type.
        /// </summary>
        static DataParamType()
        {
            Module1.IxtadorVars_InitializeGlobals();
        }

        /// <summary>
        /// The private constructor means the type is never instantiated; it exists for its static
        /// initialization.
        /// </summary>
        private DataParamType()
        {
        }
    }
}

namespace std
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Collections;
    using System.Linq;
    using System.Runtime;

    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeCppValue8
    {
        /// <summary>
        /// Copy assignment of this 8-byte native value copies no bytes and calls
        /// Module1.__std_terminate.
        /// </summary>
        [SpecialName]
        public static unsafe void CopyAssign(NativeCppValue8* target, 
          NativeCppValue8* source)
        {
            Module1.__std_terminate();
        }
    }
}

namespace ixtador.mngsrv.impl
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Owns one native evaluator created from a table of values or found in the open project. The
    /// handle is zeroed when it is released.
    /// </summary>
    public sealed class DataTable : Ixtador.Impl.IDataTable, System.IDisposable
    {
        private nint mem_;

        /// <summary>
        /// Used only by Load, which sets the handle itself after construction.
        /// </summary>
        DataTable()
        {}

        public unsafe DataTable(uint keyParameter, 
          uint[] @params, 
          double[,] data)
        {
            int paramLen;
            int len;
            void* pDataTable;
            double dataValue;
            std.NativeHandleTarget* kparams;
            global::DataParamType paramTypeValue;
            int rowIndex;

            // Each column of data belongs to one parameter, so the parameter count must equal the
            // column count. For example, 3 params need a data array with 3 columns.
            if( @params.GetLength(0)!=data.GetLength(1))
            { throw new System.ArgumentOutOfRangeException("params"); }
            else
            {

                len = data.GetLength(0);
                paramLen = data.GetLength(1);
                kparams = Module1.CreateParamArray(@params);

                // The evaluator is created for `len` rows, keyed by keyParameter, with the
                // parameter list built from params.
                pDataTable = Module1.CreateEvaluator(Module1.as_DataParamType(keyParameter), kparams, (uint)len);
                rowIndex = 0;
                if (0<len)
                {
                    do
                    {
                        uint row;
                        // Native rows are numbered from 1, so data row 0 is stored as row 1.
                        row =(uint)(rowIndex+1);
                            int innerParamIndex;
                            innerParamIndex =0;
                            if(0<paramLen)
                            {

                                do
                                { 

                                    // Fills one row: for a 2×3 data array, row 1 gets data[0,0],
                                    // data[0,1] and data[0,2] under params[0], params[1] and
                                    // params[2], and row 2 then gets data[1,*].
                                    paramTypeValue = Module1.as_DataParamType(@params[innerParamIndex]);
                                    dataValue = data[ rowIndex, innerParamIndex ];
                                    Module1.SetParamValue(pDataTable, row, paramTypeValue, dataValue);
                                    innerParamIndex = innerParamIndex+1;
                                }while(innerParamIndex<paramLen);
                            }
                        rowIndex = rowIndex + 1;
                    }while(rowIndex<len);
                }
                // The native parameter array is released once every row is filled, and before the
                // handle is stored.
                Module1.DestroyParamVector(kparams);

                // With zero rows, the do-while loops are skipped and an evaluator created for 0
                // rows is still stored.
                this.mem_ = new System.IntPtr(pDataTable);


            }
        }

        void DisposeManaged()
        { this.ReleaseNative(); }

        unsafe void ReleaseNative()
        {   
            {   
                // The zero test plus the reset make a second release do nothing.
                if(!mem_.Equals(new System.IntPtr(0)))
                {
                    Module1.ReleaseEvaluator(Module1.GetPointerFromIntPtr(mem_));
                    mem_=new System.IntPtr(0);
                }
            }

        }

        /// <summary>
        /// The value of param in the row whose key parameter is id. An unknown id or parameter
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public unsafe double Get(uint id, uint param)
        {
            return Module1.GetParamValue(Module1.GetPointerFromIntPtr(mem_), id, Module1.as_DataParamType(param));
        }

        /// <summary>
        /// A step of an analysis's result table, from the open project. An analysis, table or step
        /// that the project does not hold throws ArgumentException.
        /// </summary>
        public static unsafe Ixtador.Impl.IDataTable Load(string analysisName, uint tableId, int step)
        {
            std.wstring name;
            // The managed name becomes a native wide string for the lookup.
            Module1.ToNativeString(Module1.ConstructString(&name), analysisName);
            void* evaluator = Module1.FindEvaluator(&name, tableId, (uint)step);
            // The native string is destroyed before the null check, so it is released whether or
            // not the table is found.
            Module1.DestroyNotNull((std.cr*)&name);
            if (evaluator == null)
                throw new System.ArgumentException("The project holds no table " + tableId + " of analysis '" + analysisName + "' at step " + step);
            // The found evaluator's pointer is stored in a new DataTable, and that table's Dispose
            // passes it to ReleaseEvaluator.
            DataTable table = new DataTable();
            table.mem_ = new System.IntPtr(evaluator);
            return table;
        }

        /// <summary>
        /// Exposes the evaluator pointer so Mesh and Testing can hand it to native calls; after
        /// release it is zero.
        /// </summary>
        public nint RawAddress()
        {
            return this.mem_;
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    public sealed class Mesh
    {

        public static unsafe double ComputeNodalValueAtXY(Ixtador.Impl.IDataTable table,
          double x,
          double y,
          uint param)
        {
            void* rawTable;
            // The table's native pointer must be non-null; otherwise InvalidOperationException is
            // thrown instead of interpolating.
            rawTable = Module1.GetPointerFromIntPtr(table.RawAddress());
            if (rawTable!=null)
                return Module1.InterpolateParam(rawTable, x, y, Module1.as_DataParamType(param));
            else
            {
                throw new System.InvalidOperationException();
            }
        }

        private Mesh()
        {
        }
    }
    
    public sealed class Testing
    {
        /// <summary>
        /// Prepares the native table registry. Call it before AssociateTable, and call Cleanup when
        /// finished.
        /// </summary>
        public static void Initialize()
        {
            Module1.InitializeTables();
        }
        public static unsafe void AssociateTable(uint tableId, 
          Ixtador.Impl.IDataTable table)
        {
           void* rawTable;

           rawTable = Module1.GetPointerFromIntPtr(table.RawAddress());
            // Registers the table's evaluator under the native form of tableId, which
            // SetFunctionInstance later checks for.
            Module1.RegisterTable(Module1.ToNativeTableId(tableId), rawTable);
        }

        public static unsafe void SetFunctionInstance(Ixtador.Impl.IDeepContext context, 
          uint tableId, 
          int id)
        {
            // Instance ids start at 1; zero and negative ids are rejected.
            if (0>=id)
                throw new System.ArgumentOutOfRangeException("id", "A valid function ID must be greater than 0");


            // The table id must already be registered through AssociateTable, or the call throws
            // before changing any state.
            if (Module1.GetTable(Module1.ToNativeTableId(tableId))==null)
                throw new System.ArgumentOutOfRangeException("tableId", "Function must be associated with a known table. Call AssociateTable first");

            // The context records the ids first, and then the native side selects the same table
            // and instance, so both agree on the current instance.
            context.SetID(Module1.ToNativeTableId(tableId), (uint)id);
            Module1.SelectTable(Module1.ToNativeTableId(tableId), id);
        }

        public static void Cleanup()
        {
            // Releases the registry set up by Initialize.
            Module1.ReleaseTables();
        }

        private Testing()
        {
        }
    }

}

namespace std
{
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeCppValue4
{
    [SpecialName]
    public static unsafe void CopyAssign(NativeCppValue4* target, 
      NativeCppValue4* source)
    {
        // Copy assignment of this 4-byte native value is done by Module1.CopyValue4.
        Module1.CopyValue4(target, source);
    }
}

[NativeCppClass]
internal struct NativeCppEmpty
{
    /// <summary>
    /// The struct has no fields, so copy assignment has nothing to do.
    /// </summary>
    [SpecialName]
    public static unsafe void CopyAssignNoop(NativeCppEmpty* target, 
      NativeCppEmpty* source)
    {
    }
}
}

namespace ixtador.mngsrv.impl
{
    using ixtador;
    using ixtador.document;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.Contracts;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Collections;
    using System.Linq;

    public sealed partial class Document
    {
        /// <summary>
        /// Reads a tagged document value as a string and disposes the document object before
        /// returning the value.
        /// An unknown tag gives null.
        /// </summary>
        public static string Get(string tag)
        {
            // GetOC returns a document object that this method must dispose, which is why the read
            // sits in try/finally.
            Ixtador.IOC doc = Document.GetOC(tag);
            try
            {
                return doc != null ? doc.GetValue<string>() : null;
            }
            finally
            {
                // Runs even when GetValue throws, so the object from GetOC is disposed on every
                // path where one was found.
                if (doc != null)
                    ((System.IDisposable)doc).Dispose();
            }
        }

        private Document()
        {
        }
    }

    public sealed partial class Fn
      : Ixtador.IFn2D
    {
        nint mem_;
        nint memSafeAccess_;

        internal unsafe Fn(FnImpl* pFn, 
          document.ISafeAccess* pSafeAccess)
        {
            // Keeps both native pointers as handles; the safe-access object is configured before
            // any use.
            mem_=new System.IntPtr(pFn);
            memSafeAccess_=new System.IntPtr(pSafeAccess);

            Module1.ConfigureSafeAccess(pSafeAccess);

        }

        void DisposeManaged()
        {this.ReleaseNative();}

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    public class DeepContext : Ixtador.Impl.IDeepContext
    {
        /// <summary>
        /// Fallback ids set by SetID, used only when the scoped access has no valid id of its own.
        /// </summary>
        private uint tableId_ ;
        private uint id_;
        public DeepContext()
        {}

        // IDeepContext interface implementation.

        public virtual uint ID
        {
            get
            {
                return this.id_;
            }
        }

        /// <summary>
        /// Called by Testing.SetFunctionInstance with the native table id and the instance id.
        /// </summary>
        public virtual void SetID(uint tableId, uint instanceId)
        {   
            this.tableId_ = tableId;
            this.id_ = instanceId;
        }


        unsafe uint ResultContextTableId_()
        {
            global::tablecontext.ScopedAccess* lAccess;

            lAccess = Module1.GetTableScopedAccess();
            int resultValue;
            // Prefers the first id from the native scoped access. For example, with no valid
            // scoped id and SetID(3, 7) called earlier, this returns 3.
            if (Module1.IsGidValid(Module1.GetFirstGid(lAccess)))
                resultValue =*(((int*) Module1.GetFirstGid(lAccess)));

            else
                resultValue = (int)(tableId_);

            return (uint)resultValue;
        }

        unsafe uint ResultContextId_()
        {
            global::tablecontext.ScopedAccess* lAccess;

            lAccess = Module1.GetTableScopedAccess();
            int resultValue;
            // Does the same for the instance id: the second scoped id when it is valid, otherwise
            // id_, which is 7 in the example above.
            if (Module1.IsGidValid(Module1.GetSecondGid(lAccess)))
                resultValue = *(((int*) Module1.GetSecondGid(lAccess)));
            else
                resultValue =(int)(id_);

            return (uint)resultValue;
        }

        public virtual double GetParam(uint param)
        {
            // The false flag selects the current step's value of the parameter.
            return Module1.GetContextParam(ResultContextTableId_(), ResultContextId_(), param, false);
        }

        public virtual double GetPrevStepParam(uint param)
        {
            // The true flag selects the value from the previous step.
            return Module1.GetContextParam(ResultContextTableId_(), ResultContextId_(), param, true);
        }

        public virtual void SetParam(uint param, double value)
        {
            // Writes into the context table found by table id, at the row for the instance id.
            Module1.GetContextTable(ResultContextTableId_()).Set(ResultContextId_(), Module1.as_DataParamType(param), value);
        }

    }

}


namespace Ixtador
{
    using ixtador.mngsrv.impl;
    using System.Collections;
      


    public partial struct GID  : System.IEquatable<GID>, System.IComparable<GID>, System.IComparable
    {
        // Fields.

        private uint value_;

        // Constructors.

        public GID(int value)
        {
            // The bits are reinterpreted unchecked, so new GID(-1) holds 4294967295 and sorts
            // after every non-negative id.
            value_ = unchecked((uint) value);
        }

        public GID(uint value)
        {
            value_ = value;
        }

        // Properties.

        public uint Value 
        {
            get
            {
                return value_;
            }
            set
            {
                value_ = value;
            }
        }

        // Operators

        public static implicit operator GID(uint value)
        {   
            // Lets a uint be used wherever a GID is expected.
            GID g = new GID(value);
            return g;
        }

        public static  bool operator==(GID lhs, GID rhs)
        {   
            // Equality compares only the wrapped uint value.
            return lhs.Equals(rhs);

        }

        public static  bool operator!=(GID lhs, GID rhs)
        {   
            return !lhs.Equals(rhs);
        }

        public static  bool operator<(GID lhs, GID rhs)
        {   
            // The ordering is the unsigned order of the stored values.
            return lhs.value_ < rhs.value_;
        }

        public static  bool operator>(GID lhs, GID rhs)
        {   
            return lhs.value_ > rhs.value_;
        }

// Methods.

        public override  string ToString()
        {
            // Formats the number with the current culture.
            return value_.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }

    // implements IEquatable 

        public bool Equals(GID other)
        {
            return value_ == other.value_;
        }


    // implements IComparable

        public int CompareTo(GID other)
        {   
            return value_.CompareTo(other.value_);
        }

        public int CompareTo(object other)
        {
            // The argument is unboxed to a GID, so a boxed value of another type throws
            // InvalidCastException, and null throws NullReferenceException.
            return CompareTo((GID)other);
        }

       public override int GetHashCode()
        {   
            return value_.GetHashCode();
       }
    }

    public partial struct GGID  : System.IEquatable<GGID>, System.IComparable<GGID>, System.IComparable
    {
        private GID gidContainer_;
        private GID gidObject_;

        public GGID(GID inContainer, GID inObject)
        {
            this.gidContainer_ = inContainer;
            this.gidObject_ = inObject;
        }

        // operators

        public static bool operator==(GGID lhs, 
          GGID rhs)
        {   
            return lhs.Equals(rhs);

        }

        public static bool operator!=(GGID lhs, 
          GGID rhs)
        {   
            return !lhs.Equals(rhs);
        }


        public static bool operator<(GGID lhs, 
          GGID rhs)
        {   
            return lhs.CompareTo(rhs)<0;
        }

        public static bool operator>(GGID lhs, 
          GGID rhs)
        {   
            return lhs.CompareTo(rhs)>0;
        }

        public override string ToString()
        {
            
            // Formats as container then object, joined by a hyphen; container 3 and object 7 give
            // "3-7".
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                "{0}-{1}", 
                this.gidContainer_, 
                this.gidObject_);
        }

        public bool Equals(GGID other)
        {

            int op, cond1;
            // The result is true only when both the container and the object ids match.
            cond1 = (gidContainer_== other.gidContainer_)?1:0;

            if(  0 != ((op = cond1 
                    & ((this.gidObject_==other.gidObject_)?1:0) )))
                op=1;   else op = 0;
            return  (op == 0) ? false : true;

        }

        public int CompareTo(GGID other)
        {

            int lResult;
            // Orders by container first and uses the object only to break ties: (1,9) sorts before
            // (2,0), and (2,0) before (2,1).
            lResult = this.gidContainer_.CompareTo(other.gidContainer_);
            if (0==lResult)
                lResult = this.gidObject_.CompareTo(other.gidObject_);
            return lResult;
        }

        public int CompareTo(object other)
        {
            return CompareTo((GGID)other);
        }

        public override int GetHashCode()
        {
            // Combines both ids, matching Equals, which also uses both.
            return global::Module1.CombineHashCodes<GID, GID>(this.gidContainer_, this.gidObject_);
        }

        // Properties.

        public GID ContainerID
        {
            get
            {
                return gidContainer_;
            }

            set
            {
                gidContainer_=value;
            }
        }


        public GID ObjectID
        {
            get
            {
                return  gidObject_;
            }

            set
            {
                gidObject_=value;
            }
        }

    }
    public sealed partial class OCViewEnumerator
      : System.Collections.Generic.IEnumerator<Ixtador.IOC>,  System.Collections.Generic.IEnumerator<string>
    {
        /// <summary>
        /// Handle to a native enumerator record; it is zeroed after release.
        /// </summary>
        private nint memImpl_;

        void DisposeManaged()
        {this.ReleaseNative();}

        /// <summary>
        /// Tears down the native enumerator and frees its 24-byte block, then zeroes the handle so
        /// a second release does nothing.
        /// </summary>
        unsafe void ReleaseNative()
        {
            global::f.OCViewEnumeratorImpl* lSelf;
            lSelf = global::Module1.GetViewEnumeratorPointer(ref memImpl_);

            if (lSelf!=null)
            {

                global::Module1.CheckViewEnumerator(lSelf);
                global::Module1.delete(lSelf, 24U);
                nint nullVal;
                nullVal = new System.IntPtr(0);
                memImpl_=nullVal;
            }

        }

        // IEnumerator interface implementation.

        public unsafe bool MoveNext()
        {
            global::f.OCViewEnumeratorImpl* pEnumeratorImpl;
                        
            pEnumeratorImpl =  global::Module1.GetViewEnumeratorPointer(ref this.memImpl_);
            // A released enumerator throws InvalidOperationException. Otherwise the result is
            // whether the native enumerator is still valid.
            if (pEnumeratorImpl!=null)
                return global::Module1.IsViewEnumeratorValid(pEnumeratorImpl);
            else
                throw new System.InvalidOperationException();
        }

        public unsafe void Reset()
        {   
            global::f.OCViewEnumeratorImpl* pEnumeratorImpl;
            pEnumeratorImpl = global::Module1.GetViewEnumeratorPointer(ref this.memImpl_);
            // Reset is delegated to the native enumerator; after release it throws
            // InvalidOperationException instead.
            if (pEnumeratorImpl!=null)
                global::Module1.ResetViewEnumerator(pEnumeratorImpl);
            else
                throw new System.InvalidOperationException();
        }

        // IEnumerator Interface implementation.

        object System.Collections.IEnumerator.Current {get { return this.Current; }}

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }
         
    }

    public partial class OCViewCollection
      : System.Collections.Generic.IEnumerable<Ixtador.IOC>, 
      System.Collections.Generic.IEnumerable<string>, System.IDisposable        
    {
        // Fields.
        private nint memImpl_;
        
        // Destructors.
        void DisposeManaged()
        {this.ReleaseNative();}

        unsafe void ReleaseNative()
        {
            global::f.OCViewEnumeratorImpl* pConstIterImpl;

            // Release mirrors OCViewEnumerator's: check, delete the 24-byte native record, then
            // zero the handle so a repeat call does nothing.
            pConstIterImpl = global::Module1.GetViewEnumeratorPointer(ref this.memImpl_);
            if (pConstIterImpl!=null)
            {
                global::Module1.CheckViewEnumerator(pConstIterImpl);
                global::Module1.delete(pConstIterImpl, 24U);
                nint nullVal;
                nullVal = new System.IntPtr(0);

                this.memImpl_=nullVal;
            }

        }

        public virtual unsafe System.Collections.Generic.IEnumerator<Ixtador.IOC> GetEnumerator()
        {   
            global::f.OCViewEnumeratorImpl* pConstIterImpl;
            pConstIterImpl = global::Module1.GetViewEnumeratorPointer(ref this.memImpl_);
            // Each call builds a new enumerator from the native iterator state, passing its view
            // kind and document access.
            return new OCViewEnumerator(global::Module1.GetViewTargetObject((gtl.NativeViewTarget*) pConstIterImpl), 
                                        pConstIterImpl->kind, 
                                        pConstIterImpl->access);
            }

        public virtual unsafe System.Collections.Generic.IEnumerator<string> GetEnumerator_String()
        {   
            global::f.OCViewEnumeratorImpl* pConstIterImpl;
            pConstIterImpl = global::Module1.GetViewEnumeratorPointer(ref this.memImpl_);
            return new OCViewEnumerator(global::Module1.GetViewTargetObject((gtl.NativeViewTarget*) pConstIterImpl), 
                                        pConstIterImpl->kind, 
                                        pConstIterImpl->access);
        }


        System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator()
        {   
            // The string enumeration uses the same native state as the IOC one, through an
            // enumerator that implements both interfaces.
            return this.GetEnumerator_String();  
        }


        unsafe System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {   
            global::f.OCViewEnumeratorImpl* pConstIterImpl;
            pConstIterImpl = global::Module1.GetViewEnumeratorPointer(ref this.memImpl_);
            // The non-generic enumeration builds the same enumerator from the same native iterator
            // state.
            return new OCViewEnumerator(global::Module1.GetViewTargetObject((gtl.NativeViewTarget*) pConstIterImpl), 
                                        pConstIterImpl->kind, 
                                        pConstIterImpl->access);
        }

          // System.IDispose Interface implementation.

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    }

}


namespace ixtador.mngsrv.impl
{
    using ixtador;

    using ixtador.mngsrv;
    using ixtador.mngsrv.impl;

    using System;
    using System.Collections.Generic;

    using System.Diagnostics.Contracts;

    using System.Globalization;

    using System.Linq;


    using System.Resources;

    using System.Runtime.CompilerServices;

    using System.Runtime.ExceptionServices;

    using System.Runtime.InteropServices;

    using System.Runtime.Versioning;

    using System.Security;

    using System.Security.Cryptography.X509Certificates;


    using System.Collections;






    public sealed class ResultContext
    {
        /// <summary>
        /// The result type is looked up from the first id of the schema's scoped access.
        /// </summary>
        public static unsafe Ixtador.ResultType Type()
        {
            return Module1.GetResultType(Module1.GetFirstGid(Module1.GetSchemaScopedAccess()));
        }

        private ResultContext()
        {
        }
    }

    public class ShallowContext
      : Ixtador.Impl.IShallowContext
    {
        public ShallowContext()
        {}
        // The instance that Testing.SetFunctionInstance selected last.

        public virtual unsafe double GetParam(uint param)
        {
            // Both ids are read directly from the schema's scoped access, with no fallback;
            // DeepContext instead falls back to ids stored by SetID.
            global::tablecontext.ScopedAccess* lAccess = Module1.GetSchemaScopedAccess();
            return Module1.GetContextParam(*(uint*)Module1.GetFirstGid(lAccess), *(uint*)Module1.GetSecondGid(lAccess), param, false);
        }

        public virtual unsafe double GetPrevStepParam(uint param)
        {
            global::tablecontext.ScopedAccess* lAccess = Module1.GetSchemaScopedAccess();
            // Same lookup as GetParam, with the true flag to read the previous step's value.
            return Module1.GetContextParam(*(uint*)Module1.GetFirstGid(lAccess), *(uint*)Module1.GetSecondGid(lAccess), param, true);
        }

        public virtual unsafe void SetParam(uint param, double value)
        {
            global::tablecontext.ScopedAccess* lAccess = Module1.GetSchemaScopedAccess();
            // Writes the value into the context table for the first scoped id, at the row for the
            // second scoped id.
            Module1.GetContextTable(*(uint*)Module1.GetFirstGid(lAccess)).Set(*(uint*)Module1.GetSecondGid(lAccess), Module1.as_DataParamType(param), value);
        }
    }
}

namespace Ixtador
{
    using ixtador.mngsrv.impl;
    
    using System;
    using System.Collections.Generic;
    using System.Globalization;



    /// <summary>
    /// Types that expose a container-and-object identifier implement this.
    /// </summary>
    public interface IGGID
    {
        GGID ID
        { get; }
    }

}

namespace ixtador.external.impl{
    using ixtador;
    using System;
    using System.Diagnostics.Contracts;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Signature for a scalar function of one double.
    /// </summary>
    internal delegate double FnCalculate(double x);

    /// <summary>
    /// Signature for a routine that works on a matrix of variables it is given.
    /// </summary>
    internal delegate void FnCalculateMatrix(Ixtador.Matrix vars);

    /// <summary>
    /// Signature for a stress update that reads the variables and changes the caller's Stresses
    /// through the ref parameter.
    /// </summary>
    internal delegate void FnUpdateStresses(Ixtador.Matrix vars, 
      ref Ixtador.Stresses stresses);
}

namespace ixtador.mngsrv.impl
{
    using System;

    using System.Collections;

    using System.Collections.Generic;



    using System.Diagnostics.Contracts;

    using System.Dynamic;

    using System.Globalization;


    using System.Linq;


    using System.Resources;

    using System.Runtime.CompilerServices;

    using System.Runtime.ExceptionServices;

    using System.Runtime.InteropServices;

    using System.Runtime.Versioning;

    using System.Security;

    using System.Security.Cryptography.X509Certificates;




    using Ixtador;
    using ixtador.document;
    using ixtador.external.impl;


    public sealed partial class OC
      : System.Dynamic.DynamicObject, Ixtador.IOC
    {
        void DisposeManaged()
        {this.ReleaseNative();}

        public T GetValue<T>()
        {   
            // The untyped GetValue result is cast to T, so a value of another type throws
            // InvalidCastException.
            return (T) this.GetValue(typeof(T));
        }

        public void SetValue<T>(T value)
        {   
            // The value is converted by Module1.as_Object before it is handed to the untyped
            // setter.
            this.SetValue(Module1.as_Object<T>(value));
        }

        public unsafe System.Collections.Generic.IEnumerable<Ixtador.IOC> Children
        {
            get
            {
                oc.NativeContainerObject* pIOC;
                global::ixtador.document.ISafeAccess* pSafeAccess;
                pIOC = Module1.GetIocPointer(ref this.mem_);
                pSafeAccess  = Module1.GetSafeAccessPointer(ref this.memSafeAccess_);
                // Each read builds a new collection over this object's native pointer, the native
                // state and the safe access, so each result should be disposed by its user.
                return new OCViewCollection(pIOC, Module1.GetNativeState(), pSafeAccess);
            }
        }

        public sealed override unsafe System.Collections.Generic.IEnumerable<string> GetDynamicMemberNames()
        {   
            oc.NativeContainerObject* pIOC;
            global::ixtador.document.ISafeAccess* pSafeAccess;
            pIOC = Module1.GetIocPointer(ref this.mem_);
            pSafeAccess =  Module1.GetSafeAccessPointer(ref this.memSafeAccess_);
            return new OCViewCollection(pIOC, Module1.GetNativeState(), pSafeAccess);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool TryGetMember(GetMemberBinder binder, 
          out object result)
        {
            global::Ixtador.IOC childOC;

            // A dynamic member name is looked up as a child name, so doc.Foo returns the child
            // tagged Foo.
            childOC = this[binder.Name];
            result = (object) childOC;
            int num;
            if (childOC==(object)null)
                num = 0;
            else
                num = 1;
            // A missing child returns false with a null result, which lets the runtime binder
            // report the failed member access.
            return num!= 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool TrySetMember(SetMemberBinder binder, 
          object value)
        {   
            global::Ixtador.IOC childOC;
            childOC = this[binder.Name];
            // Assignment reaches only existing children: the value goes to the child's SetValue,
            // and an unknown name returns false, so no child is created.
            if (childOC != null)
            {
                childOC.SetValue<dynamic>(value);
                return true;
            }
            else
                return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public sealed override bool TryConvert(ConvertBinder binder, 
          out object result)
        {   
            object valueOC;
            // A conversion succeeds only when GetValue returns non-null, so a stored null counts
            // as a failed conversion.
            valueOC = this.GetValue(binder.Type);
            result = valueOC;
            int num;
            if (valueOC == null)
                num = 0;
            else
                num = 1;
            return num!= 0;
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                this.DisposeManaged();
            }
            else
            {
                this.ReleaseNative();
            }
        }

        public void Dispose()
        {
            // Releases the native object and then suppresses finalization.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

    };
}
