internal partial class Module1
{
	/// <summary>
	/// Set to 1 by the Interlocked.Exchange in OnAppDomainUnload, so only the first call that gets
	/// past the exitRegistered check runs the exit callback. ClearShutdownEntered puts it back to 0
	/// so that a later unload can run it again.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int shutdownEntered;

	/// <summary>
	/// This is one of four Native.Progress.State fields, with progressCurrent, progressPending and
	/// progressSaved. Each has its own Reset method in this class that writes NotReady and touches
	/// nothing else.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Native.Progress.State progressFinal;

	/// <summary>
	/// ClearReadyFlag writes false here. No other code in this class reads or writes it.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool readyFlag;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Native.Progress.State progressCurrent;

	/// <summary>
	/// OnAppDomainUnload does nothing while this is 0, so the unload path runs only after some
	/// caller makes it nonzero. ClearExitRegistered sets it back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int exitRegistered;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Native.Progress.State progressPending;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static Native.Progress.State progressSaved;

	/// <summary>
	/// Capacity of the app-domain exit list, counted in slots. _initatexit_app_domain sets it to 32
	/// for a 128-byte block, which gives 4 bytes per slot.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	// The exit lists are held as void*: Mono 6.8 cannot compile a method that names a pointer to a
	// function pointer.
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* __onexitbegin_app_domain;

	/// <summary>
	/// Right after _initatexit_app_domain this equals __onexitbegin_app_domain, which marks the
	/// list as holding no entries yet.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* __onexitend_app_domain;

	/// <summary>
	/// Pointer-sized handle to the per-thread data object, where null means none is stored.
	/// SetThreadDataObject and EnsureThreadData null it before calling StoreThreadDataObject.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* threadDataHandle;

	/// <summary>
	/// Nesting count kept by EnsureThreadData and the two release methods. FreeThreadDataHandle
	/// runs only when a release brings the count back to 0.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int lockDepth;

	/// <summary>
	/// Implemented in native code (MethodImplOptions.Unmanaged) rather than imported through
	/// DllImport. PreserveSig keeps the native signature exactly as declared.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* _getFiberPtrId();

	/// <summary>
	/// Imported from msvcr80 with the cdecl convention, where the caller pops the arguments. It
	/// takes only an int code.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void _amsg_exit(int p0);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void __security_init_cookie();

	/// <summary>
	/// Win32 Sleep with the stdcall convention. The argument is in milliseconds.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void Sleep(uint p0);

	/// <summary>
	/// Two-argument form that InitializeNativeModule calls with the message held in the support
	/// handle and the caught exception. The one-argument import below binds a different native
	/// signature.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void ThrowModuleLoadException(string message, System.Exception innerException);

