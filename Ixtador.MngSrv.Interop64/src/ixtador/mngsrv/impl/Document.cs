/*
 * Managed wrappers over native document objects and the host's 2-D functions. Document's static
 * lookups reach the open analysis through Module1 and wrap what they find in an OC or Fn together
 * with the document access. Each wrapper keeps its native pointers as nint fields, and Module1
 * turns them back into typed pointers on every call. Reads and writes go through Module1 with a
 * gtl.status that is constructed before the call and checked after it. Children are walked through
 * OCViewEnumerator and OCViewCollection, and ReleaseNative releases the access and zeroes both
 * fields.
 */
namespace ixtador.mngsrv.impl
{
    using System;

    public sealed partial class Document
    {
        /// <summary>
        /// The object that a tag names among the document's top-level objects; null for an
        /// unknown tag.
        /// </summary>
        public static unsafe Ixtador.IOC GetOC(string name)
        {
            // The root wrapper only serves the indexer's search of top-level children and is
            // disposed by the using. The child returned is a separate OC that is not disposed
            // here.
            ixtador.document.ISafeAccess* pSafeAccess = Module1.GetContextSafeAccess(Module1.GetOpenAnalysis());
            using (OC document = new OC(pSafeAccess->root, pSafeAccess))
                return document[name];
        }

        /// <summary>
        /// The project's 2-D function of that name; null for an unknown name.
        /// </summary>
        public static unsafe Ixtador.IFn2D GetFunction2D(string name)
        {
            ixtador.AnalysisContext* pContext = Module1.GetOpenAnalysis();
            for (int i = 0; i < pContext->functionCount; ++i)
            {
                // Each native name is converted to a managed string before comparing. The first
                // match wins, so with duplicate names the lower index is returned.
                if (Module1.as_String(pContext->functions[i].name) == name)
                    return new Fn(&pContext->functions[i], Module1.GetContextSafeAccess(pContext));
            }
            return null;
        }
    }

    public sealed partial class Fn
    {
        /// <summary>
        /// The host evaluates the function at x.
        /// </summary>
        public unsafe double Calculate(double x)
        {
            // A function that fails IsFunctionValid is reported as ObjectDisposedException.
            FnImpl* pFn = Module1.GetFnImplPointer(ref mem_);
            if (!Module1.IsFunctionValid(pFn))
                throw new ObjectDisposedException("Fn");
            global::gtl.status status;
            double y;
            // y is written only through its pointer. The status is checked before y is used, and
            // any failed status is reported as a function with no points.
            Module1.InvokeFunction(pFn, Module1.ConstructStatus(&status), x, &y);
            if (!Module1.IsStatusOk(&status))
                throw new InvalidOperationException("The function has no points");
            return y;
        }

        /// <summary>
        /// Releases the document access and forgets the function.
        /// </summary>
        unsafe void ReleaseNative()
        {
            ixtador.document.ISafeAccess* pSafeAccess = Module1.GetDocumentAccessPointer(ref memSafeAccess_);
            // The access is released before the fields are zeroed, so later calls see zero
            // pointers.
            Module1.ReleaseSafeAccess(&pSafeAccess);
            memSafeAccess_ = 0;
            mem_ = 0;
        }
    }

    public sealed partial class OC
    {
        /// <summary>
        /// mem_ holds the NativeContainerObject pointer and memSafeAccess_ the ISafeAccess pointer.
        /// GetIocPointer and GetSafeAccessPointer convert them back on each use.
        /// </summary>
        nint mem_;
        nint memSafeAccess_;

        internal unsafe OC(oc.NativeContainerObject* pIOC,
          ixtador.document.ISafeAccess* pSafeAccess)
        {
            mem_ = new IntPtr(pIOC);
            memSafeAccess_ = new IntPtr(pSafeAccess);
            // Each OC configures the access it is given, and its ReleaseNative releases that same
            // access, so the two calls pair up one for one.
            Module1.ConfigureSafeAccess(pSafeAccess);
        }

