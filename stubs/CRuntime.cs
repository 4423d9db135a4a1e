// Stand-in for the parts of the C and C++ runtime DLLs (msvcr80, msvcp80, msvcm80) that Module1 calls:
// memory, math, time, pointer encoding, locks, strings and the module-load errors, done with .NET's own means.
internal partial class Module1
{
	// Nonzero, so that an encoded null is never null.
	internal static readonly nint pointerCookie = new System.Random().Next(1, int.MaxValue);

	internal static readonly System.Collections.Concurrent.ConcurrentDictionary<int, object> lockitLocks = new System.Collections.Concurrent.ConcurrentDictionary<int, object>();

	public static partial void ThrowModuleLoadException(string message, System.Exception innerException)
	{
		throw new System.Exception(message, innerException);
	}

	public static partial void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
	{
		throw new System.AggregateException("The C++ module failed to load, and so did the cleanup after it.", innerException, nestedException);
	}

	public static partial void RegisterModuleUninitializer(System.EventHandler handler)
	{
		System.AppDomain.CurrentDomain.DomainUnload += handler;
		System.AppDomain.CurrentDomain.ProcessExit += handler;
	}

	/// <summary>
	/// Only flushes the console writers; the C runtime's _cexit also runs the functions registered
	/// with atexit.
	/// </summary>
	public static partial void _cexit()
	{
		System.Console.Out.Flush();
		System.Console.Error.Flush();
	}

	/// <summary>
	/// The C abort ends the process without running exit handlers, but Environment.Exit raises
	/// ProcessExit, so handlers added by RegisterModuleUninitializer still run here.
	/// </summary>
	public static partial void abort()
	{
		System.Environment.Exit(3);
	}

	public unsafe static partial long _time64(long* time)
	{
		long result = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		if (time != null)
		{
			*time = result;
		}
		return result;
	}

	public static partial double exp(double x)
	{
		return System.Math.Exp(x);
	}

	public static partial double fabs(double x)
	{
		return System.Math.Abs(x);
	}

	public unsafe static partial std.CharString* StringConstruct(std.CharString* target, sbyte* text)
	{
		int length = 0;
		while (text[length] != 0)
		{
			length++;
		}
		sbyte* characters = (sbyte*)Module1.@new((uint)length + 1u);
		System.Buffer.MemoryCopy(text, characters, length + 1, length + 1);
		*(sbyte**)target = characters;
		return target;
	}

	public unsafe static partial sbyte* StringCharacters(std.CharString* text)
	{
		return *(sbyte**)text;
	}

	public unsafe static partial void* _encode_pointer(void* pointer)
	{
		return (void*)((nint)pointer ^ Module1.pointerCookie);
	}

	public unsafe static partial void* _decode_pointer(void* pointer)
	{
		return (void*)((nint)pointer ^ Module1.pointerCookie);
	}

	public unsafe static partial void* _encoded_null()
	{
		return Module1._encode_pointer(null);
	}

	public unsafe static partial void* @new(uint size)
	{
		return System.Runtime.InteropServices.Marshal.AllocHGlobal((int)size).ToPointer();
	}

	public unsafe static partial void delete(void* pointer)
	{
		if (pointer != null)
		{
			System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)pointer);
		}
	}

	public static partial void LockitEnter(int lockKind)
	{
		System.Threading.Monitor.Enter(Module1.lockitLocks.GetOrAdd(lockKind, kind => new object()));
	}

	public static partial void LockitLeave(int lockKind)
	{
		System.Threading.Monitor.Exit(Module1.lockitLocks.GetOrAdd(lockKind, kind => new object()));
	}

	public static partial void _invalid_parameter_noinfo()
	{
		throw new System.ArgumentException("An invalid parameter was passed to a runtime function.");
	}
}
