/*
 * Declares structs laid out for marshaling to native code. Explicit types pin each field offset,
 * while sequential types rely on field order and Pack for padding.
 */
using System;
using System.Runtime.InteropServices;

namespace Scheduler {
	/// <summary>
	/// Size 16 is made up of the 4-byte Slot at 0, the 4-byte Kind at 4, and the 8-byte Pair at 8.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Pack = 4, Size = 16)]
	internal struct RecordHeader {
		[FieldOffset(0)]
		public SlotKind Slot;
		[FieldOffset(4)]
		public ResultKind Kind;
		[FieldOffset(8)]
		public PointerBlock Pair;
	}

	[StructLayout(LayoutKind.Explicit, Pack = 4, Size = 8)]
	internal struct PointerBlock {
		[FieldOffset(0)]
		public StringPair Handle;
	}

	[StructLayout(LayoutKind.Explicit, Pack = 4, Size = 8)]
	internal struct StringPair {
		/// <summary>
		/// Both strings marshal as pointers to UTF-16 text, placed at offsets 0 and 4 within the
		/// 8-byte block.
		/// </summary>
		[FieldOffset(0)]
		[MarshalAs(UnmanagedType.LPWStr)]
		public string First;
		[FieldOffset(4)]
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Second;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal struct NamedStrings {
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Name;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Value;
	}

	/// <summary>
	/// Two 8-byte counts followed by two 4-byte fields total 24 bytes with no padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct FileTimes {
		public UInt64 CreatedTicks;
		public UInt64 ModifiedTicks;
		public UInt32 AttributeBits;
		public UInt32 Reserved;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct RangeInfo {
		public UInt64 Start;
		public UInt64 End;
	}

	/// <summary>
	/// Three 8-byte DimensionPairs laid out in order give 24 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal struct TripleBlock {
		public DimensionPair First;
		public DimensionPair Second;
		public DimensionPair Third;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal struct DimensionPair {
		public uint Width;
		public uint Height;
	}

	/// <summary>
	/// The fields total 20 bytes; Pack 8 pads the struct to 24 so that arrays keep the UInt64
	/// fields 8-byte aligned.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct Descriptor {
		public UInt64 BaseAddress;
		public UInt64 Length;
		public Int32 Flags;
	}
}
