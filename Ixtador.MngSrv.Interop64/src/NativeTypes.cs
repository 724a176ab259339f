// The native types that the decompiled code names. Most are opaque: the code only passes pointers
// to them. A layout is given only where the code reads one.
using System.Runtime.InteropServices;

/// <summary>A quantity id as the native code passes it: a 4-byte enum.</summary>
internal enum DataParamType : uint { }
/// <summary>A native object id: one uint.</summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct GID { }
/// <summary>A container id and an object id.</summary>
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GGID { }
/// <summary>The host's 2-D function: its name and points.</summary>
internal unsafe struct FnImpl { internal sbyte* name; internal int count; internal double* x; internal double* y; }
internal struct IApp { }
internal struct GSContainerManager { }
internal struct IGSContainerTransaction { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }
internal struct __std_exception_data { }
internal struct __std_type_info_data { }
internal struct __type_info_node { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
// Slots that hold a GCHandle to a managed object.
internal struct CalculateRoot { }
internal struct UpdateStressesRoot { }
internal struct MatrixRoot { }
internal struct CalculateMatrixRoot { }
internal struct TypeRoot { }
internal struct MethodInfoRoot { }
internal struct ArgumentsRoot { }
internal struct ObjectRoot { }
internal struct StringRoot { }
internal enum __scrt_native_startup_state { uninitialized, initializing, initialized }

namespace a { internal struct map_entry { } internal struct eh { } }
namespace CrtImplementationDetails
{
    internal struct LanguageSupport { }
    internal enum Progress { NotStarted, Started, Finished }
    internal class ModuleLoadException : System.Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    }
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException) { }
    }
    /// <summary>Runs the module's unload handlers when the process exits.</summary>
    internal class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        internal void AddHandler(System.EventHandler handler)
        {
            System.AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }
    internal class ThisModule { }
}
namespace datatable { internal struct IParamEvaluator { } }
namespace f
{
    /// <summary>
    /// Enumerates the children of an object: the object (the view target) first, then the view
    /// kind, the position of the current child (-1 before the first) and the document access.
    /// </summary>
    internal unsafe struct OCViewEnumeratorImpl
    {
        internal oc.NativeContainerObject* target;
        internal int kind;
        internal int position;
        internal ixtador.document.ISafeAccess* access;
    }
    namespace g.__l2 { internal struct em { } }
    namespace h.__l2 { internal struct en { } }
    namespace k.__l2 { internal struct eq { } }
    namespace l.__l2 { internal struct eo { } }
    namespace p.__l2 { internal struct ep { } }
}
namespace gtl
{
    /// <summary>0 when all is well.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct status { }
    internal unsafe struct NativeViewTarget { internal oc.NativeContainerObject* target; }
    internal struct shared_handle { }
    internal struct unique_type { }
    internal struct bk { }
    internal struct dk { }
    internal struct transaction_holder { }
    internal struct handle_ref_counter { }
    internal struct not_copyable { }
}
namespace ixtador
{
    /// <summary>The open project: its document, 2-D functions and result tables.</summary>
    internal unsafe struct AnalysisContext
    {
        internal document.ISafeAccess access;
        internal int functionCount;
        internal FnImpl* functions;
        internal int tableCount;
        internal ResultTable* tables;
    }
    /// <summary>One step of an analysis's result table: the parameter names (the key's first) and the rows.</summary>
    internal unsafe struct ResultTable
    {
        internal sbyte* analysis;
        internal uint table;
        internal uint step;
        internal int columnCount;
        internal sbyte** columns;
        internal int rowCount;
        internal double* values;
    }
    internal struct ScopedAnalysisContext { }
    namespace document
    {
        /// <summary>Access to the document: its root object, and the references held to it.</summary>
        internal unsafe struct ISafeAccess { internal oc.NativeContainerObject* root; internal int references; }
        internal struct ScopedSafeAccess { }
    }
    namespace label { internal struct LookupInfo { } }
    namespace version { internal struct Number { } }
    namespace mngsrv.impl
    {
        /// <summary>Rows (int), columns (int), a pointer to the elements, then the elements.</summary>
        internal struct MatrixData { }
        namespace q.__l2 { internal struct ej { } }
    }
    namespace external
    {
        internal struct Argument { }
        internal struct Method { }
        internal struct Type { }
        internal struct MethodArguments { }
        internal struct Object { }
        internal struct Signature { }
        internal struct ScopedManagedFPUExceptionDisable { }
        internal enum TypeID { None, Void, Double, UnsignedInt, Int, String, Matrix, Stresses }
        namespace impl
        {
            internal struct CalculateMatrixImpl { }
            internal struct DelegateFunctorImpl { }
            internal struct UpdateStressesImpl { }
            internal struct TypeImpl { }
            internal struct ObjectImpl { }
            internal struct IMethodArgumentsImpl { }
            internal struct IMethodImpl { }
            internal struct IObjectImpl { }
        }
    }
}
namespace lic.kind { internal struct Type { } }
namespace oc
{
    /// <summary>A document object: its name and value text (UTF-8), and its children.</summary>
    internal unsafe struct NativeContainerObject
    {
        internal sbyte* name;
        internal sbyte* value;
        internal NativeContainerObject** children;
        internal int childCount;
    }
}
namespace oc.view.impl { internal struct OCFwrdViewIterator { } }
namespace solve { /// <summary>x, y, z, xyShear and voidRatio: five doubles.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct Stresses { } }
namespace str.invariant.ab.__l2 { internal struct IsNotWSpacePred { } }
namespace sys.thread.affinity { internal struct ScopedDeclareThreadSafe { } }
namespace tablecontext
{
    /// <summary>The table (result type) id, then the instance id.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ScopedAccess { }
}
namespace std
{
    /// <summary>A wide string: buffer or pointer at 0, size at 16, capacity at 20.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct wstring { }
    internal struct narrow_string { }
    internal struct wstring_const_iterator { }
    internal struct wstring_iterator { }
    internal struct status_vector { }
    internal struct status_buffer { }
    internal struct ax { }
    internal struct bi { }
    internal struct status_allocator { }
    internal struct wchar_allocator { }
    internal struct param_allocator { }
    internal struct gid_allocator { }
    internal struct tree_node_allocator { }
    internal struct kind_allocator { }
    internal struct functor_holder { }
    internal struct write_session_guard_holder { }
    internal struct iterate_functor_holder { }
    internal struct build_iterator_v2_holder { }
    internal struct cleanup_holder { }
    internal struct clear_iterator_holder { }
    internal struct build_iterator_holder { }
    internal struct br { internal struct _Bxty { } }
    internal struct ck { internal struct _Bxty { } }
    internal struct cj { }
    internal struct cr { }
    internal struct equal_to { }
    internal struct da { }
    internal struct double_vector { }
    internal struct gid_vector { }
    internal struct di { }
    internal struct tree { }
    internal struct kind_vector { }
    internal struct dm { }
    internal struct dn { }
    internal struct dr { }
    internal struct tree_node { }
    internal struct dt { }
    internal struct dx { }
    internal struct tree_iterator { }
    internal struct kind_iterator { }
    internal struct ef { }
    internal struct uint_vector { }
    internal struct NativeHandleTarget { }
}
