namespace Obmevan.Libs.Proj
{
    using msclr.interop;

    unsafe public partial class ProjContext
    {
        /// <summary>
        /// Points PROJ's resource search at the given folder.
        /// </summary>
        private void SetSearchPath(string searchPath)
        {
            using (var context = new marshal_context())
            {
                sbyte* nativePath = context.marshal_as(searchPath);
                Module1.proj_context_set_search_paths(this._pj_context, 1, &nativePath);
            }
        }

        /// <summary>
        /// Makes a PROJ object from a definition (a PROJ string, WKT or "EPSG:n"); null when PROJ
        /// does not accept it.
        /// </summary>
        public ProjTransform Create(string definition)
        {
            using (var context = new marshal_context())
            {
                PJconsts* p = Module1.proj_create(this._pj_context, context.marshal_as(definition));
                return p == null ? null : new ProjTransform(p);
            }
        }
    }
}

namespace msclr.interop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    internal partial class marshal_context
    {
        /// <summary>
        /// A zero-terminated UTF-8 copy of the text, owned by this context until it is disposed.
        /// </summary>
        public unsafe sbyte* marshal_as(string text)
        {
            if (text == null) return null;
            var bytes = Encoding.UTF8.GetBytes(text);
            var ptr = (sbyte*)Marshal.AllocHGlobal(bytes.Length + 1);
            Marshal.Copy(bytes, 0, (IntPtr)ptr, bytes.Length);
            ptr[bytes.Length] = 0;
            this._clean_up_list.AddLast(new NativePointer(ptr));
            return ptr;
        }
    }

    unsafe internal partial class NativePointer
    {
        public NativePointer(sbyte* ptr)
        {
            this._ptr = ptr;
        }
    }
}
