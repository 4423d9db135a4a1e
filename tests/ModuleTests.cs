/*
 * xUnit tests call Module1's static members directly to check startup state, exit lists,
 * thread-data lock depth, the facet list, Entry vectors and checked iterators. They also cover the
 * math and time helpers, Main and the DllMain reason checks. All tests share that static state and
 * the static calls list, so parallel runs are turned off for the assembly. Tests that change
 * global state put it back: the exit-list test rebuilds the list, the facet test drops the slot it
 * added, and the reason test restores uint.MaxValue. UnloadLastOrderer moves the unload test to
 * the end.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Plotter.Tests
{
	// Tearing the module down leaves no exit list to register into, so that test runs last.
	public class UnloadLastOrderer : Xunit.Sdk.ITestCaseOrderer
	{
		public System.Collections.Generic.IEnumerable<TTestCase> OrderTestCases<TTestCase>(System.Collections.Generic.IEnumerable<TTestCase> testCases) where TTestCase : Xunit.Abstractions.ITestCase
		{
			// OrderBy on a bool key sorts false before true and keeps the original order within
			// each group, so only tests whose names start with "Unload" move, all to the end.
			return System.Linq.Enumerable.OrderBy(testCases, testCase => testCase.TestMethod.Method.Name.StartsWith("Unload"));
		}
	}

	[Xunit.TestCaseOrderer("Plotter.Tests.UnloadLastOrderer", "Plotter.Tests")]
	public unsafe class ModuleTests
	{
		/// <summary>
		/// Shared by all tests and filled by First, Middle and Last; each test that checks it
		/// clears it first.
		/// </summary>
		private static readonly System.Collections.Generic.List<string> calls = new System.Collections.Generic.List<string>();

		private static void First()
		{
			ModuleTests.calls.Add("first");
		}

		private static void Middle()
		{
			ModuleTests.calls.Add("middle");
		}

		private static void Last()
		{
			ModuleTests.calls.Add("last");
		}

		/// <summary>
		/// Number of slots in use in the appdomain exit list: decoded end minus decoded begin.
		/// </summary>
		private static int AppExitListLength()
		{
			return (int)((void**)Module1._decode_pointer(Module1.__onexitend_app_domain) - (void**)Module1._decode_pointer(Module1.__onexitbegin_app_domain));
		}

		[Xunit.Fact]
		public void ModuleStartRunsBeforeFirstUse()
		{
			// Module1's static constructor has already run by this first member access, so these
			// flags hold before the test does anything.
			Xunit.Assert.Equal(1, Module1.exitRegistered);
			Xunit.Assert.True(Module1.IsSetupComplete());
			Xunit.Assert.False(Module1.IsStartupInProgress());
			Xunit.Assert.True(Module1.readyFlag);
			Native.LanguageSupport support;
			Module1.CreateNativeHandle(&support);
			try
			{
				Module1.SetHandleMessage((HandleCell*)&support, "The C++ module failed to load.\n");
				Xunit.Assert.Equal("The C++ module failed to load.\n", Module1.GetHandleMessage((HandleCell*)&support));
			}
			finally
			{
				Module1.FreeNativeHandle(&support);
			}
		}

		[Xunit.Fact]
		public void UnloadRunsExitFunctionsOnceAndCleansUpOnce()
		{
			ModuleTests.calls.Clear();
			// _AtModuleExit_m registers into the appdomain list, which OnAppDomainUnload runs; the
			// second unload finds no list and must not run "last" again.
			Module1._AtModuleExit_m(&ModuleTests.Last);
			Module1.OnAppDomainUnload(null, System.EventArgs.Empty);
			Module1.OnAppDomainUnload(null, System.EventArgs.Empty);
			Xunit.Assert.Equal(new[] { "last" }, ModuleTests.calls);
			Xunit.Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
			Xunit.Assert.False(Module1.nativeExitPending);
			// The state is set back by hand and OnExitCleanup called again, and the state must
			// stay unchanged, so cleanup does its work only once.
			Module1.__native_startup_state = __enative_startup_state.__initialized;
			Module1.OnExitCleanup(null);
			Xunit.Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
		}

		[Xunit.Fact]
		public void ExitListRunsLastFirstAndGrowsPastThirtyTwo()
		{
			ModuleTests.calls.Clear();
			Module1._AtModuleExit_m(&ModuleTests.First);
			// There are 42 registrations in all, and the capacity must reach at least 42
			// afterwards, so the list has grown as needed.
			for (int i = 0; i < 40; i++)
			{
				Module1._AtModuleExit_m(&ModuleTests.Middle);
			}
			Module1._AtModuleExit_m(&ModuleTests.Last);
			Xunit.Assert.True(Module1.__exit_list_size_app_domain >= 42u);
			Module1.InvokeAppExitCallback();
			// The callback freed the list, so it is rebuilt here for the tests that run later.
			Module1._initatexit_app_domain();
			Xunit.Assert.Equal(42, ModuleTests.calls.Count);
			// The last registered runs first: "last" is at index 0, the 40 "middle" calls follow,
			// and "first" is at index 41.
			Xunit.Assert.Equal("last", ModuleTests.calls[0]);
			Xunit.Assert.Equal(40, ModuleTests.calls.FindAll(call => call == "middle").Count);
			Xunit.Assert.Equal("first", ModuleTests.calls[41]);
		}

		[Xunit.Fact]
		public void ThreadDataLockIsFreedOnlyAtDepthZero()
		{
			// Traced from depth 2, EnsureThreadData makes it 3. Two releases give 2 and 1 with the
			// object kept, the last release gives 0 and frees it, and two EnsureThreadData calls
			// restore 2.
			int depth = Module1.lockDepth;
			Module1.EnsureThreadData();
			Xunit.Assert.Equal(depth + 1, Module1.lockDepth);
			for (int i = 0; i < depth; i++)
			{
				Module1.ReleaseThreadDataDepth();
				Xunit.Assert.Equal(depth - i, Module1.lockDepth);
				Xunit.Assert.True(Module1.HasThreadDataObject());
			}
			Module1.ReleaseThreadDataDepth();
			Xunit.Assert.Equal(0, Module1.lockDepth);
			Xunit.Assert.False(Module1.HasThreadDataObject());
			// With no thread data the lock cannot be entered, so _atexit_m_appdomain would take
			// its unlocked path.
			Xunit.Assert.False(Module1.TryEnterThreadDataLock());
			for (int i = 0; i < depth; i++)
			{
				Module1.EnsureThreadData();
			}
			Xunit.Assert.True(Module1.TryEnterThreadDataLock());
			Module1.TryExitThreadDataLock();
		}

		[Xunit.Fact]
		public void FacetsQueueTheirTidyOnceAndTidyEmptiesTheList()
		{
			int length = ModuleTests.AppExitListLength();
			Module1.RegisterFacet((std.locale.facet*)Module1.@new(8u));
			// Only the first registration queues the tidy function, so two facets add one
			// exit-list slot.
			Module1.RegisterFacet((std.locale.facet*)Module1.@new(8u));
			Xunit.Assert.Equal(length + 1, ModuleTests.AppExitListLength());
			Xunit.Assert.True(Module1.facetListHead != null);
			Module1._Fac_tidy_m();
			Xunit.Assert.True(Module1.facetListHead == null);
			// Steps the encoded end back over that slot, because _Fac_tidy_m was already called by
			// hand and the list must keep its earlier length.
			Module1.__onexitend_app_domain = Module1._encode_pointer((void**)Module1._decode_pointer(Module1.__onexitend_app_domain) - 1);
		}

		[Xunit.Fact]
		public void EntryStartsAtZeroMassAndUnitAbundance()
		{
			Entry entry;
			Module1.InitZeroEntry(&entry);
			Xunit.Assert.Equal(0f, Module1.GetMass(&entry));
			Xunit.Assert.Equal(1f, Module1.GetAbundance(&entry));
			// Abundance starts at 1 and IncreaseAbundance adds to it: 1 + 2.5 = 3.5.
			Module1.IncreaseAbundance(&entry, 2.5f);
			Xunit.Assert.Equal(3.5f, Module1.GetAbundance(&entry));
		}

		[Xunit.Fact]
		public void VectorHoldsItsZeroEntriesAndRefusesBadSizes()
		{
			std.EntryVector vector;
			Module1.ConstructVector(&vector, 3u);
			try
			{
				Xunit.Assert.Equal(3u, Module1.GetVectorSize(&vector));
				Xunit.Assert.Equal(3u, Module1.GetVectorCount(&vector));
				Entry* first = *(Entry**)((byte*)&vector + 12);
				for (int i = 0; i < 3; i++)
				{
					Xunit.Assert.Equal(0f, Module1.GetMass(first + i));
					Xunit.Assert.Equal(1f, Module1.GetAbundance(first + i));
				}
			}
			finally
			{
				Module1.DestroyVector(&vector);
			}
			std.EntryVector empty;
			std.EntryVector* pointer = &empty;
			// The empty vector is never constructed; only ReserveVector's results for 0 and for
			// one past MaxAllocationSize are checked.
			Xunit.Assert.False(Module1.ReserveVector(pointer, 0u));
			System.Exception error = Xunit.Assert.Throws<System.InvalidOperationException>(() => Module1.ReserveVector(pointer, Module1.MaxAllocationSize(null) + 1u));
			Xunit.Assert.Equal("vector<Entry> too long", error.Message);
		}

		[Xunit.Fact]
		public void CheckedIteratorsStayInsideTheirVector()
		{
			std.EntryVector vector;
			std.EntryVector other;
			Module1.ConstructVector(&vector, 3u);
			Module1.ConstructVector(&other, 1u);
			try
			{
				std.EntryIterator begin;
				std.EntryIterator end;
				std.EntryIterator otherBegin;
				std.EntryIterator* beginPointer = Module1.GetVectorBegin(&vector, &begin);
				std.EntryIterator* endPointer = Module1.GetVectorEnd(&vector, &end);
				std.EntryIterator* otherPointer = Module1.GetVectorBegin(&other, &otherBegin);
				// The distance is end minus begin, here 3.
				Xunit.Assert.Equal(3, Module1.IteratorDistance((std.EntryConstIterator*)endPointer, (std.EntryConstIterator*)beginPointer));
				Module1.SetMass(*(Entry**)((byte*)&vector + 12) + 2, 7f);
				Xunit.Assert.Equal(7f, Module1.GetMass(Module1.DereferenceIterator(Module1.AdvanceIterator(beginPointer, 2))));
				// Dereferencing or advancing the end iterator, and comparing iterators from two
				// different vectors, each throw ArgumentException.
				Xunit.Assert.Throws<System.ArgumentException>(() => Module1.DereferenceIterator(endPointer));
				Xunit.Assert.Throws<System.ArgumentException>(() => Module1.AdvanceIterator(endPointer, 1));
				Xunit.Assert.Throws<System.ArgumentException>(() => Module1.IteratorEquals((std.EntryConstIterator*)beginPointer, (std.EntryConstIterator*)otherPointer));
			}
			finally
			{
				Module1.DestroyVector(&vector);
				Module1.DestroyVector(&other);
			}
		}

		[Xunit.Fact]
		public void FloatMathAndTime()
		{
			Xunit.Assert.Equal(32f, Module1.PowFloat(2f, 5));
			// A negative exponent gives the reciprocal: 2 to the power -2 is 1/4.
			Xunit.Assert.Equal(0.25f, Module1.PowFloat(2f, -2));
			Xunit.Assert.Equal((float)System.Math.E, Module1.ExpFloat(1f));
			Xunit.Assert.Equal(2.5f, Module1.AbsFloat(-2.5f));
			long stored;
			long now = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			long result = Module1.GetTime64(&stored);
			Xunit.Assert.Equal(result, stored);
			// The stored and returned values must agree and fall within 5 seconds after the time
			// read just before the call.
			Xunit.Assert.InRange(result, now, now + 5);
		}

		/// <summary>
		/// Unsubscribes before throwing, so the handler fires only once.
		/// </summary>
		private static void ThrowIndexError(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Application.Idle -= ModuleTests.ThrowIndexError;
			throw new System.IndexOutOfRangeException();
		}

		[Xunit.Fact]
		public void MainFailsWhenAnIndexErrorEndsTheWindow()
		{
			// ThrowException lets the exception propagate out of the Windows Forms message loop
			// instead of showing the error dialog, and Main must then return nonzero.
			System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.ThrowException);
			System.Windows.Forms.Application.Idle += ModuleTests.ThrowIndexError;
			Xunit.Assert.NotEqual(0, Module1.Main(new string[0]));
		}

		/// <summary>
		/// At uint.MaxValue no reason is set and IsOtherDllMainReason is true. A reason of 1 reads
		/// as process attach and 0 as detach, and neither counts as other. A vcclrit reason of 2
		/// makes it other again. The finally restores both markers for later tests.
		/// </summary>
		[Xunit.Fact]
		public void DllMainReasonHelpers()
		{
			try
			{
				Xunit.Assert.False(Module1.HasDllMainReason());
				Xunit.Assert.False(Module1.HasVcclritReason());
				Xunit.Assert.True(Module1.IsOtherDllMainReason());
				Module1.__native_dllmain_reason = 1u;
				Xunit.Assert.True(Module1.HasDllMainReason());
				Xunit.Assert.True(Module1.IsDllProcessAttach());
				Xunit.Assert.False(Module1.IsOtherDllMainReason());
				Module1.__native_dllmain_reason = 0u;
				Xunit.Assert.True(Module1.IsDllProcessDetach());
				Xunit.Assert.False(Module1.IsOtherDllMainReason());
				Module1.__native_vcclrit_reason = 2u;
				Xunit.Assert.True(Module1.HasVcclritReason());
				Xunit.Assert.True(Module1.IsOtherDllMainReason());
			}
			finally
			{
				Module1.__native_dllmain_reason = uint.MaxValue;
				Module1.__native_vcclrit_reason = uint.MaxValue;
			}
		}
	}
}