        public unsafe string Name
        {
            get
            {
                global::std.wstring name;
                // The native getter fills this wstring, and TakeString turns it into the managed
                // result.
                Module1.ConstructString(&name);
                Module1.GetObjectName(&name, Module1.GetIocPointer(ref mem_), Module1.GetSafeAccessPointer(ref memSafeAccess_));
                return Module1.TakeString(&name);
            }
        }

        /// <summary>
        /// The value as a double, int, long, bool, string, GID or GGID. A value that is not of
        /// that type throws InvalidCastException.
        /// </summary>
        public unsafe object GetValue(Type resultType)
        {
            oc.NativeContainerObject* pIOC = Module1.GetIocPointer(ref mem_);
            global::gtl.status status;
            object value;
            // One status serves whichever getter runs. An unsupported type throws before any
            // native read, and the status is checked only after the branch.
            Module1.ConstructStatus(&status);
            if (resultType == typeof(double)) { double v; Module1.GetDoubleValue(&status, pIOC, &v); value = v; }
            else if (resultType == typeof(int)) { int v; Module1.GetIntValue(&status, pIOC, &v); value = v; }
            else if (resultType == typeof(long)) { long v; Module1.GetLongValue(&status, pIOC, &v); value = v; }
            else if (resultType == typeof(bool)) { bool v; Module1.GetBoolValue(&status, pIOC, &v); value = v; }
            else if (resultType == typeof(string))
            {
                global::std.wstring v;
                Module1.GetStringValue(&status, pIOC, Module1.ConstructString(&v));
                value = Module1.TakeString(&v);
            }
            else if (resultType == typeof(Ixtador.GID)) { global::GID v; Module1.GetGid(&status, pIOC, &v); value = Module1.as_Object(&v); }
            else if (resultType == typeof(Ixtador.GGID)) { global::GGID v; Module1.GetGgid(&status, pIOC, &v); value = Module1.as_Object(&v); }
            else
                throw new InvalidCastException("A document value cannot be read as " + resultType);
            // The message reads Name, which makes one more native call on the same object.
            if (!Module1.IsStatusOk(&status))
                throw new InvalidCastException("The value of " + Name + " is not a " + resultType);
            return value;
        }

        /// <summary>
        /// Sets a double, int, bool, string, GID or GGID value.
        /// </summary>
        public unsafe void SetValue(object value)
        {
            oc.NativeContainerObject* pIOC = Module1.GetIocPointer(ref mem_);
            global::gtl.status status;
            Module1.ConstructStatus(&status);
            // Only the listed runtime types match. For example, (long)5 has no branch here and
            // ends in ArgumentException, even though GetValue can read a long.
            if (value is double) { double v = (double)Module1.UnboxDouble(ref value); Module1.SetDoubleValue(&status, pIOC, &v); }
            else if (value is int) { int v = (int)Module1.UnboxInt(ref value); Module1.SetIntValue(&status, pIOC, &v); }
            else if (value is bool) { bool v = (bool)Module1.UnboxValue(ref value); Module1.SetBoolValue(&status, pIOC, &v); }
            else if (value is string)
            {
                global::std.wstring v;
                // The managed string is copied into a local wstring. After SetStringValue the
                // wstring is destroyed here, since this method built it.
                Module1.ToNativeString(Module1.ConstructString(&v), Module1.UnboxString(ref value));
                Module1.SetStringValue(&status, pIOC, &v);
                Module1.DestroyNotNull((global::std.cr*)&v);
            }
            else if (value is Ixtador.GID)
            {
                global::GID v;
                Module1.SetGid(&status, pIOC, Module1.ToNativeGid(&v, (Ixtador.GID)Module1.UnboxGid(ref value)));
            }
            else if (value is Ixtador.GGID)
            {
                Ixtador.GGID ggid = (Ixtador.GGID)Module1.UnboxGgid(ref value);
                global::GID container, obj;
                global::GGID v;
                // The container id and the object id are each converted to a native GID first, and
                // then both are combined into the GGID.
                Module1.ConstructGgid(&v, Module1.ToNativeGid(&container, ggid.ContainerID), Module1.ToNativeGid(&obj, ggid.ObjectID));
                Module1.SetGgid(&status, pIOC, &v);
            }
            else
                throw new ArgumentException("A document value cannot be set from " + (value == null ? "null" : value.GetType().ToString()), "value");
        }

