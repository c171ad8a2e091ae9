/*
 * Checks that Set parses example.coaset and the graphics it names. The error test writes broken
 * copies to a temporary directory, and BoxesClosed closes and counts the modal error boxes that
 * Set opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoA_Builder;
using Xunit;

namespace CoA_Builder.Tests {
	public class SetTests {
		static string Example() {
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			// The path is resolved against the test assembly's directory, where example.coaset and
			// graphics/ are copied.
			return Path.GetFullPath("example.coaset");
		}

		// Set reports its errors in a modal message box: a timer on this thread closes each box
		// that opens, and counts it.
		static int BoxesClosed(Action action) {
			int closed = 0;
			// A Windows Forms Timer ticks on this thread through the message loop, and a modal box
			// runs such a loop, so the tick fires while the box blocks the action.
			using (Timer timer = new Timer { Interval = 100 }) {
				timer.Tick += (sender, e) => {
					// The open forms are copied with ToList because closing a form changes the
					// collection while it is being enumerated.
					foreach (Form box in Application.OpenForms.Cast<Form>().ToList()) {
						box.Close();
						closed++;
					}
				};
				timer.Start();
				action();
			}
			return closed;
		}

		[Fact]
		public void LoadSetReadsTheExampleOverTheShippedGraphics() {
			Set set = new Set(Example());
			Assert.True(set.LoadSet());

			Assert.True(set.Loaded);
			Assert.Equal("Example", set.Name);
			Assert.Equal(new System.Drawing.Size(80, 84), set.Frame.Size);
			Assert.Equal(new[] { "Plain", "Party Per Fess" }, set.Masks.Select(m => m.Name));
			Assert.Equal(2, set.Masks[1].Tiles.Count);
			Assert.Equal(new System.Drawing.Size(40, 42), set.EmblemSize[1]);
			Assert.Equal(new[] { new System.Drawing.Point(20, 6), new System.Drawing.Point(20, 36) }, set.EmblemPosition[1]);
			Assert.Equal(new byte[] { 201, 43, 43 }, set.Colours[1].Values);
			Assert.Equal(25, set.Emblems.Count);
			Assert.Equal(new[] { "None", "Lion 1" }, set.EmblemNames);
			Assert.Equal(27, set.Patterns[0].Tiles.Count);
			Assert.Equal(255, set.Patterns[0].Tiles[26].GetPixel(40, 40).G);
		}

		[Fact]
		public void FractionsReadTheSameWhereTheLocaleUsesADecimalComma() {
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// de-DE writes fractions with a decimal comma, so parsing that follows the thread
			// culture would give wrong sizes and positions; the finally block restores the culture
			// for later tests.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try {
				Set set = new Set(Example());
				Assert.True(set.LoadSet());
				Assert.Equal(new System.Drawing.Size(40, 42), set.EmblemSize[1]);
				Assert.Equal(new[] { new System.Drawing.Point(20, 6), new System.Drawing.Point(20, 36) }, set.EmblemPosition[1]);
			} finally {
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void ErrorsAreReportedAndLeaveTheSetUnloaded() {
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(dir);
			string missing = Path.Combine(dir, "missing.coaset"), broken = Path.Combine(dir, "broken.coaset");
			// The copy points at a pattern image that does not exist, so LoadSet must fail on the
			// graphics, show one box and return false.
			File.WriteAllText(missing, File.ReadAllText(Example()).Replace("graphics/pattern.tga", "graphics/none.tga"));
			// The name element is never closed, so the XML is malformed.
			File.WriteAllText(broken, "<coaset><name>Broken</coaset>");

			Set set = new Set(missing);
			bool loaded = true;
			Assert.Equal(1, BoxesClosed(() => loaded = set.LoadSet()));
			Assert.False(loaded);
			Assert.False(set.Loaded);

			Set invalid = null;
			// The constructor itself reports the parse error and sets ReadError.
			Assert.Equal(1, BoxesClosed(() => invalid = new Set(broken)));
			Assert.True(invalid.ReadError);
			Directory.Delete(dir, true);
		}
	}
}
