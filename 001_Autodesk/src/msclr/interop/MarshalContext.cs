/*
 * Marshals managed strings to native UTF-16 pointers whose lifetime is tied to a context object.
 * marshal_as creates a StringMarshaler that allocates the copy and writes its address into the
 * caller's pointer. The marshaler is kept in a clean-up list, and disposing the context disposes
 * every IDisposable node in it, freeing each copy. NativeBuffer wraps a native pointer released
 * through NativeModule.Free.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;

		public context_node_base()
		{
		}
	}

	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		/// <summary>
		/// A null-terminated UTF-16 copy of the text, owned by this context until it is disposed.
		/// </summary>
		public unsafe char* marshal_as(string _from_object)
		{
			char* result;
			// The marshaler writes the address through &result before AddLast runs, and the list
			// keeps the marshaler reachable; the returned pointer must not be used after the
			// context is disposed.
			_clean_up_list.AddLast(new StringMarshaler(&result, _from_object));
			return result;
		}

		private void DisposeNodes()
		{
			foreach (object node in _clean_up_list)
			{
				IDisposable disposable = node as IDisposable;
				if (disposable != null)
					disposable.Dispose();
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				DisposeNodes();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class NativeBuffer : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void ReleaseBuffer()
		{
			NativeModule.Free(_ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
				NativeModule.Free(_ptr);
			else
				ReleaseBuffer();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class StringMarshaler : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public unsafe StringMarshaler(char** _to_object, string _from_object)
		{
			// Allocates unmanaged memory holding a null-terminated UTF-16 copy; a null string
			// gives IntPtr.Zero, which ReleaseString then skips.
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip.ToPointer();
		}

		private void ReleaseString()
		{
			if (_ip != IntPtr.Zero)
				Marshal.FreeHGlobal(_ip);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			ReleaseString();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
