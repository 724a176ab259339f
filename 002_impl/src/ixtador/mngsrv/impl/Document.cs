namespace ixtador.mngsrv.impl
{
    public sealed partial class Document
    {
        public static Ixtador.IOC GetOC(string name) { throw new System.NotSupportedException("[document]"); }
        public static Ixtador.IFn2D GetFunction2D(string name) { throw new System.NotSupportedException("[document]"); }
    }

    public sealed partial class Fn
    {
        public double Calculate(double x) { throw new System.NotSupportedException("[document]"); }
        void anh() { throw new System.NotSupportedException("[document]"); }
    }

    public sealed partial class OC
    {
        nint mem_;
        nint memSafeAccess_;
        public string Name { get { throw new System.NotSupportedException("[document]"); } }
        public object GetValue(System.Type resultType) { throw new System.NotSupportedException("[document]"); }
        public void SetValue(object value) { throw new System.NotSupportedException("[document]"); }
        public Ixtador.IOC this[string subTag] { get { throw new System.NotSupportedException("[document]"); } }
        void anj() { throw new System.NotSupportedException("[document]"); }
    }
}

namespace Ixtador
{
    public sealed partial class OCViewEnumerator
    {
        internal unsafe OCViewEnumerator(oc.NativeContainerObject* obj, int kind, int safeAccess) { throw new System.NotSupportedException("[document]"); }
        public Ixtador.IOC Current { get { throw new System.NotSupportedException("[document]"); } }
        string System.Collections.Generic.IEnumerator<string>.Current { get { throw new System.NotSupportedException("[document]"); } }
    }

    public partial class OCViewCollection
    {
        internal unsafe OCViewCollection(oc.NativeContainerObject* obj, int kind, ixtador.document.ISafeAccess* safeAccess) { throw new System.NotSupportedException("[document]"); }
    }
}
