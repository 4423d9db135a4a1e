// Stand-in for the parts of the C and C++ runtime DLLs (msvcr80, msvcp80, msvcm80) that Module1 calls:
// memory, math, time, pointer encoding, locks, strings and the module-load errors, done with .NET's own means.
internal partial class Module1
{
	// Nonzero, so that an encoded null is never null.
	internal static readonly nint pointerCookie = new System.Random().Next(1, int.MaxValue);

	internal static readonly System.Collections.Concurrent.ConcurrentDictionary<int, object> lockitLocks = new System.Collections.Concurrent.ConcurrentDictionary<int, object>();

	public static partial void ThrowModuleLoadException(string p0, System.Exception p1)
	{
		throw new System.Exception(p0, p1);
	}

	public static partial void ThrowNestedModuleLoadException(System.Exception p0, System.Exception p1)
	{
		throw new System.AggregateException("The C++ module failed to load, and so did the cleanup after it.", p0, p1);
	}

	public static partial void RegisterModuleUninitializer(System.EventHandler p0)
	{
		System.AppDomain.CurrentDomain.DomainUnload += p0;
		System.AppDomain.CurrentDomain.ProcessExit += p0;
	}

	public static partial void _cexit()
	{
		System.Console.Out.Flush();
		System.Console.Error.Flush();
	}

	public static partial void abort()
	{
		System.Environment.Exit(3);
	}

	public unsafe static partial long _time64(long* p0)
	{
		long result = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		if (p0 != null)
		{
			*p0 = result;
		}
		return result;
	}

	public static partial double exp(double p0)
	{
		return System.Math.Exp(p0);
	}

	public static partial double fabs(double p0)
	{
		return System.Math.Abs(p0);
	}

	public unsafe static partial std.CharString* StringConstruct(std.CharString* p0, sbyte* p1)
	{
		int length = 0;
		while (p1[length] != 0)
		{
			length++;
		}
		sbyte* characters = (sbyte*)Module1.@new((uint)length + 1u);
		System.Buffer.MemoryCopy(p1, characters, length + 1, length + 1);
		*(sbyte**)p0 = characters;
		return p0;
	}

	public unsafe static partial sbyte* StringCharacters(std.CharString* p0)
	{
		return *(sbyte**)p0;
	}

	public unsafe static partial void* _encode_pointer(void* p0)
	{
		return (void*)((nint)p0 ^ Module1.pointerCookie);
	}

	public unsafe static partial void* _decode_pointer(void* p0)
	{
		return (void*)((nint)p0 ^ Module1.pointerCookie);
	}

	public unsafe static partial void* _encoded_null()
	{
		return Module1._encode_pointer(null);
	}

	public unsafe static partial void* @new(uint p0)
	{
		return System.Runtime.InteropServices.Marshal.AllocHGlobal((int)p0).ToPointer();
	}

	public unsafe static partial void delete(void* p0)
	{
		if (p0 != null)
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)p0);
		}
	}

	public static partial void LockitEnter(int p0)
	{
		System.Threading.Monitor.Enter(Module1.lockitLocks.GetOrAdd(p0, kind => new object()));
	}

	public static partial void LockitLeave(int p0)
	{
		System.Threading.Monitor.Exit(Module1.lockitLocks.GetOrAdd(p0, kind => new object()));
	}

	public static partial void _invalid_parameter_noinfo()
	{
		throw new System.ArgumentException("An invalid parameter was passed to a runtime function.");
	}
}
