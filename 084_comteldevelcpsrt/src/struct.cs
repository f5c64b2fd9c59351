/*
 * Moves values between managed objects and unmanaged memory. ReflectionHelper marshals a struct
 * into a byte array and reads fields or properties by name, including non-public ones.
 * GetModulePointer uses that to pull a native pointer out of a module's internal handle fields.
 * StructBuffer<T> holds a block sized by Marshal.SizeOf(T), either allocated itself or supplied by
 * the caller, and converts it to a T or to a byte copy.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	public class ReflectionHelper
	{
		public static byte[] StructToBytes(object value)
		{
			int size = Marshal.SizeOf(value);
			byte[] array = new byte[size];
			// Marshal exposes the struct's unmanaged layout only through memory, so the value
			// passes through a temporary block that is freed before returning.
			IntPtr intPtr = Marshal.AllocHGlobal(size);
			Marshal.StructureToPtr(value, intPtr, fDeleteOld: false);
			Marshal.Copy(intPtr, array, 0, size);
			Marshal.FreeHGlobal(intPtr);
			return array;
		}

		public static object GetPropertyValue(object target, string name)
		{
			PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			// A missing property gives null rather than an exception.
			if (property == null)
			{
				return property;
			}
			return property.GetValue(target);
		}

		public static Module GetCurrentModule()
		{
			return MethodBase.GetCurrentMethod().Module;
		}

		public static IntPtr GetModulePointer(Module module)
		{
			// The boxed ModuleHandle is searched for its non-public m_ptr field. A raw IntPtr
			// there is returned directly; a RuntimeModule has its m_pData read instead. Any other
			// value gives IntPtr.Zero.
			object value = GetFieldValue((object)module.ModuleHandle, "m_ptr");
			if (value == null)
			{
				throw new Exception("Could not find m_ptr field of module " + module.ToString());
			}
			if (value is IntPtr)
			{
				return (IntPtr)value;
			}
			if (value.GetType().ToString() == "System.Reflection.RuntimeModule")
			{
				return (IntPtr)GetFieldValue(value, "m_pData");
			}
			return IntPtr.Zero;
		}

		public static object GetFieldValue(object target, string name)
		{
			FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (field == null)
			{
				return field;
			}
			return field.GetValue(target);
		}
	}
	public partial class StructBuffer<T>
	{
		private IntPtr pointer;

		/// <summary>
		/// True for blocks that Allocate obtains, false for pointers given to the IntPtr
		/// constructor.
		/// </summary>
		private bool ownsMemory;

		public IntPtr GetPointer()
		{
			return pointer;
		}

		private void SetPointer(IntPtr value)
		{
			pointer = value;
		}

		public StructBuffer(IntPtr value)
		{
			ownsMemory = false;
			SetPointer(value);
		}

		public byte[] ToByteArray()
		{
			byte[] array = new byte[GetSize()];
			Marshal.Copy(GetPointer(), array, 0, GetSize());
			return array;
		}

		private void Allocate()
		{
			Free();
			ownsMemory = true;
			SetPointer(Marshal.AllocHGlobal(GetSize()));
		}

		public StructBuffer(T value)
		{
			// If marshaling fails, the new block goes to Free before the exception propagates.
			Allocate();
			try
			{
				Marshal.StructureToPtr(value, GetPointer(), fDeleteOld: false);
			}
			catch
			{
				Free();
				throw;
			}
		}

		public StructBuffer(byte[] data)
		{
			// The array must match Marshal.SizeOf(T) exactly.
			if (data.Length != GetSize())
			{
				throw new Exception("Invalid data");
			}
			Allocate();
			Marshal.Copy(data, 0, GetPointer(), GetSize());
		}

		public StructBuffer()
		{
			Allocate();
		}

		public int GetSize()
		{
			// Recomputed on every call rather than cached.
			return Marshal.SizeOf(typeof(T));
		}

		~StructBuffer()
		{
			Free();
		}

		public T ToStruct()
		{
			// Copies the memory into a new T, so later changes to the block are not reflected in
			// it.
			return (T)Marshal.PtrToStructure(GetPointer(), typeof(T));
		}
	}
}
