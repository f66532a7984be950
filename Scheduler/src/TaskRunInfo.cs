using System;

namespace Scheduler {
	/// <summary>
	/// Provides information about a task run.
	/// </summary>
	public sealed class TaskRunInfo : TaskItem {
		/// <summary>
		/// Contains the author.
		/// </summary>
		private string author;

		/// <summary>
		/// Contains the duration in seconds.
		/// </summary>
		private uint durationSeconds;

		/// <summary>
		/// Contains the state.
		/// </summary>
		private int state;

		/// <summary>
		/// Contains the creator.
		/// </summary>
		private string creator;

		/// <summary>
		/// Contains the source.
		/// </summary>
		private string source;

		/// <summary>
		/// Contains the priority.
		/// </summary>
		private int priority;

		/// <summary>
		/// Contains the URI.
		/// </summary>
		private string uri;

		/// <summary>
		/// Contains the kind.
		/// </summary>
		private int kind;

		/// <summary>
		/// Contains the display name.
		/// </summary>
		private string displayName;

		/// <summary>
		/// Contains the hash.
		/// </summary>
		private string hash;

		/// <summary>
		/// Contains the tags, separated into one string.
		/// </summary>
		private string tags;

		/// <summary>
		/// Contains the encoded creation time.
		/// </summary>
		private uint created;

		/// <summary>
		/// Contains the encoded modification time.
		/// </summary>
		private uint modified;

		/// <summary>
		/// Contains the encoded expiry time.
		/// </summary>
		private uint expires;

		/// <summary>
		/// Contains the flags.
		/// </summary>
		private uint flags;

		/// <summary>
		/// Contains the weight.
		/// </summary>
		private int weight;

		/// <summary>
		/// Contains the data buffer.
		/// </summary>
		private byte[] data;

		/// <summary>
		/// Contains the offset.
		/// </summary>
		private int offset;

		/// <summary>
		/// Contains the length.
		/// </summary>
		private int length;

		/// <summary>
		/// Contains the signature.
		/// </summary>
		private string signature;

		/// <summary>
		/// Contains the threshold.
		/// </summary>
		private int threshold;

		/// <summary>
		/// Contains the limit.
		/// </summary>
		private int limit;

		/// <summary>
		/// Initializes a new instance of the TaskRunInfo class.
		/// </summary>
		internal TaskRunInfo() {
			// The buffer has a fixed size at construction; assigning Data later replaces it with
			// no size check.
			data = new byte[Constants.GetValue(2044)];
		}

		/// <summary>
		/// Sets the author.
		/// </summary>
		public string Author {
			set { author = value; }
		}

		/// <summary>
		/// Gets the duration.
		/// </summary>
		public TimeSpan Duration {
			get { return TimeSpan.FromSeconds(durationSeconds); }
		}

		/// <summary>
		/// Gets the state.
		/// </summary>
		public Visibility State {
			get { return (Visibility) state; }
		}

		/// <summary>
		/// Gets or sets the creator.
		/// </summary>
		public string Creator {
			get { return creator; }
			set { creator = value; }
		}

		/// <summary>
		/// Gets or sets the source.
		/// </summary>
		public string Source {
			get { return source; }
			set { source = value; }
		}

		/// <summary>
		/// Gets or sets the priority.
		/// </summary>
		public ShareRightFlags Priority {
			get { return (ShareRightFlags) priority; }
			set { priority = (int) value; }
		}

		/// <summary>
		/// Gets or sets the URI.
		/// </summary>
		public string Uri {
			get { return uri; }
			set { uri = value; }
		}

		/// <summary>
		/// Gets the kind.
		/// </summary>
		public ShareAccessKinds Kind {
			get { return (ShareAccessKinds) kind; }
		}

		/// <summary>
		/// Gets or sets the display name.
		/// </summary>
		public override string DisplayName {
			get { return displayName; }
			set { displayName = value; }
		}

		/// <summary>
		/// Gets the hash.
		/// </summary>
		public string Hash {
			get { return hash; }
		}

		/// <summary>
		/// Gets or sets the tags.
		/// </summary>
		public string[] Tags {
			// Builds a one-character separator array and splits the stored text; with no tags
			// stored, it reads as none.
			get { string text = tags ?? string.Empty; char[] separators = new char[Constants.GetValue(1836)]; separators[Constants.GetValue(1840)] = (char) Constants.GetValue(1844); return ValueConverter.Normalize(text.Split(separators)); }
			set { tags = ValueConverter.Join(value); }
		}

		/// <summary>
		/// Gets the creation time.
		/// </summary>
		public DateTime Created {
			// A zero encoded value means no creation time was stored and maps to
			// DateTime.MinValue.
			get { if (created != (uint) 0) return ValueConverter.ToDateTime(created); return DateTime.MinValue; }
		}

		/// <summary>
		/// Gets the modification time.
		/// </summary>
		public DateTime Modified {
			get { if (modified != (uint) 0) return ValueConverter.ToDateTime(modified); return DateTime.MinValue; }
		}

		/// <summary>
		/// Gets or sets the expiry time.
		/// </summary>
		public DateTime Expires {
			// A marker value stands for no expiry and maps to DateTime.MaxValue; the setter writes
			// a marker for MaxValue.
			get { if ((int) expires != Constants.GetValue(1848)) return ValueConverter.ToDateTime(expires); return DateTime.MaxValue; }
			set { expires = (value == DateTime.MaxValue) ? (uint) Constants.GetValue(1852) : DateTimeEncoder.Encode(value); }
		}

		/// <summary>
		/// Gets or sets the flags.
		/// </summary>
		public uint Flags {
			get { return flags; }
			set { flags = value; }
		}

		/// <summary>
		/// Gets or sets the weight.
		/// </summary>
		public int Weight {
			get { return weight; }
			set { weight = value; }
		}

		/// <summary>
		/// Gets or sets the data buffer.
		/// </summary>
		public byte[] Data {
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// Gets or sets the offset.
		/// </summary>
		public int Offset {
			get { return offset; }
			set { offset = value; }
		}

		/// <summary>
		/// Gets or sets the length.
		/// </summary>
		public int Length {
			get { return length; }
			set { length = value; }
		}

		/// <summary>
		/// Gets or sets the signature.
		/// </summary>
		public string Signature {
			get { return signature; }
			set { signature = value; }
		}

		/// <summary>
		/// Gets or sets the threshold.
		/// </summary>
		public int Threshold {
			get { return threshold; }
			set { threshold = value; }
		}

		/// <summary>
		/// Gets or sets the limit.
		/// </summary>
		public int Limit {
			get { return limit; }
			set { limit = value; }
		}
	}
}
