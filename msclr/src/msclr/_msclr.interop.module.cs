/*
 * Provides disposable helpers that tie unmanaged memory to managed lifetimes. marshal_context
 * keeps a list of objects and disposes every IDisposable in it when the context is disposed.
 * UnicodeStringMarshaler copies a string into unmanaged memory, hands its address to the caller
 * and frees it on disposal. UnmanagedPointerHolder passes its pointer to
 * NativeModule.delete_memory, and context_node_base carries only a shared static flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using System.Collections.Generic;
using System.ComponentModel.Design;
namespace msclr
{
	namespace interop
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
			/// <summary>
			/// release_clean_up_list disposes these in list order and skips entries that are not
			/// IDisposable.
			/// </summary>
			internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

			public marshal_context()
			{
			}

			private void release_clean_up_list()
			{
				foreach (object obj in _clean_up_list)
				{
					IDisposable disposable = obj as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
			}

			protected virtual void Dispose(bool disposing)
			{
				// The list is released only on an explicit Dispose; a false argument does nothing.
				if (disposing)
				{
					release_clean_up_list();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}



		internal class UnmanagedPointerHolder : context_node_base, IDisposable
		{
			private unsafe sbyte* _ptr;

			private unsafe void release_pointer()
			{
				NativeModule.delete_memory((void*)_ptr);
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual unsafe void Dispose(bool disposing)
			{
				if (disposing)
				{
					NativeModule.delete_memory((void*)_ptr);
				}
				else
				{
					release_pointer();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}



		internal class UnicodeStringMarshaler : context_node_base, IDisposable
		{
			private IntPtr _ip;

			/// <summary>
			/// The copy is UTF-16 and null-terminated, and the pointer written through _to_object
			/// stays valid only until this object is disposed. A null string yields a zero pointer.
			/// </summary>
			public unsafe UnicodeStringMarshaler(char** _to_object, string _from_object)
			{
				_ip = Marshal.StringToHGlobalUni(_from_object);
				*_to_object = (char*)_ip.ToPointer();
			}

			private void release_string()
			{
				// Checking and then resetting _ip makes any repeated release a no-op.
				if (_ip != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(_ip);
					_ip = IntPtr.Zero;
				}
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					release_string();
				}
				else
				{
					release_string();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}
	}
}