        /// <summary>
        /// The child of that name; null when there is none.
        /// </summary>
        public Ixtador.IOC this[string subTag]
        {
            get
            {
                // This is a linear scan in child order. Each child that does not match is disposed
                // at once, and the first match is returned undisposed. The collection is disposed
                // on every path.
                using (Ixtador.OCViewCollection children = (Ixtador.OCViewCollection)Children)
                {
                    foreach (Ixtador.IOC child in children)
                    {
                        if (child.Name == subTag)
                            return child;
                        child.Dispose();
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Releases the document access and forgets the object.
        /// </summary>
        unsafe void ReleaseNative()
        {
            ixtador.document.ISafeAccess* pSafeAccess = Module1.GetSafeAccessPointer(ref memSafeAccess_);
            Module1.ReleaseSafeAccess(&pSafeAccess);
            memSafeAccess_ = 0;
            mem_ = 0;
        }
    }
}

namespace Ixtador
{
    using ixtador.mngsrv.impl;

    public sealed partial class OCViewEnumerator
    {
        internal unsafe OCViewEnumerator(oc.NativeContainerObject* pIOC, int kind, ixtador.document.ISafeAccess* pSafeAccess)
        {
            // 24 bytes is the size of OCViewEnumeratorImpl on 64-bit: an 8-byte target pointer,
            // two 4-byte ints and an 8-byte access pointer. ConstructViewEnumerator then fills it
            // from the object, the view kind and the access.
            f.OCViewEnumeratorImpl* pEnumeratorImpl = (f.OCViewEnumeratorImpl*)global::Module1.@new(24U);
            global::Module1.ConstructViewEnumerator(pEnumeratorImpl, &pIOC, kind, pSafeAccess);
            memImpl_ = new System.IntPtr(pEnumeratorImpl);
        }

        /// <summary>
        /// The current child.
        /// </summary>
        public unsafe Ixtador.IOC Current
        {
            get
            {
                f.OCViewEnumeratorImpl* pEnumeratorImpl = global::Module1.GetViewEnumeratorPointer(ref memImpl_);
                // Every read builds a new OC over the current child with the enumerator's access
                // pointer. That OC configures the access again and releases it when it is
                // disposed.
                return new OC(global::Module1.GetViewEnumeratorObject(pEnumeratorImpl), pEnumeratorImpl->access);
            }
        }

        /// <summary>
        /// The current child's name.
        /// </summary>
        unsafe string System.Collections.Generic.IEnumerator<string>.Current
        {
            get
            {
                global::std.wstring name;
                global::Module1.ConstructString(&name);
                // This string view yields only the child's name and creates no OC, so no access is
                // configured.
                global::Module1.GetViewEnumeratorName(global::Module1.GetViewEnumeratorPointer(ref memImpl_), &name);
                return global::Module1.TakeString(&name);
            }
        }
    }

    public partial class OCViewCollection
    {
        internal unsafe OCViewCollection(oc.NativeContainerObject* pIOC, int kind, ixtador.document.ISafeAccess* pSafeAccess)
        {
            // The allocation and construction are the same as in OCViewEnumerator's constructor.
            // memImpl_ keeps the 24-byte native enumerator as an nint.
            f.OCViewEnumeratorImpl* pConstIterImpl = (f.OCViewEnumeratorImpl*)global::Module1.@new(24U);
            global::Module1.ConstructViewEnumerator(pConstIterImpl, &pIOC, kind, pSafeAccess);
            memImpl_ = new System.IntPtr(pConstIterImpl);
        }
    }
}
