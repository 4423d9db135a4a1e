internal partial class Module1
{
	/// <summary>
	/// Head of the registered facet nodes; in the tests RegisterFacet makes it non-null and
	/// _Fac_tidy_m sets it back to null.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static std._Fac_node* facetListHead;

	/// <summary>
	/// uint.MaxValue means no reason is recorded: the tests expect HasDllMainReason to be false at
	/// that value, and read 1 as process attach and 0 as detach.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __native_dllmain_reason = uint.MaxValue;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __native_vcclrit_reason = uint.MaxValue;

	/// <summary>
	/// Starts at __uninitialized, the enum's zero value; RunModuleInitializers moves it to
	/// __initialized, and the unload test expects it back at __uninitialized.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static __enative_startup_state __native_startup_state;

	/// <summary>
	/// UninitializeModule runs OnExitCleanup only if this flag or nativeInitialized is true.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool processInitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool nativeInitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool nativeExitPending;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static bool appDomainInitialized;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static int moduleLoadCount;

	/// <summary>
	/// Held encoded, as is the end pointer below, and decoded before use; a null begin means no
	/// module exit list exists, which _exit_callback checks first.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* __onexitbegin_m;

	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal unsafe static void* __onexitend_m;

	/// <summary>
	/// Capacity of the module exit list in slots, set back to 0 once the list has run.
	/// </summary>
	[System.Runtime.CompilerServices.FixedAddressValueType]
	internal static uint __exit_list_size_m;

	/// <summary>
	/// Runs once, before Module1 is first used; the finally frees the handle whether or not
	/// InitializeNativeModule throws.
	/// </summary>
	unsafe static Module1()
	{
		Native.LanguageSupport support;
		Module1.CreateNativeHandle(&support);
		try
		{
			Module1.InitializeNativeModule(&support);
		}
		finally
		{
			Module1.FreeNativeHandle(&support);
		}
	}

	/// <summary>
	/// This method and NeedsNativeInitialization both return true, so in the default domain
	/// RunModuleInitializers always takes both steps.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool NeedsProcessInitialization()
	{
		return true;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool NeedsNativeInitialization()
	{
		return true;
	}

	/// <summary>
	/// Resets the listed fields, then in the default domain does the native and process steps;
	/// elsewhere a startup still in progress goes to FailOnAppDomainInit. The appdomain step then
	/// runs in every domain. Before each step, SetHandleMessage replaces the handle's text, so the
	/// handle always names the step under way.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	internal unsafe static void RunModuleInitializers(Native.LanguageSupport* support)
	{
		// The module's variable initializers are called through their metadata tokens, resolved
		// against this module as the C++ initializer table held them.
		foreach (string name in new string[] { "ClearExitRegistered", "ClearShutdownEntered", "ClearReadyFlag", "ResetProgressPending", "ResetProgressCurrent", "ResetProgressSaved", "ResetProgressFinal" })
		{
			// Each name must match a non-public static method of Module1; for a missing one
			// GetMethod returns null and reading MetadataToken throws a NullReferenceException.
			int token = typeof(Module1).GetMethod(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MetadataToken;
			((delegate*<void>)Module1.ResolveMethodPointer((delegate*<void*>)token))();
		}
		// True only in the default AppDomain, and only then do the native and process steps run.
		Module1.readyFlag = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (Module1.readyFlag)
		{
			if (Module1.NeedsNativeInitialization())
			{
				Module1.SetHandleMessage((HandleCell*)support, "The C++ module failed to load during native initialization.\n");
				Module1.__native_startup_state = __enative_startup_state.__initializing;
				Module1.__native_startup_state = __enative_startup_state.__initialized;
				Module1.nativeExitPending = true;
				Module1.nativeInitialized = true;
			}
			if (Module1.NeedsProcessInitialization())
			{
				Module1.SetHandleMessage((HandleCell*)support, "The C++ module failed to load during process initialization.\n");
				// processInitialized is set only after _initatexit_m returns, so a throw there
				// leaves it false.
				Module1._initatexit_m();
				Module1.processInitialized = true;
			}
		}
		else if (Module1.IsStartupInProgress())
		{
			Module1.FailOnAppDomainInit(support);
		}
		Module1.SetHandleMessage((HandleCell*)support, "The C++ module failed to load during appdomain initialization.\n");
		Module1._initatexit_app_domain();
		// The startup test expects exactly 1 here once the module has started.
		Module1.exitRegistered = 1;
		Module1.appDomainInitialized = true;
		Module1.FailOnUnloadRegistration(support);
	}

	internal unsafe static void KeepModuleAlive()
	{
		Module1.KeepAliveCookie(null);
	}

	/// <summary>
	/// If startup set neither flag, OnExitCleanup is skipped.
	/// </summary>
	internal unsafe static void UninitializeModule()
	{
		if (Module1.processInitialized || Module1.nativeInitialized)
		{
			Module1.OnExitCleanup(null);
		}
	}

	/// <summary>
	/// Appends pf to the appdomain exit list and returns 0, or returns -1 when no list exists, as
	/// after _app_exit_callback has freed it. The lock is released only if TryEnterThreadDataLock
	/// succeeded; if it failed, the append still runs without the lock.
	/// </summary>
	internal unsafe static int _atexit_m_appdomain(delegate*<void> pf)
	{
		int result = -1;
		bool locked = Module1.TryEnterThreadDataLock();
		try
		{
			if (Module1.__onexitbegin_app_domain != null)
			{
				void** begin = (void**)Module1._decode_pointer(Module1.__onexitbegin_app_domain);
				void** end = (void**)Module1._decode_pointer(Module1.__onexitend_app_domain);
				// A slot count, because subtracting void** values counts elements, not bytes.
				uint count = (uint)(end - begin);
				// A full list doubles: with 32 slots all in use, the block grows to 64 slots and
				// the new entry goes in slot 32.
				if (count == Module1.__exit_list_size_app_domain)
				{
					begin = (void**)System.Runtime.InteropServices.Marshal.ReAllocHGlobal((System.IntPtr)begin, (System.IntPtr)(count * 2u * (uint)sizeof(void*))).ToPointer();
					// ReAllocHGlobal may move the block, so end is rebuilt from the new begin
					// instead of being reused.
					end = begin + count;
					Module1.__exit_list_size_app_domain = count * 2u;
				}
				*end = Module1._encode_pointer(pf);
				// Both pointers are re-encoded, because begin may have moved and end now points
				// one past the new entry.
				Module1.__onexitbegin_app_domain = Module1._encode_pointer(begin);
				Module1.__onexitend_app_domain = Module1._encode_pointer(end + 1);
				result = 0;
			}
		}
		finally
		{
			if (locked)
			{
				Module1.TryExitThreadDataLock();
			}
		}
		return result;
	}

	/// <summary>
	/// Runs and frees the appdomain exit list if one exists, resets its capacity and releases one
	/// thread-data depth. After this, _atexit_m_appdomain returns -1 until _initatexit_app_domain
	/// builds a new list.
	/// </summary>
	internal unsafe static void _app_exit_callback()
	{
		if (Module1.__onexitbegin_app_domain != null)
		{
			Module1.RunExitList(ref Module1.__onexitbegin_app_domain, ref Module1.__onexitend_app_domain);
			Module1.__exit_list_size_app_domain = 0u;
			Module1.ReleaseThreadDataDepth();
		}
	}

	/// <summary>
	/// Does the same for the module list, releasing a lock depth instead.
	/// </summary>
	internal unsafe static void _exit_callback()
	{
		if (Module1.__onexitbegin_m != null)
		{
			Module1.RunExitList(ref Module1.__onexitbegin_m, ref Module1.__onexitend_m);
			Module1.__exit_list_size_m = 0u;
			Module1.ReleaseLockDepth();
		}
	}

	/// <summary>
	/// Decodes both ends once and skips slots that hold null or the encoded null; functions
	/// registered as A, B, C run as C, B, A.
	/// </summary>
	internal unsafe static void RunExitList(ref void* encodedBegin, ref void* encodedEnd)
	{
		void** begin = (void**)Module1._decode_pointer(encodedBegin);
		void** end = (void**)Module1._decode_pointer(encodedEnd);
		// Last registered runs first; each slot is cleared before its call, so no entry runs twice.
		while (--end >= begin)
		{
			void* entry = *end;
			if (entry != null && entry != Module1._encoded_null())
			{
				*end = Module1._encoded_null();
				((delegate*<void>)Module1._decode_pointer(entry))();
			}
		}
		// Freeing the block and nulling both references makes the callers' null checks skip any
		// later run. The unload test unloads twice and sees its function run once.
		System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)begin);
		encodedBegin = null;
		encodedEnd = null;
	}

	internal unsafe static object LoadThreadDataObject()
	{
		if (Module1.threadDataHandle == null)
		{
			return null;
		}
		return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(Module1.threadDataHandle)).Target;
	}

	/// <summary>
	/// The first call allocates a GCHandle and keeps its IntPtr as a raw pointer. Later calls
	/// retarget that same handle, so only one handle exists until FreeThreadDataHandle.
	/// </summary>
	internal unsafe static void StoreThreadDataObject(object value)
	{
		if (Module1.threadDataHandle == null)
		{
			Module1.threadDataHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
		}
		else
		{
			System.Runtime.InteropServices.GCHandle gcHandle = System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(Module1.threadDataHandle));
			gcHandle.Target = value;
		}
	}

	/// <summary>
	/// Expects a handle already stored by StoreThreadDataObject; nulling the pointer makes the next
	/// store allocate a fresh handle.
	/// </summary>
	internal unsafe static void FreeThreadDataHandle()
	{
		System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(Module1.threadDataHandle)).Free();
		Module1.threadDataHandle = null;
	}

	/// <summary>
	/// Reads the _Aux_cont pointer from the iterator's first bytes and passes it to
	/// GetAuxContainer.
	/// </summary>
	internal unsafe static std._Container_base_aux* GetIteratorContainer(std._Iterator_base_aux* iterator)
	{
		std._Container_base_aux* result = Module1.GetAuxContainer(*(std._Aux_cont**)iterator);
		return result;
	}

	/// <summary>
	/// The _Aux_cont pointer is at offset 0 and its allocator at offset 4; exactly one _Aux_cont is
	/// freed.
	/// </summary>
	internal unsafe static void FreeAuxContainer(std.AuxContainerOwner* container)
	{
		Module1.DeallocateAux((std.AuxAllocator*)((byte*)container + 4), *(std._Aux_cont**)container, 1u);
	}

	/// <summary>
	/// Builds a logic_error whose message string is at byte offset 12, then throws a managed
	/// InvalidOperationException carrying that text; the vector test expects "vector&lt;Entry&gt;
	/// too long".
	/// </summary>
	internal unsafe static void ThrowVectorTooLong()
	{
		std.logic_error error;
		// The explicit "\0" is needed because GetBytes adds no terminator, and StringConstruct
		// copies up to the first zero byte.
		fixed (byte* text = System.Text.Encoding.ASCII.GetBytes("vector<Entry> too long\0"))
		{
			Module1.StringConstruct((std.CharString*)((byte*)&error + 12), (sbyte*)text);
		}
		throw new System.InvalidOperationException(new string(Module1.GetLogicErrorWhat(&error)));
	}

	/// <summary>
	/// Uses 8 bytes per Entry, its declared size, so 3 entries take 24 bytes; ptr is not used.
	/// </summary>
	internal unsafe static Entry* AllocateEntryMemory(uint _Count, Entry* ptr)
	{
		Entry* result = (Entry*)Module1.@new(_Count * 8u);
		return result;
	}

	internal unsafe static std._Aux_cont* AllocateAuxMemory(uint _Count, std._Container_base_aux* ptr)
	{
		std._Aux_cont* result = (std._Aux_cont*)Module1.@new(_Count * 4u);
		return result;
	}

	/// <summary>
	/// The 8-byte copy happens only when ConstructAtAddress returns a non-null address.
	/// </summary>
	internal unsafe static void CopyConstructEntry(Entry* _Ptr, Entry* _Val)
	{
		Entry* ptr = (Entry*)Module1.ConstructAtAddress(8u, _Ptr);
		if (ptr != null)
		{
			*ptr = *_Val;
		}
	}

	/// <summary>
	/// Constructs _Count copies of *_Val side by side from _First; a count of 0 writes nothing.
	/// </summary>
	internal unsafe static void UninitializedFill(Entry* _First, uint _Count, Entry* _Val, EntryAllocator* _Al)
	{
		for (uint i = 0u; i < _Count; i++)
		{
			Module1.ConstructEntry(_Al, _First + i, _Val);
		}
	}

	/// <summary>
	/// Returns one past the last Entry written, or _Dest itself for an empty range.
	/// </summary>
	internal unsafe static Entry* UninitializedCopy(Entry* _First, Entry* _Last, Entry* _Dest, EntryAllocator* _Al)
	{
		for (; _First != _Last; _First++, _Dest++)
		{
			Module1.ConstructEntry(_Al, _Dest, _First);
		}
		return _Dest;
	}

	/// <summary>
	/// A move here is the same as a copy.
	/// </summary>
	internal unsafe static Entry* UninitializedMove(Entry* _First, Entry* _Last, Entry* _Dest, EntryAllocator* _Al)
	{
		Entry* result = Module1.UninitializedCopy(_First, _Last, _Dest, _Al);
		return result;
	}

	internal unsafe static void DestroyEntries(Entry* _First, Entry* _Last, EntryAllocator* _Al)
	{
		Module1.DestroyEntryRange(_First, _Last, _Al, Module1.SelectNonscalarTag(&_First, &_Last));
	}

	/// <summary>
	/// Reads the facet pointer at byte offset 4 of the node; only the facet is deleted, not the
	/// node.
	/// </summary>
	internal unsafe static void DeleteNodeFacet(std._Fac_node* node)
	{
		Module1.delete(*(std.locale.facet**)((byte*)node + 4));
	}

	/// <summary>
	/// Offset 0 holds the _Aux_cont pointer and offset 4 its allocator; offset 12 holds the first
	/// Entry and offset 16 one past the last. One _Aux_cont is allocated and linked back to the
	/// vector. A zero Entry (mass 0, abundance 1 in the tests) is then copied _Count times, so a
	/// count of 3 gives 3 such entries.
	/// </summary>
	internal unsafe static std.EntryVector* ConstructVector(std.EntryVector* vector, uint _Count)
	{
		std._Aux_cont* aux = Module1.AllocateAux((std.AuxAllocator*)((byte*)vector + 4), 1u);
		Module1.SetAuxContainer(aux, (std._Container_base_aux*)vector);
		*(std._Aux_cont**)vector = aux;
		Entry entry;
		Module1.InitZeroEntry(&entry);
		// ReserveVector returns false for a count of 0, so nothing is filled. The tests see it
		// throw InvalidOperationException with the too-long message when the count exceeds
		// MaxAllocationSize.
		if (Module1.ReserveVector(vector, _Count))
		{
			*(Entry**)((byte*)vector + 16) = Module1.FillEntries(vector, *(Entry**)((byte*)vector + 12), _Count, &entry);
		}
		return vector;
	}

	/// <summary>
	/// Destroys the entries in [first, last) and frees the block by its capacity (offset 20 minus
	/// first). It then zeroes the three pointers so the vector reads as empty, and hands the first
	/// 12 bytes to ReleaseVector. A vector whose first pointer is null skips the destroy and free.
	/// </summary>
	internal unsafe static void DestroyVector(std.EntryVector* vector)
	{
		Entry* first = *(Entry**)((byte*)vector + 12);
		if (first != null)
		{
			Module1.DestroyRange(vector, first, *(Entry**)((byte*)vector + 16));
			Module1.DeallocateEntries((EntryAllocator*)((byte*)vector + 8), first, (uint)(*(Entry**)((byte*)vector + 20) - first));
		}
		*(int*)((byte*)vector + 12) = 0;
		*(int*)((byte*)vector + 16) = 0;
		*(int*)((byte*)vector + 20) = 0;
		Module1.ReleaseVector((std.EntryVectorBase*)vector);
	}
}
