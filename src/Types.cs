/// <summary>
/// Declares opaque, fixed-size value types that stand for native C++ objects. None has fields, only
/// a byte size, and Module1 works on them by casting pointers and adding byte offsets. The sizes
/// must agree with those offsets and with the per-element sizes Module1 allocates; Entry's 8 bytes,
/// for example, equal the 8 bytes per element in AllocateEntryMemory and ConstructAtAddress. The
/// std namespace holds the vector, iterator, locale and exception shapes. Native holds the handle
/// type that the static constructor creates and frees. A changed Size without matching offsets in
/// Module1 makes its reads and writes land on the wrong bytes.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct Entry
{
}

/// <summary>
/// An empty allocator still occupies one byte; Module1 passes the one inside an EntryVector by its
/// address at offset 8.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
internal struct EntryAllocator
{
}

[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct RawHandle64
{
}

[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct _s__ThrowInfo
{
}

[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct _EXCEPTION_POINTERS
{
}

/// <summary>
/// Has the same 4-byte size as Native.LanguageSupport, whose address Module1 casts to HandleCell*
/// to set and read the handle's message.
/// </summary>
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct HandleCell
{
}

/// <summary>
/// __uninitialized is 0, the default of any field of this type; startup moves it on to
/// __initialized.
/// </summary>
internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

namespace Native
{
	/// <summary>
	/// Created on the stack by Module1's static constructor and always freed in its finally block.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct LanguageSupport
	{
	}

	internal static class Progress
	{
		internal enum State
		{
			NotReady
		}
	}

	internal static class ThisModule
	{
	}
}

namespace std
{
	/// <summary>
	/// Module1 reads this by byte offset: the _Aux_cont pointer at 0, the aux allocator at 4 and
	/// the Entry allocator at 8. The first, last and capacity-end Entry pointers are at 12, 16 and
	/// 20.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
	internal struct EntryVector
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct EntryConstIterator
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct EntryIterator
	{
	}

	/// <summary>
	/// 4 bytes, the per-element size AllocateAuxMemory uses.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct _Aux_cont
	{
	}

	/// <summary>
	/// ConstructVector casts the start of an EntryVector to this type when it links the vector's
	/// _Aux_cont back to it.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct _Container_base_aux
	{
	}

	/// <summary>
	/// GetIteratorContainer reads an _Aux_cont pointer from offset 0 of this type.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct _Iterator_base_aux
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct RandomAccessIteratorBase
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct IteratorBase
	{
	}

	/// <summary>
	/// Its _Aux_cont pointer at offset 0 and allocator at offset 4 match the first 8 bytes of
	/// EntryVector, the layout FreeAuxContainer relies on.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct AuxContainerOwner
	{
	}

	/// <summary>
	/// 12 bytes, the part of an EntryVector before its Entry pointers; DestroyVector hands it to
	/// ReleaseVector after zeroing the pointers at 12, 16 and 20.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
	internal struct EntryVectorBase
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct AuxAllocator
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct ay
	{
	}

	/// <summary>
	/// Tag types like these carry no data; DestroyEntries passes whatever SelectNonscalarTag
	/// returns on to DestroyEntryRange.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Range_checked_iterator_tag
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Unchanged_checked_iterator_base_type_tag
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct _Undefined_move_tag
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct random_access_iterator_tag
	{
	}

	/// <summary>
	/// Module1 reads the facet pointer at byte offset 4 of a node.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
	internal struct _Fac_node
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct locale
	{
		/// <summary>
		/// The facet test allocates exactly these 8 bytes for each facet it registers.
		/// </summary>
		[System.Runtime.CompilerServices.NativeCppClass]
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
		internal struct facet
		{
		}
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
	internal struct exception
	{
	}

	/// <summary>
	/// Module1 writes the message CharString at byte offset 12, so the 4-byte string ends exactly
	/// at this 16-byte size, right after the 12 bytes an exception takes.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct logic_error
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
	internal struct runtime_error
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
	internal struct CharString
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct OutputStream
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct FileOutputStream
	{
	}

	[System.Runtime.CompilerServices.NativeCppClass]
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
	internal struct ios_base
	{
	}
}
