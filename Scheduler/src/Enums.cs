/*
 * Declares the scheduler's plain and flag enumerations. Most plain ones start at 0, but
 * ResultKind, SlotKind, Mode, Tier and SidNameUse start at 1, so their zeroed default matches no
 * named member.
 */
using System;

namespace Scheduler {
	/// <summary>
	/// RecordHeader stores this value and SlotKind as 4-byte ints at fixed offsets, so changing the
	/// numbers changes what native code reads.
	/// </summary>
	public enum ResultKind {
		Ok = 1,
		Warning = 2,
		Failed = 3,
		Skipped = 4,
		Deferred = 5
	}

	public enum SlotKind {
		Primary = 1,
		Secondary = 2
	}

	internal enum ErrorCode {
		Unknown = 0,
		Pending = 1,
		Running = 2,
		Paused = 3,
		Stopped = 4,
		Faulted = 5,
		Cancelled = 6,
		Completed = 7,
		Archived = 8,
		Custom = 1001
	}

	internal enum DisplayMode {
		Hidden = 0,
		Minimized = 1,
		Maximized = 2,
		Normal = 3
	}

	/// <summary>
	/// The uint base means the members combine as unsigned single bits, e.g. Read | Write is 3.
	/// </summary>
	[Flags]
	internal enum AccessFlags : uint {
		Read = 1,
		Write = 2,
		Execute = 4,
		Delete = 8
	}

	internal enum ShutdownPhase {
		Idle = 0,
		Draining = 1,
		Closed = 2
	}

	internal enum StartupPhase {
		Created = 0,
		Configured = 1,
		Loaded = 2,
		Ready = 3
	}

	internal enum StatusCode {
		None = 0,
		Started = 1,
		Paused = 2,
		Resumed = 3,
		Stopped = 4,
		Errored = 5,
		Finished = 6
	}

	public enum ToggleState {
		Off = 0,
		On = 1
	}

	public enum Alignment {
		Left = 0,
		Center = 1,
		Right = 2,
		Justify = 3
	}

	public enum WindowState {
		Closed = 0,
		Opening = 1,
		Open = 2,
		Closing = 3,
		Minimized = 4,
		Maximized = 5,
		Restored = 6,
		Hidden = 7,
		Locked = 8
	}

	public enum Direction {
		North = 0,
		East = 1,
		South = 2,
		West = 3
	}

	public enum LogLevel {
		Trace = 0,
		Debug = 1,
		Info = 2,
		Error = 3
	}

	public enum DayOfWeekCode {
		Sunday = 0,
		Monday = 1,
		Tuesday = 2,
		Wednesday = 3,
		Thursday = 4,
		Friday = 5,
		Saturday = 6,
		Holiday = 7
	}

	public enum Mode {
		Single = 1,
		Multiple = 2
	}

	public enum Tier {
		Bronze = 1,
		Silver = 2,
		Gold = 3,
		Platinum = 4,
		Diamond = 5
	}

	[Flags]
	public enum Permissions {
		View = 1,
		Edit = 2,
		Share = 4,
		Admin = 8
	}

	public enum Visibility {
		Hidden = 0,
		Visible = 1,
		Collapsed = 2
	}

	[Flags]
	public enum LoadOptions {
		None = 0,
		Lazy = 1,
		Eager = 2,
		/// <summary>
		/// Cached is 3, the same bits as Lazy | Eager, so a value with both of those set reads as
		/// Cached.
		/// </summary>
		Cached = 3,
		Unsafe = 1073741824,
		/// <summary>
		/// Signed takes the sign bit of the int base, so any value containing it is negative.
		/// </summary>
		Signed = -2147483648
	}

	[Flags]
	public enum FeatureFlags {
		None = 0,
		/// <summary>
		/// All is 255, covering Bit0 through Bit7 but not Extended.
		/// </summary>
		All = 255,
		Bit0 = 1,
		Bit1 = 2,
		Bit2 = 4,
		Bit3 = 8,
		Bit4 = 16,
		Bit5 = 32,
		Bit6 = 64,
		Bit7 = 128,
		Extended = 32768,
		/// <summary>
		/// Read and Write reuse the values of Bit0 and Bit1, so they are aliases rather than new
		/// bits.
		/// </summary>
		Read = 1,
		Write = 2
	}

	/// <summary>
	/// The kind of account a SID stands for, numbered as Windows numbers them.
	/// </summary>
	public enum SidNameUse {
		User = 1,
		Group = 2,
		Domain = 3,
		Alias = 4,
		WellKnownGroup = 5,
		DeletedAccount = 6,
		Invalid = 7,
		Unknown = 8,
		Computer = 9,
		Label = 10
	}

	/// <summary>
	/// Declares no members; only 0 and values cast from integers exist for this type and the next.
	/// </summary>
	[Flags]
	public enum ShareRightFlags {
	}

	public enum ShareAccessKinds {
	}
}