	[System.Runtime.InteropServices.DllImport("msvcm80.dll", EntryPoint = "ThrowModuleLoadException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void ThrowModuleLoadException(string p0);

	/// <summary>
	/// No arguments and no return value. The imports that follow share the same
	/// SuppressUnmanagedCodeSecurity attribute, which skips the stack walk for unmanaged code
	/// permission on each call.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcm80.dll", EntryPoint = "InvokeNativeHandler", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void InvokeNativeHandler();

	/// <summary>
	/// HandleUnloadException calls this when cleanup after a failed load throws again. It passes
	/// the original load failure first and the cleanup exception second.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException);

	/// <summary>
	/// FailOnUnloadRegistration passes OnAppDomainUnload here, so that handler is what later runs
	/// the app-domain exit callback.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void RegisterModuleUninitializer(System.EventHandler handler);

	/// <summary>
	/// OnExitCleanup calls this only while nativeExitPending is set.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void _cexit();

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void terminate();

	/// <summary>
	/// With ThisCall, the first pointer argument is passed as the native this pointer. The same
	/// holds for every msvcp80 import declared with ThisCall here.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "InitFacet", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.locale.facet* InitFacet(std.locale.facet* p0);

	/// <summary>
	/// p0 is the string object being constructed and p1 the source string. The one-argument import
	/// further down binds the same EntryPoint name with only the target pointer.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StringConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.CharString* StringConstruct(std.CharString* p0, std.CharString* p1);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StringDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void StringDestroy(std.CharString* p0);

	/// <summary>
	/// GetLogicErrorWhat and GetRuntimeErrorWhat use this to read the character data of the string
	/// stored inside an error object.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial sbyte* StringCharacters(std.CharString* text);

	/// <summary>
	/// The @ prefix is needed because new is a C# keyword. RegisterFacet asks it for 8 bytes, the
	/// size of one facet node.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial void* @new(uint size);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial void delete(void* pointer);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "DeleteArray", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DeleteArray(void* p0);

	/// <summary>
	/// _Fac_tidy_m passes lock kind 0. Each LockitEnter must be matched by LockitLeave with the
	/// same kind.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void LockitEnter(int lockKind);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void LockitLeave(int lockKind);

	/// <summary>
	/// Three ExceptionConstruct imports bind the same EntryPoint name: one copies another
	/// exception, one takes no extra argument, and one takes a pointer to a character pointer.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* ExceptionConstruct(std.exception* p0, std.exception* p1);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "ExceptionDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ExceptionDestroy(std.exception* p0);

	/// <summary>
	/// _AtModuleExit_m calls this when registering an exit function reports failure.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void abort();

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain store the exit-list base pointer in this encoded
	/// form. _decode_pointer is the matching reverse call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial void* _encode_pointer(void* pointer);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial void* _decode_pointer(void* pointer);

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial void* _encoded_null();

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	/// <summary>
	/// MarshalAs U1 makes the marshaler read the native result as a single byte, where 0 is false
	/// and any other value is true.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamIsGood", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe extern static bool StreamIsGood(std.ios_base* p0);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamRelease", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void StreamRelease(std.FileOutputStream* p0);

	/// <summary>
	/// Same entry point as the two-argument import above, called with only the target pointer.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StringConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.CharString* StringConstruct(std.CharString* p0);

	/// <summary>
	/// Builds the target string from a pointer to native character data.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial std.CharString* StringConstruct(std.CharString* target, sbyte* text);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StringAssign", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.CharString* StringAssign(std.CharString* p0, sbyte* p1);

	/// <summary>
	/// Returns the stream pointer it was given, so a series of writes can be chained.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamWriteInt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.FileOutputStream* StreamWriteInt(std.FileOutputStream* p0, int p1);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamCheck", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	public unsafe extern static bool StreamCheck(std.FileOutputStream* p0);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamInit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void StreamInit(std.FileOutputStream* p0, sbyte* p1, int p2, int p3);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamFlush", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void StreamFlush(std.FileOutputStream* p0);

	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "HandleCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static RawHandle64* HandleCopy(RawHandle64* p0, RawHandle64* p1);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "ExceptionWhat", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static sbyte* ExceptionWhat(std.exception* p0);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "rand", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static int rand();

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "srand", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void srand(uint p0);

	/// <summary>
	/// Unlike the other stream imports, which use ThisCall, this one is declared Cdecl, so the
	/// stream pointer is passed as an ordinary argument.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcp80.dll", EntryPoint = "StreamWriteString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.OutputStream* StreamWriteString(std.OutputStream* p0, std.CharString* p1);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "exit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static void exit(int p0);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "sqrt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static double sqrt(double p0);

	/// <summary>
	/// fabsf calls this and narrows the double result back to float.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial double fabs(double x);

	/// <summary>
	/// FloatExp calls this and narrows the double result back to float.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial double exp(double x);

	/// <summary>
	/// GetTime64 forwards its pointer here and returns the result unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe static partial long _time64(long* time);

	/// <summary>
	/// The iterator checks in this class call this when a position or container test fails.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public static partial void _invalid_parameter_noinfo();

	/// <summary>
	/// The __Cxx imports below are the C runtime's helpers for registering, filtering and detecting
	/// rethrow of native C++ exception objects. _CxxThrowException raises an object described by a
	/// _s__ThrowInfo.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void __CxxUnregisterExceptionObject(void* p0, int p1);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public extern static int __CxxQueryExceptionSize();

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __CxxDetectRethrow(void* p0);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __CxxRegisterExceptionObject(void* p0, void* p1);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* ExceptionConstruct(std.exception* p0);

	[System.Runtime.InteropServices.DllImport("msvcr80.dll", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	public unsafe extern static std.exception* ExceptionConstruct(std.exception* p0, sbyte** p1);

	/// <summary>
	/// uint.MaxValue in __native_dllmain_reason means that no reason has been recorded. Any other
	/// value, including 0, counts as present.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasDllMainReason()
	{
		int num;
		if (Module1.__native_dllmain_reason == uint.MaxValue)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// Reason value 1 is checked here as process attach.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsDllProcessAttach()
	{
		return Module1.__native_dllmain_reason == 1u;
	}

	/// <summary>
	/// Reason value 0 is checked here as process detach, so this returns true only when a reason is
	/// recorded and it is 0.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsDllProcessDetach()
	{
		return Module1.__native_dllmain_reason == 0u;
	}

	/// <summary>
	/// __native_vcclrit_reason uses the same uint.MaxValue marker for "no reason recorded".
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasVcclritReason()
	{
		int num;
		if (Module1.__native_vcclrit_reason == uint.MaxValue)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// Returns true in three cases: no dllmain reason is recorded, a vcclrit reason is recorded, or
	/// the dllmain reason is neither 0 nor 1. For example, dllmain 2 with no vcclrit reason gives
	/// true, and dllmain 1 with no vcclrit reason gives false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsOtherDllMainReason()
	{
		int num;
		if (Module1.__native_dllmain_reason == uint.MaxValue)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		if (num == 0)
		{
			return true;
		}
		int num2;
		if (Module1.__native_vcclrit_reason == uint.MaxValue)
		{
			num2 = 0;
		}
		else
		{
			num2 = 1;
		}
		if (num2 != 0)
		{
			return true;
		}
		int num3;
		if (Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u)
		{
			num3 = 1;
		}
		else
		{
			num3 = 0;
		}
		return num3 != 0;
	}

	/// <summary>
	/// The cookie argument is not read. A boxed int.MaxValue goes to GC.KeepAlive, and the method
	/// always returns 0.
	/// </summary>
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// For example, with NeedsProcessInitialization true and processInitialized false, the first
	/// clause alone makes this true. Once processInitialized is set, only the native clause can
	/// still make it true.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsStartupInProgress()
	{
		int num;
		// Startup counts as in progress when NeedsProcessInitialization holds and processInitialized
		// is unset, or NeedsNativeInitialization holds, nativeInitialized is unset and native startup
		// is still uninitialized.
		if ((Module1.NeedsProcessInitialization() && !Module1.processInitialized) || (Module1.NeedsNativeInitialization() && !Module1.nativeInitialized && Module1.__native_startup_state == __enative_startup_state.__uninitialized))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Reports appDomainInitialized alone. None of the process or native flags checked by
	/// IsStartupInProgress are consulted.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsSetupComplete()
	{
		return Module1.appDomainInitialized;
	}

	/// <summary>
	/// Each Clear or Reset helper from here on writes one field back to its starting value. A full
	/// reset means calling each of them.
	/// </summary>
	internal static void ClearExitRegistered()
	{
		Module1.exitRegistered = 0;
	}

	internal static void ClearShutdownEntered()
	{
		Module1.shutdownEntered = 0;
	}

	internal static void ClearReadyFlag()
	{
		Module1.readyFlag = false;
	}

	internal static void ResetProgressPending()
	{
		Module1.progressPending = Native.Progress.State.NotReady;
	}

	internal static void ResetProgressCurrent()
	{
		Module1.progressCurrent = Native.Progress.State.NotReady;
	}

	internal static void ResetProgressSaved()
	{
		Module1.progressSaved = Native.Progress.State.NotReady;
	}

	internal static void ResetProgressFinal()
	{
		Module1.progressFinal = Native.Progress.State.NotReady;
	}

	/// <summary>
	/// Puts the app-domain failure text into the handle held by support. If InitializeNativeModule
	/// later fails, GetHandleMessage reports this stage. The cast to HandleCell* reads the handle
	/// from the start of the support block.
	/// </summary>
	internal unsafe static void FailOnAppDomainInit(Native.LanguageSupport* support)
	{
		Module1.SetHandleMessage((HandleCell*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		Module1.KeepModuleAlive();
	}

	/// <summary>
	/// The message is set before RegisterModuleUninitializer runs, so a throw from the registration
	/// is reported with the unload-registration text.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FailOnUnloadRegistration(Native.LanguageSupport* support)
	{
		Module1.SetHandleMessage((HandleCell*)support, "The C++ module failed to load during registration for the unload events.\n");
		Module1.RegisterModuleUninitializer(new System.EventHandler(Module1.OnAppDomainUnload));
	}

	/// <summary>
	/// HandleUnloadException calls this wrapper, while OnAppDomainUnload calls _app_exit_callback
	/// directly.
	/// </summary>
	internal static void InvokeAppExitCallback()
	{
		Module1._app_exit_callback();
	}

	/// <summary>
	/// _exit_callback runs before any flag is cleared, so it still sees processInitialized and
	/// nativeInitialized as they were. Both flags end up false whether or not native exit was
	/// pending, and the method always returns 0.
	/// </summary>
	internal unsafe static int OnExitCleanup(void* cookie)
	{
		Module1._exit_callback();
		Module1.processInitialized = false;
		// Only when nativeExitPending is set are _cexit and the startup-state reset done, and
		// nativeExitPending is cleared so that a second call skips them.
		if (Module1.nativeExitPending)
		{
			Module1._cexit();
			Module1.__native_startup_state = __enative_startup_state.__uninitialized;
			Module1.nativeExitPending = false;
		}
		Module1.nativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// This is the handler that FailOnUnloadRegistration registers. A second call finds
	/// shutdownEntered already at 1 and returns without touching moduleLoadCount, so the exit
	/// callback runs at most once until ClearShutdownEntered resets the flag.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Runtime.ConstrainedExecution.PrePrepareMethod]
	internal static void OnAppDomainUnload(object source, System.EventArgs arguments)
	{
		if (Module1.exitRegistered != 0 && System.Threading.Interlocked.Exchange(ref Module1.shutdownEntered, 1) == 0)
		{
			// The decrement result is captured before the exit callback runs so that UninitializeModule
			// is reached only by the call that takes the counter moduleLoadCount to zero.
			bool lastUnload = System.Threading.Interlocked.Decrement(ref Module1.moduleLoadCount) == 0;
			Module1._app_exit_callback();
			if (lastUnload)
			{
				Module1.UninitializeModule();
			}
		}
	}

	/// <summary>
	/// InitializeNativeModule calls this only after its moduleLoadCount increment has happened, so
	/// the decrement here balances exactly one increment.
	/// </summary>
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void HandleUnloadException(Native.LanguageSupport* support, System.Exception innerException)
	{
		try
		{
			// Undoes the moduleLoadCount increment taken in InitializeNativeModule; exceptions raised
			// during this cleanup are reported together with the original load failure.
			bool lastUnload = System.Threading.Interlocked.Decrement(ref Module1.moduleLoadCount) == 0;
			Module1.InvokeAppExitCallback();
			if (lastUnload)
			{
				Module1.UninitializeModule();
			}
		}
		catch (System.Exception ex)
		{
			// The original load failure is passed along with the cleanup exception, so neither is
			// lost.
			Module1.ThrowNestedModuleLoadException(innerException, ex);
		}
	}

	/// <summary>
	/// The handle message is set first, so any exception after that point is reported with the text
	/// currently in the handle. Code that runs later can replace that text, as FailOnAppDomainInit
	/// and FailOnUnloadRegistration do.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
	internal unsafe static void InitializeNativeModule(Native.LanguageSupport* support)
	{
		bool flag = false;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			Module1.SetHandleMessage((HandleCell*)support, "The C++ module failed to load.\n");
			// With an empty try, the increment runs inside a finally block, which a thread abort
			// cannot interrupt. flag therefore records exactly whether the count was raised.
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				System.Threading.Interlocked.Increment(ref Module1.moduleLoadCount);
				flag = true;
			}
			Module1.RunModuleInitializers(support);
		}
		catch (System.Exception ex)
		{
			// If the increment never happened, the count is left alone, so it cannot be driven
			// below its true value.
			if (flag)
			{
				Module1.HandleUnloadException(support, ex);
			}
			// Reads the message back from the handle rather than using a fixed string, so the
			// stage text set most recently is reported with the exception.
			Module1.ThrowModuleLoadException(Module1.GetHandleMessage((HandleCell*)support), ex);
		}
	}

	/// <summary>
	/// Returns the same pointer it receives, so the allocation can be chained into an expression.
	/// FreeNativeHandle is the matching release.
	/// </summary>
	internal unsafe static Native.LanguageSupport* CreateNativeHandle(Native.LanguageSupport* support)
	{
		Module1.AllocateGCHandle((HandleCell*)support);
		return support;
	}

	internal unsafe static void FreeNativeHandle(Native.LanguageSupport* support)
	{
		Module1.FreeGCHandle((HandleCell*)support);
	}

	/// <summary>
	/// GCHandle.Alloc(null) creates a normal handle with no target. Its value is stored as a 32-bit
	/// integer in the first four bytes of the cell, and SetHandleMessage, GetHandleMessage and
	/// FreeGCHandle read it back from there.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static HandleCell* AllocateGCHandle(HandleCell* cell)
	{
		System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
		*(int*)cell = intPtr.ToInt32();
		return cell;
	}

	/// <summary>
	/// After Free the cell is zeroed, so the stored value no longer refers to the released handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void FreeGCHandle(HandleCell* cell)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)cell);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Free();
		*(int*)cell = 0;
	}

	/// <summary>
	/// Only the handle's target changes. The integer in the cell stays the same, so every holder of
	/// the cell sees the new message.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static HandleCell* SetHandleMessage(HandleCell* cell, string message)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)cell);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		gcHandle.Target = message;
		return cell;
	}

	/// <summary>
	/// The cast throws InvalidCastException if the target is not a string. It returns null while no
	/// message has been set.
	/// </summary>
	internal unsafe static string GetHandleMessage(HandleCell* cell)
	{
		System.IntPtr intPtr = new System.IntPtr(*(int*)cell);
		System.Runtime.InteropServices.GCHandle gcHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
		return (string)gcHandle.Target;
	}

	/// <summary>
	/// Returns target without copying anything from source, so an assignment of this type changes
	/// no state.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* target, std._Container_base_aux* source)
	{
		return target;
	}

	/// <summary>
	/// The message string sits 12 bytes into the error object. The pointer returned is that
	/// string's character data, not a copy.
	/// </summary>
	internal unsafe static sbyte* GetLogicErrorWhat(std.logic_error* error)
	{
		sbyte* result = Module1.StringCharacters((std.CharString*)((byte*)error + 12));
		return result;
	}

	internal unsafe static sbyte* GetRuntimeErrorWhat(std.runtime_error* error)
	{
		sbyte* result = Module1.StringCharacters((std.CharString*)((byte*)error + 12));
		return result;
	}

	/// <summary>
	/// A nonzero result from _atexit_m_appdomain means registration failed, and the process is
	/// aborted rather than left with an unregistered cleanup.
	/// </summary>
	internal unsafe static void _AtModuleExit_m(delegate*<void> pf)
	{
		if (Module1._atexit_m_appdomain(pf) != 0)
		{
			Module1.abort();
		}
	}

	internal unsafe static std._Fac_node* InitFacetNode(std._Fac_node* node, std._Fac_node* _Nextarg, std.locale.facet* _Facptrarg)
	{
		*(std._Fac_node**)node = _Nextarg;
		*(std.locale.facet**)((byte*)node + 4) = _Facptrarg;
		return node;
	}

	/// <summary>
	/// Empties the facet list under lock kind 0. flag makes sure LockitLeave runs only when
	/// LockitEnter actually completed.
	/// </summary>
	internal unsafe static void _Fac_tidy_m()
	{
		std._Fac_node* ptr = null;
		int lockKind = 0;
		bool flag = false;
		System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			// As in InitializeNativeModule, taking the lock inside a finally block keeps a thread
			// abort from landing between LockitEnter and setting flag.
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Module1.LockitEnter(lockKind);
				flag = true;
			}
			// The head is moved to the next node before the old head is destroyed, so
			// facetListHead never points at a freed node.
			while (Module1.facetListHead != null)
			{
				ptr = Module1.facetListHead;
				Module1.facetListHead = *(std._Fac_node**)Module1.facetListHead;
				Module1.DestroyFacetNode(ptr, 1u);
			}
		}
		finally
		{
			if (flag)
			{
				Module1.LockitLeave(lockKind);
			}
		}
	}

	/// <summary>
	/// Bit 1 of flags decides whether the node's own memory is freed. The facet is released through
	/// DeleteNodeFacet in both cases.
	/// </summary>
	internal unsafe static void* DestroyFacetNode(std._Fac_node* node, uint flags)
	{
		Module1.DeleteNodeFacet(node);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(node);
		}
		return node;
	}

	/// <summary>
	/// Pushes the facet onto the front of facetListHead. The list is newest first, and _Fac_tidy_m
	/// frees it from the front.
	/// </summary>
	internal unsafe static void RegisterFacet(std.locale.facet* facet)
	{
		// _Fac_tidy_m is registered only when the list is empty. Once it has emptied the list, the
		// next registration registers it again.
		if (Module1.facetListHead == null)
		{
			Module1._AtModuleExit_m((delegate*<void>)(&Module1._Fac_tidy_m));
		}
		std._Fac_node* ptr = (std._Fac_node*)Module1.@new(8u);
		bool flag = false;
		std._Fac_node* ptr3;
		// flag becomes true only after the node is filled in. If anything in the try throws, the
		// finally block frees the fresh allocation instead of leaving it unowned.
		try
		{
			if (ptr != null)
			{
				*(std._Fac_node**)ptr = Module1.facetListHead;
				*(std.locale.facet**)((byte*)ptr + 4) = facet;
				ptr3 = ptr;
			}
			else
			{
				ptr3 = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete(ptr);
			}
		}
		Module1.facetListHead = ptr3;
	}

	/// <summary>
	/// Returns target without copying from source, so assignment of this type has no effect.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.ay* AssignAyValue(std.ay* target, std.ay* source)
	{
		return target;
	}

	/// <summary>
	/// Converts the stored pointer back to a GCHandle and returns it boxed. It returns null when
	/// threadDataHandle is null.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static System.ValueType GetThreadDataObject()
	{
		if (Module1.threadDataHandle != null)
		{
			System.IntPtr intPtr = new System.IntPtr(Module1.threadDataHandle);
			return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
		}
		return null;
	}

	/// <summary>
	/// The handle is cleared before StoreThreadDataObject runs, so the store always begins from an
	/// empty handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void SetThreadDataObject(object value)
	{
		Module1.threadDataHandle = null;
		Module1.StoreThreadDataObject(value);
	}

	/// <summary>
	/// Decided by LoadThreadDataObject rather than by reading threadDataHandle directly.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool HasThreadDataObject()
	{
		int num;
		if (Module1.LoadThreadDataObject() == null)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void EnsureThreadData()
	{
		// Thread data is created only on first entry; lockDepth counts nested entries, and each
		// release drops it so that FreeThreadDataHandle runs when it returns to zero.
		if (!Module1.HasThreadDataObject())
		{
			object value = new object();
			Module1.threadDataHandle = null;
			Module1.StoreThreadDataObject(value);
			Module1.lockDepth = 0;
		}
		Module1.lockDepth++;
	}

	/// <summary>
	/// Pairs with EnsureThreadData. For example, two Ensure calls leave lockDepth at 2, the first
	/// release drops it to 1, and the second reaches 0 and runs FreeThreadDataHandle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ReleaseThreadDataDepth()
	{
		Module1.lockDepth--;
		if (Module1.lockDepth == 0)
		{
			Module1.FreeThreadDataHandle();
		}
	}

	/// <summary>
	/// Monitor.Enter throws ArgumentNullException if LoadThreadDataObject returns null, so thread
	/// data must exist first. Each Enter must be matched by ExitThreadDataLock on the same thread.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void EnterThreadDataLock()
	{
		System.Threading.Monitor.Enter(Module1.LoadThreadDataObject());
	}

	[System.Diagnostics.DebuggerStepThrough]
	internal static void ExitThreadDataLock()
	{
		System.Threading.Monitor.Exit(Module1.LoadThreadDataObject());
	}

	/// <summary>
	/// Enters the monitor only when thread data exists and reports whether it did. A caller should
	/// call TryExitThreadDataLock only after a true result.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TryEnterThreadDataLock()
	{
		bool result = false;
		if (Module1.HasThreadDataObject())
		{
			System.Threading.Monitor.Enter(Module1.LoadThreadDataObject());
			result = true;
		}
		return result;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool TryExitThreadDataLock()
	{
		bool result = false;
		if (Module1.HasThreadDataObject())
		{
			System.Threading.Monitor.Exit(Module1.LoadThreadDataObject());
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Raises lockDepth even when the result is false, so every call still needs a matching
	/// release.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool EnsureAndCheckThreadData()
	{
		Module1.EnsureThreadData();
		return Module1.HasThreadDataObject();
	}

	/// <summary>
	/// Does the same as ReleaseThreadDataDepth: it lowers lockDepth and frees the handle at zero.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static void ReleaseLockDepth()
	{
		Module1.lockDepth--;
		if (Module1.lockDepth == 0)
		{
			Module1.FreeThreadDataHandle();
		}
	}

	/// <summary>
	/// Allocates 128 bytes for 32 slots, so 128 / 32 = 4 bytes per function pointer. The begin
	/// pointer is stored encoded, end equals begin for an empty list, and the result is 1 only when
	/// thread data is present.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		bool flag = true;
		int result = 0;
		if (Module1.EnsureAndCheckThreadData() == flag)
		{
			System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_m = (delegate*<void>*)Module1._encode_pointer(intPtr.ToPointer());
			Module1.__onexitend_m = Module1.__onexitbegin_m;
			Module1.__exit_list_size_m = 32u;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Same setup as _initatexit_m but for the app-domain list. It returns 1 even when no thread
	/// data is present and nothing was allocated.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		bool flag = true;
		if (Module1.EnsureAndCheckThreadData() == flag)
		{
			System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)Module1._encode_pointer(intPtr.ToPointer());
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Uses the module that holds Native.ThisModule, so tokens passed to ResolveMethodPointer are
	/// looked up in this assembly.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal static System.ModuleHandle GetThisModuleHandle()
	{
		return typeof(Native.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The incoming pointer value is treated as a metadata method token, not as an address. It is
	/// resolved in this module, and the method's entry point is returned as a function pointer.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		System.ModuleHandle moduleHandle = Module1.GetThisModuleHandle();
		System.RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
		System.IntPtr functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	/// <summary>
	/// size is not used. The object is constructed in place at _Where, which is returned unchanged.
	/// </summary>
	internal unsafe static void* ConstructAtAddress(uint size, void* _Where)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Counterpart of ConstructAtAddress: memory given by address is not owned here, so nothing is
	/// freed.
	/// </summary>
	internal unsafe static void delete(void* pointer, void* place)
	{
	}

	/// <summary>
	/// The first field of an _Aux_cont holds the owning container pointer. GetAuxContainer reads
	/// the same field back.
	/// </summary>
	internal unsafe static std._Aux_cont* SetAuxContainer(std._Aux_cont* aux, std._Container_base_aux* _Pcont)
	{
		*(std._Container_base_aux**)aux = _Pcont;
		return aux;
	}

	internal unsafe static std._Container_base_aux* GetAuxContainer(std._Aux_cont* aux)
	{
		std._Container_base_aux* result = *(std._Container_base_aux**)aux;
		return result;
	}

	internal unsafe static std._Container_base_aux* ContainerBaseSelf(std._Container_base_aux* container)
	{
		return container;
	}

	internal unsafe static void DestroyContainerBase(std._Container_base_aux* container)
	{
	}

	/// <summary>
	/// A first field of 0 means the iterator is bound to no container, which is what
	/// IteratorIsValid tests.
	/// </summary>
	internal unsafe static std._Iterator_base_aux* ResetIteratorBase(std._Iterator_base_aux* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}

	/// <summary>
	/// Copies the container's first field, not the container's address. Iterators bound to the same
	/// container therefore hold the same value and pass IteratorsEqual.
	/// </summary>
	internal unsafe static void BindIteratorToContainer(std._Iterator_base_aux* iterator, std._Container_base_aux* _Pcont)
	{
		*(int*)iterator = *(int*)_Pcont;
	}

	/// <summary>
	/// Compares only the container field, so this tests "same container", not "same position".
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IteratorsEqual(std._Iterator_base_aux* iterator, std._Iterator_base_aux* _Other)
	{
		return *(int*)iterator == *(int*)_Other;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IteratorIsValid(std._Iterator_base_aux* iterator)
	{
		return *(int*)iterator != 0;
	}

	internal unsafe static long GetTime64(long* _Time)
	{
		long result = Module1._time64(_Time);
		return result;
	}

	/// <summary>
	/// Widens to double for fabs and narrows the result, so a float input comes back exactly, with
	/// the sign cleared.
	/// </summary>
	internal static float fabsf(float _X)
	{
		float result = (float)Module1.fabs(_X);
		return result;
	}

	internal static float FloatExp(float _X)
	{
		float result = (float)Module1.exp(_X);
		return result;
	}

	internal static float AbsFloat(float _X)
	{
		float result = Module1.fabsf(_X);
		return result;
	}

	internal static float ExpFloat(float _X)
	{
		float result = Module1.FloatExp(_X);
		return result;
	}

	/// <summary>
	/// Goes through PowInt. A negative exponent returns the reciprocal of the positive power.
	/// </summary>
	internal static float PowFloat(float _X, int _Y)
	{
		float result = Module1.PowInt(_X, _Y);
		return result;
	}

	/// <summary>
	/// An Entry is 8 bytes, with mass as a float at offset 0 and abundance as a float at offset 4.
	/// The zero entry has mass 0 and abundance 1, not 0.
	/// </summary>
	internal unsafe static Entry* InitZeroEntry(Entry* entry)
	{
		*(float*)entry = 0f;
		*(float*)((byte*)entry + 4) = 1f;
		return entry;
	}

	internal unsafe static Entry* InitEntry(Entry* entry, float mass, float abundance)
	{
		*(float*)entry = mass;
		*(float*)((byte*)entry + 4) = abundance;
		return entry;
	}

	internal unsafe static void DestroyEntry(Entry* entry)
	{
	}

	internal unsafe static float GetMass(Entry* entry)
	{
		float result = *(float*)entry;
		return result;
	}

	internal unsafe static float GetAbundance(Entry* entry)
	{
		float result = *(float*)((byte*)entry + 4);
		return result;
	}

	internal unsafe static void SetMass(Entry* entry, float newMass)
	{
		*(float*)entry = newMass;
	}

	internal unsafe static void SetAbundance(Entry* entry, float newAbundance)
	{
		*(float*)((byte*)entry + 4) = newAbundance;
	}

	/// <summary>
	/// Adds in place. For example, abundance 1 with incrementAmount 0.5 becomes 1.5.
	/// </summary>
	internal unsafe static void IncreaseAbundance(Entry* entry, float incrementAmount)
	{
		*(float*)((byte*)entry + 4) = *(float*)((byte*)entry + 4) + incrementAmount;
	}

	/// <summary>
	/// Reads the same field as GetMass, the float at offset 0.
	/// </summary>
	internal unsafe static float ReadMass(Entry* entry)
	{
		float result = *(float*)entry;
		return result;
	}

	/// <summary>
	/// Returns 1 only when an IndexOutOfRangeException escapes Application.Run, and 0 when the form
	/// closes normally. Any other exception type is not caught here.
	/// </summary>
	internal static int Main(string[] args)
	{
		int result = 0;
		// Both calls come before the first form is created. SetCompatibleTextRenderingDefault
		// throws InvalidOperationException once a window exists.
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		try
		{
			System.Windows.Forms.Application.Run(new Plotter.Form1());
		}
		catch (System.IndexOutOfRangeException exception)
		{
			System.Console.Error.WriteLine(exception);
			return 1;
		}
		result = 0;
		return result;
	}

	/// <summary>
	/// Size is the byte distance from first (offset 12) to last (offset 16) divided by the 8-byte
	/// Entry size. For example, 24 bytes &gt;&gt; 3 gives 3 entries.
	/// </summary>
	internal unsafe static uint GetVectorSize(std.EntryVector* vector)
	{
		uint result = (uint)(*(int*)((byte*)vector + 16) - *(int*)((byte*)vector + 12) >> 3);
		return result;
	}

	internal unsafe static void ReleaseVector(std.EntryVectorBase* vector)
	{
		Module1.FreeAuxContainer((std.AuxContainerOwner*)vector);
	}

	/// <summary>
	/// Uses the end-of-storage pointer at offset 20, so this gives the capacity in entries rather
	/// than the number in use. It is 0 when the first pointer is null.
	/// </summary>
	internal unsafe static uint GetVectorCount(std.EntryVector* vector)
	{
		int num;
		if (*(int*)((byte*)vector + 12) == 0)
		{
			num = 0;
		}
		else
		{
			num = *(int*)((byte*)vector + 20) - *(int*)((byte*)vector + 12) >> 3;
		}
		uint result = (uint)num;
		return result;
	}

	/// <summary>
	/// Both iterators are bound to the vector itself. GetVectorEnd uses the last pointer at offset
	/// 16, one past the final entry in use.
	/// </summary>
	internal unsafe static std.EntryIterator* GetVectorBegin(std.EntryVector* vector, std.EntryIterator* iterator)
	{
		Module1.MakeIterator(iterator, *(Entry**)((byte*)vector + 12), (std._Container_base_aux*)vector);
		std.EntryIterator* result = iterator;
		return result;
	}

	internal unsafe static std.EntryIterator* GetVectorEnd(std.EntryVector* vector, std.EntryIterator* iterator)
	{
		Module1.MakeIterator(iterator, *(Entry**)((byte*)vector + 16), (std._Container_base_aux*)vector);
		std.EntryIterator* result = iterator;
		return result;
	}

	/// <summary>
	/// Resets all three pointers, then allocates room for _Capacity entries. The vector stays empty
	/// with last equal to first, and end set to first + _Capacity * 8. For example, 4 entries at
	/// 0x2000 give last 0x2000 and end 0x2020. A zero capacity returns false and allocates nothing.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool ReserveVector(std.EntryVector* vector, uint _Capacity)
	{
		*(int*)((byte*)vector + 12) = 0;
		*(int*)((byte*)vector + 16) = 0;
		*(int*)((byte*)vector + 20) = 0;
		bool result;
		if (_Capacity == 0u)
		{
			result = false;
		}
		else
		{
			// Requests larger than MaxAllocationSize are routed to ThrowVectorTooLong instead of
			// allocating; the pointers stay null in that branch.
			if (Module1.GetVectorCapacity(vector) < _Capacity)
			{
				Module1.ThrowVectorTooLong();
			}
			else
			{
				*(Entry**)((byte*)vector + 12) = Module1.AllocateEntries((EntryAllocator*)((byte*)vector + 8), _Capacity);
				*(int*)((byte*)vector + 16) = *(int*)((byte*)vector + 12);
				*(int*)((byte*)vector + 20) = *(int*)((byte*)vector + 12) + (int)_Capacity * 8;
			}
			result = true;
		}
		return result;
	}

	/// <summary>
	/// The return value is the address just past the filled block. For example, 3 entries from
	/// 0x2000 return 0x2018.
	/// </summary>
	internal unsafe static Entry* FillEntries(std.EntryVector* vector, Entry* _Ptr, uint _Count, Entry* _Val)
	{
		Module1.UninitializedFill(_Ptr, _Count, _Val, (EntryAllocator*)((byte*)vector + 8));
		Entry* result = (Entry*)((byte*)_Ptr + (int)(_Count * 8u));
		return result;
	}

	internal unsafe static EntryAllocator* GetAllocator(EntryAllocator* allocator)
	{
		return allocator;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static EntryAllocator* AssignAllocator(EntryAllocator* target, EntryAllocator* source)
	{
		return target;
	}

	internal unsafe static Entry* DereferenceIterator(std.EntryIterator* iterator)
	{
		Entry* result = Module1.DereferenceChecked((std.EntryConstIterator*)iterator);
		return result;
	}

	/// <summary>
	/// Reports the allocator's limit, not how much the vector has reserved. GetVectorCount gives
	/// the reserved count.
	/// </summary>
	internal unsafe static uint GetVectorCapacity(std.EntryVector* vector)
	{
		uint result = Module1.MaxAllocationSize((EntryAllocator*)((byte*)vector + 8));
		return result;
	}

	internal unsafe static void DestroyRange(std.EntryVector* vector, Entry* _First, Entry* _Last)
	{
		Module1.DestroyEntries(_First, _Last, (EntryAllocator*)((byte*)vector + 8));
	}

	/// <summary>
	/// The allocator argument is not used. Memory comes from AllocateEntryMemory with a null hint.
	/// </summary>
	internal unsafe static Entry* AllocateEntries(EntryAllocator* allocator, uint _Count)
	{
		Entry* result = Module1.AllocateEntryMemory(_Count, null);
		return result;
	}

	/// <summary>
	/// count is not used, because one delete frees the whole block. DeallocateEntries does the same
	/// for Entry storage.
	/// </summary>
	internal unsafe static void DeallocateAux(std.AuxAllocator* allocator, std._Aux_cont* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	internal unsafe static std.EntryIterator* MakeIterator(std.EntryIterator* iterator, Entry* _Ptr, std._Container_base_aux* _Pvector)
	{
		Module1.InitIteratorAt((std.EntryConstIterator*)iterator, _Ptr, _Pvector);
		return iterator;
	}

	internal unsafe static std.EntryIterator* AdvanceIterator(std.EntryIterator* iterator, int _Off)
	{
		Module1.OffsetIterator((std.EntryConstIterator*)iterator, _Off);
		std.EntryIterator* result = iterator;
		return result;
	}

	/// <summary>
	/// Requires a bound iterator and a position below the container's last pointer at offset 16. An
	/// iterator at the end position fails this check.
	/// </summary>
	internal unsafe static Entry* DereferenceChecked(std.EntryConstIterator* iterator)
	{
		if (!Module1.IteratorIsValid((std._Iterator_base_aux*)iterator))
		{
			Module1._invalid_parameter_noinfo();
		}
		if ((uint)(*(int*)((byte*)iterator + 4)) >= (uint)(*(int*)((byte*)Module1.GetIteratorContainer((std._Iterator_base_aux*)iterator) + 16)))
		{
			Module1._invalid_parameter_noinfo();
		}
		Entry* result = *(Entry**)((byte*)iterator + 4);
		return result;
	}

	/// <summary>
	/// Both iterators must be bound to the same container. The byte difference &gt;&gt; 3 gives
	/// entries, so 0x1010 - 0x1000 = 16 gives 2.
	/// </summary>
	internal unsafe static int IteratorDistance(std.EntryConstIterator* iterator, std.EntryConstIterator* _Right)
	{
		if (!Module1.IteratorIsValid((std._Iterator_base_aux*)iterator) || !Module1.IteratorsEqual((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		int result = *(int*)((byte*)iterator + 4) - *(int*)((byte*)_Right + 4) >> 3;
		return result;
	}

	/// <summary>
	/// Inherits the same container check as IteratorEquals.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IteratorNotEqual(std.EntryConstIterator* iterator, std.EntryConstIterator* _Right)
	{
		return !Module1.IteratorEquals(iterator, _Right);
	}

	internal unsafe static void DeallocateEntries(EntryAllocator* allocator, Entry* _Ptr, uint count)
	{
		Module1.delete(_Ptr);
	}

	/// <summary>
	/// The test 0 &lt; num always holds, so this always returns 536870911. Multiplied by the 8-byte
	/// Entry size that is 4294967288, which still fits in a uint.
	/// </summary>
	internal unsafe static uint MaxAllocationSize(EntryAllocator* allocator)
	{
		uint num = 536870911u;
		uint result;
		if (0u < num)
		{
			result = num;
		}
		else
		{
			result = 1u;
		}
		return result;
	}

	internal unsafe static std._Aux_cont* AllocateAux(std.AuxAllocator* allocator, uint _Count)
	{
		std._Aux_cont* result = Module1.AllocateAuxMemory(_Count, null);
		return result;
	}

	/// <summary>
	/// The pointer must lie within [first, last] of the vector. The last position itself is
	/// allowed, so an end iterator can be built, and a null vector is rejected.
	/// </summary>
	internal unsafe static std.EntryConstIterator* InitIteratorAt(std.EntryConstIterator* iterator, Entry* _Ptr, std._Container_base_aux* _Pvector)
	{
		Module1.InitBaseIterator((std.RandomAccessIteratorBase*)iterator);
		if (_Pvector == null || (uint)(*(int*)((byte*)_Pvector + 12)) > (uint)_Ptr || !((uint)_Ptr <= (uint)(*(int*)((byte*)_Pvector + 16))))
		{
			Module1._invalid_parameter_noinfo();
		}
		Module1.BindIteratorToContainer((std._Iterator_base_aux*)iterator, _Pvector);
		*(Entry**)((byte*)iterator + 4) = _Ptr;
		return iterator;
	}

	internal unsafe static std.EntryConstIterator* OffsetIterator(std.EntryConstIterator* iterator, int _Off)
	{
		if (!Module1.IteratorIsValid((std._Iterator_base_aux*)iterator))
		{
			Module1._invalid_parameter_noinfo();
		}
		// The target position must stay within [first, last]. For example, with first 0x1000, last
		// 0x1018 and the iterator at 0x1008, an offset of 2 reaches 0x1018 and is allowed, while
		// an offset of 3 reaches 0x1020 and fails.
		if ((uint)(*(int*)((byte*)iterator + 4) + _Off * 8) > (uint)(*(int*)((byte*)Module1.GetIteratorContainer((std._Iterator_base_aux*)iterator) + 16)) || (uint)(*(int*)((byte*)iterator + 4) + _Off * 8) < (uint)(*(int*)((byte*)Module1.GetIteratorContainer((std._Iterator_base_aux*)iterator) + 12)))
		{
			Module1._invalid_parameter_noinfo();
		}
		*(int*)((byte*)iterator + 4) = *(int*)((byte*)iterator + 4) + _Off * 8;
		std.EntryConstIterator* result = iterator;
		return result;
	}

	/// <summary>
	/// After the same-container check, equality is decided by the position pointer at offset 4.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IteratorEquals(std.EntryConstIterator* iterator, std.EntryConstIterator* _Right)
	{
		if (!Module1.IteratorIsValid((std._Iterator_base_aux*)iterator) || !Module1.IteratorsEqual((std._Iterator_base_aux*)iterator, (std._Iterator_base_aux*)_Right))
		{
			Module1._invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Both base initializers end in ResetIteratorBase, so a fresh iterator starts unbound.
	/// </summary>
	internal unsafe static std.RandomAccessIteratorBase* InitBaseIterator(std.RandomAccessIteratorBase* iterator)
	{
		Module1.InitIteratorBase((std.IteratorBase*)iterator);
		return iterator;
	}

	internal unsafe static std.IteratorBase* InitIteratorBase(std.IteratorBase* iterator)
	{
		Module1.ResetIteratorBase((std._Iterator_base_aux*)iterator);
		return iterator;
	}

	/// <summary>
	/// Exponentiation by squaring over the bits of |_Y|. For _X=2 and _Y=5: bit 1 gives a result of
	/// 2, _X becomes 4 (bit 0 skipped), _X becomes 16, and bit 1 gives 32. For _Y=0 no bit is set
	/// and the result is 1. For _Y=-2 the result is 1/4 = 0.25.
	/// </summary>
	internal static float PowInt(float _X, int _Y)
	{
		uint num;
		if (_Y >= 0)
		{
			num = (uint)_Y;
		}
		else
		{
			num = (uint)(-_Y);
		}
		float num2 = 1f;
		for (;;)
		{
			if ((num & 1u) != 0u)
			{
				// Each product is formed in double and rounded back to float, so rounding happens
				// once per step.
				num2 = (float)((double)num2 * (double)_X);
			}
			num >>= 1;
			if (num == 0u)
			{
				float result;
				if (_Y < 0)
				{
					result = (float)(1.0 / (double)num2);
				}
				else
				{
					result = num2;
				}
				return result;
			}
			// Squaring happens only after the loop has checked whether bits remain, so no extra
			// square is computed after the last bit.
			_X = (float)((double)_X * (double)_X);
		}
	}

	/// <summary>
	/// Copies [_First, _Last) into uninitialized storage at _Ptr using the vector's allocator at
	/// offset 8.
	/// </summary>
	internal unsafe static Entry* UninitCopyRange(std.EntryVector* vector, Entry* _First, Entry* _Last, Entry* _Ptr)
	{
		Entry* result = Module1.UninitializedCopy(_First, _Last, _Ptr, (EntryAllocator*)((byte*)vector + 8));
		return result;
	}

	internal unsafe static std.AuxAllocator* AllocatorSelf(std.AuxAllocator* target, EntryAllocator* source)
	{
		return target;
	}

	/// <summary>
	/// The tag only selects the overload. The result is the raw pointer held in *_It.
	/// </summary>
	internal unsafe static Entry* UncheckedBase(Entry** _It)
	{
		Entry* result = Module1.UncheckedIteratorBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
		return result;
	}

	/// <summary>
	/// Returns the tag pointer it was given. first and last are not read.
	/// </summary>
	internal unsafe static std.random_access_iterator_tag* SelectIteratorTag(std.random_access_iterator_tag* tag, Entry** first, Entry** last)
	{
		std.random_access_iterator_tag* result = tag;
		return result;
	}

	internal unsafe static std._Nonscalar_ptr_iterator_tag SelectNonscalarTag(Entry** first, Entry** last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Steps 8 bytes at a time until _First equals _Last, so the range length must be a whole
	/// number of entries.
	/// </summary>
	internal unsafe static void DestroyEntryRange(Entry* _First, Entry* _Last, EntryAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		while (_First != _Last)
		{
			Module1.DestroyEntryAt(_Al, _First);
			_First = (Entry*)((byte*)_First + 8);
		}
	}

	internal unsafe static std._Undefined_move_tag SelectMoveTag(Entry** first)
	{
		std._Undefined_move_tag result = default(std._Undefined_move_tag);
		return result;
	}

	/// <summary>
	/// The allocator is not used. The copy is built directly at _Ptr.
	/// </summary>
	internal unsafe static void ConstructEntry(EntryAllocator* allocator, Entry* _Ptr, Entry* _Val)
	{
		Module1.CopyConstructEntry(_Ptr, _Val);
	}

	internal unsafe static void DestroyEntryAt(EntryAllocator* allocator, Entry* _Ptr)
	{
		Module1.DestroyEntryPtr(_Ptr);
	}

	internal unsafe static Entry* UncheckedIteratorBase(Entry** _It, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		Entry* result = *_It;
		return result;
	}

	/// <summary>
	/// Both tags only choose this overload. The work is done by UninitializedMove.
	/// </summary>
	internal unsafe static Entry* MoveRangeUninit(Entry* _First, Entry* _Last, Entry* _Dest, EntryAllocator* _Al, std._Undefined_move_tag moveTag, std._Range_checked_iterator_tag rangeTag)
	{
		Entry* result = Module1.UninitializedMove(_First, _Last, _Dest, _Al);
		return result;
	}

	/// <summary>
	/// Passes flags 0, so the entry is destroyed but its memory is not freed.
	/// </summary>
	internal unsafe static void DestroyEntryPtr(Entry* _Ptr)
	{
		Module1.DeallocateEntryPtr(_Ptr, 0u);
	}

	/// <summary>
	/// DestroyEntry does nothing for this type. The memory is freed only when bit 1 of flags is
	/// set, and the pointer is returned in every case.
	/// </summary>
	internal unsafe static void* DeallocateEntryPtr(Entry* entry, uint flags)
	{
		Module1.DestroyEntry(entry);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(entry);
		}
		void* result = entry;
		return result;
	}
}
