using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

namespace App.Tests {
	public class AppTests {
		[Fact]
		public void ActionTextWriterHandsEveryWriteToItsCallback() {
			List<string> written = new List<string>();
			// Every overload, whatever its argument, reaches the callback as one string; a char
			// array arrives joined.
			ActionTextWriter writer = new ActionTextWriter(written.Add);
			writer.Write("ab");
			writer.Write(new[] { 'c', 'd' });
			writer.Write('e');
			writer.Write(42);
			Assert.Equal(new[] { "ab", "cd", "e", "42" }, written);
		}

		[Fact]
		public void KeyComparerOrdersNumbersAsNumbers() {
			List<string> keys = new List<string> { "10", "b", "9", "2026-01-02", "a", "1.5" };
			// Dates sort first, numbers compare by value (9 before 10, 1.5 before 9), and plain
			// text comes last.
			keys.Sort(new ValueParser.KeyComparer());
			Assert.Equal(new[] { "2026-01-02", "1.5", "9", "10", "a", "b" }, keys);
		}

		static Dictionary<Type, Func<string, object>> Table(string name) {
			// The parser tables are private statics, so they are reached by reflection.
			return (Dictionary<Type, Func<string, object>>)typeof(ValueParser).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		}

		[Fact]
		public void EachTableParsesTheTypeItIsKeyedBy() {
			Assert.NotNull(new ValueParser());
			Dictionary<Type, string> samples = new Dictionary<Type, string> {
				{ typeof(bool), "true" }, { typeof(byte), "7" }, { typeof(DateTime), "2026-12-14" }, { typeof(float), "1.5" },
				{ typeof(double), "1.5" }, { typeof(decimal), "1.5" }, { typeof(Guid), Guid.Empty.ToString() }, { typeof(short), "-7" },
				{ typeof(int), "-7" }, { typeof(long), "-7" }, { typeof(sbyte), "-7" }, { typeof(TimeSpan), "01:02:03" },
				{ typeof(ushort), "7" }, { typeof(uint), "7" }, { typeof(ulong), "7" }, { typeof(string), "text" }
			};
			Dictionary<Type, Func<string, object>> primary = Table("primaryParsers"), secondary = Table("secondaryParsers");
			Assert.Equal(samples.Keys.OrderBy(t => t.Name), primary.Keys.OrderBy(t => t.Name));
			foreach (KeyValuePair<Type, string> sample in samples) {
				Assert.IsType(sample.Key, primary[sample.Key](sample.Value));
				Assert.IsType(sample.Key, secondary[sample.Key](sample.Value));
				// Any text is a valid string, so only the success checks apply.
				if (sample.Key == typeof(string))
					continue;
				// On bad text the primary table throws, while the secondary one answers null.
				Assert.ThrowsAny<FormatException>(() => primary[sample.Key]("x"));
				Assert.Null(secondary[sample.Key]("x"));
			}
		}
	}
}
