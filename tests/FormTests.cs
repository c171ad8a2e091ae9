/*
 * Tests Form1 by driving its controls by name: they pick combo box indices, then check the
 * coat_of_arms text in tbOutput and pixel colours in the pbPreview bitmap. Each test builds a
 * fresh form through NewForm. The assembly runs its tests one at a time, which matters because
 * NewForm sets the process-wide current directory and one test uses the clipboard.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CoA_Builder;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CoA_Builder.Tests {
	public class FormTests {
		/// <summary>
		/// Colours the preview is expected to show, compared channel by channel through
		/// AssertColour.
		/// </summary>
		static readonly Color Or = Color.FromArgb(255, 149, 0), Argent = Color.FromArgb(245, 245, 245),
			Azure = Color.FromArgb(48, 92, 164), Gules = Color.FromArgb(201, 43, 43), Vert = Color.FromArgb(131, 192, 114);

		// Form1 loads graphics/ by relative path; the build copies it next to the test assembly.
		internal static Form1 NewForm() {
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
			return new Form1();
		}

		static T Find<T>(Form1 form, string name) where T : Control {
			// The true argument searches nested containers such as tab pages, and Single throws
			// when no control or more than one control has the name.
			return (T)form.Controls.Find(name, true).Single();
		}

		static void Select(Form1 form, string name, int index) {
			// Setting SelectedIndex raises SelectedIndexChanged just as a user's pick does, so the
			// form rebuilds its output and preview.
			Find<ComboBox>(form, name).SelectedIndex = index;
		}

		static string Output(Form1 form) {
			// Windows line breaks are turned into \n so the expected strings can use \n alone.
			return Find<TextBox>(form, "tbOutput").Text.Replace("\r\n", "\n");
		}

		static Color Pixel(Form1 form, int x, int y) {
			return ((Bitmap)Find<PictureBox>(form, "pbPreview").Image).GetPixel(x, y);
		}

		static string Layer(int texture, int pattern, int emblem, int fore, int back, int fore2) {
			// The three colour lines come out in the order fore, back, fore2, so Layer(0, 3, 1,
			// 11, 1, 0) gives texture 0, texture_internal 3, emblem 1 and colours 11, 1, 0.
			return "        layer = {\n            texture = " + texture + "\n            texture_internal = " + pattern +
				"\n            emblem = " + emblem + "\n            color = " + fore + "\n            color = " + back +
				"\n            color = " + fore2 + "\n        }\n";
		}

		static void AssertColour(Color expected, Color actual) {
			// Colour values are compared through ToArgb because Color equality also compares name
			// and known-colour state, and a pixel colour would not match a colour with the same
			// channels.
			Assert.Equal(expected.ToArgb(), actual.ToArgb());
		}

		[Fact]
		public void StartShowsTheDefaultsAndPaintsThePreview() {
			using (Form1 form = NewForm()) {
				Assert.Equal("Coat of Arms Builder", form.Text);
				Assert.Equal("Party Triangle", Find<ComboBox>(form, "cbTemplate").Text);
				// With template 4 the form writes three layer blocks, and only the third has
				// texture 1, pattern 4, emblem 0 and fore2 11.
				string expected = "    coat_of_arms = {\n        template = 4\n" + Layer(0, 3, 1, 11, 1, 0) + Layer(0, 3, 1, 11, 1, 0) +
					Layer(1, 4, 0, 11, 1, 11) + "    }";
				Assert.Equal(expected, Output(form));
				foreach (Point p in new[] { new Point(10, 10), new Point(70, 10), new Point(40, 70) }) {
					AssertColour(Argent, Pixel(form, p.X, p.Y));
				}
			}
		}

		[Theory]
		[InlineData(0, 1)]
		[InlineData(1, 2)]
		[InlineData(2, 2)]
		[InlineData(3, 4)]
		[InlineData(4, 3)]
		public void TemplateEnablesItsLayersAndDrawsItsSections(int template, int layers) {
			using (Form1 form = NewForm()) {
				Color[] colours = { Or, Azure, Gules, Vert };
				// Layer i gets back colour index indices[i], and colours[i] is the colour that
				// index should paint: index 3 on layer 3 gives Gules.
				int[] indices = { 0, 2, 3, 4 };
				for (int i = 0; i < 4; i++) {
					Select(form, "cbL" + (i + 1) + "BackColour", indices[i]);
				}
				Select(form, "cbTemplate", template);

				string output = Output(form);
				Assert.Contains("template = " + template, output);
				// Splitting on the block opener gives one more piece than there are blocks, so
				// template 3 yields 5 pieces for 4 layers.
				Assert.Equal(layers, output.Split(new[] { "layer = {" }, StringSplitOptions.None).Length - 1);
				TabControl tabs = Find<TabControl>(form, "tabControl1");
				for (int i = 1; i < 4; i++) {
					// Tab pages 1 to 3 must be enabled only for the layers the template uses; the
					// first tab is not checked.
					Assert.Equal(i < layers, tabs.TabPages[i].Enabled);
				}
				// Which layer paints the top-left, top-right, bottom-left and bottom-right corners.
				int[][] sections = {
					new[] { 0, 0, 0, 0 }, new[] { 0, 0, 1, 1 }, new[] { 0, 1, 0, 1 }, new[] { 0, 1, 2, 3 }, new[] { 0, 1, 2, 2 }
				};
				Point[] corners = { new Point(10, 10), new Point(70, 10), new Point(10, 74), new Point(70, 74) };
				for (int c = 0; c < 4; c++) {
					// For template 1 the bottom-left corner (10, 74) maps to sections[1][2] = 1,
					// so it must show colours[1], Azure.
					AssertColour(colours[sections[template][c]], Pixel(form, corners[c].X, corners[c].Y));
				}
			}
		}

		[Theory]
		[InlineData(0, 27)]
		[InlineData(1, 17)]
		[InlineData(2, 19)]
		[InlineData(4, 11)]
		public void PatternGroupRefillsThePatternList(int group, int count) {
			using (Form1 form = NewForm()) {
				// A different group is picked first so that choosing the tested group is a real
				// change, and pattern 5 is set so that the reset to index 0 can be seen.
				Select(form, "cbL1PatternGroup", group == 0 ? 1 : 0);
				Select(form, "cbL1Pattern", 5);
				Select(form, "cbL1PatternGroup", group);

				ComboBox patterns = Find<ComboBox>(form, "cbL1Pattern");
				Assert.Equal(count, patterns.Items.Count);
				Assert.Equal(0, patterns.SelectedIndex);
				// After the refill, texture must equal the group index and texture_internal must
				// be 0.
				Assert.StartsWith("    coat_of_arms = {\n        template = 4\n" + Layer(group, 0, 1, 11, 1, 0),
					Output(form));
			}
		}

		[Fact]
		public void PatternEmblemAndColoursRedrawPreviewAndOutput() {
			using (Form1 form = NewForm()) {
				Select(form, "cbTemplate", 0);
				Select(form, "cbL1Pattern", 7);
				Select(form, "cbL1Emblem", 12);
				Select(form, "cbL1BackColour", 3);
				Select(form, "cbL1ForeColour", 5);
				Select(form, "cbL1ForeColour2", 9);

				// The colours are written fore, back, fore2: Colour 2, Colour 1, Colour 3.
				Assert.Equal("    coat_of_arms = {\n        template = 0\n" + Layer(0, 7, 12, 5, 3, 9) + "    }",
					Output(form));
				// Both loops step past the far edge after one step, so they visit only the four
				// corner pixels of the 80 by 84 preview.
				for (int y = 0; y < 84; y += 83) {
					for (int x = 0; x < 80; x += 79) {
						AssertColour(Gules, Pixel(form, x, y));
					}
				}
			}
		}

		[Fact]
		public void TypingIntoAChoiceKeepsItsSelection() {
			using (Form1 form = NewForm()) {
				ComboBox colour = Find<ComboBox>(form, "cbL1BackColour");
				// A WM_CHAR for 'x' is sent to the protected WndProc through reflection, which
				// acts as typing without keyboard focus; afterwards the back colour must still be
				// index 1 and paint Argent.
				Message typed = Message.Create(colour.Handle, 0x102 /* WM_CHAR */, (IntPtr)'x', IntPtr.Zero);
				typeof(ComboBox).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(colour, new object[] { typed });
				Select(form, "cbL1ForeColour", 5);

				Assert.Contains(Layer(0, 3, 1, 5, 1, 0), Output(form));
				AssertColour(Argent, Pixel(form, 10, 10));
			}
		}

		[Fact]
		public void CopyPutsTheOutputOnTheClipboard() {
			using (Form1 form = NewForm()) {
				Select(form, "cbL2Emblem", 4);
				// A button clicks only while it can be selected, so the window must be shown.
				form.Show();
				// The clipboard is cleared first so that text left over from earlier cannot make
				// the test pass.
				Clipboard.Clear();
				Find<Button>(form, "btnCopy").PerformClick();

				Assert.Equal(Find<TextBox>(form, "tbOutput").Text, Clipboard.GetText());
			}
		}

		[Fact]
		public void UnusedPatternGroupBlanksItsSectionAndTheOthersKeepDrawing() {
			using (Form1 form = NewForm()) {
				Select(form, "cbL2BackColour", 3);
				// Pattern group 3 is expected to leave layer 1's section transparent (alpha 0)
				// while layers 2 and 3 keep drawing.
				Select(form, "cbL1PatternGroup", 3);
				Select(form, "cbL1Emblem", 2);

				Assert.Contains(Layer(3, 3, 2, 11, 1, 0), Output(form));
				Assert.Equal(0, Pixel(form, 10, 10).A);
				AssertColour(Gules, Pixel(form, 70, 10));
				AssertColour(Argent, Pixel(form, 40, 70));

				// Under template 3, layer 1 still owns the blank top-left and layer 2 the Gules
				// top-right.
				Select(form, "cbTemplate", 3);
				Assert.Equal(0, Pixel(form, 10, 10).A);
				AssertColour(Gules, Pixel(form, 70, 10));
			}
		}

		[Fact]
		public void BlendWeighsThePaletteColourAgainstTheBlueGreenRedPixel() {
			using (Form1 form = NewForm()) {
				var blend = typeof(Form1).GetMethod("BlendColours", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
				// The palette entry is red, green, blue; the pixel and the result are blue, green, red.
				Assert.Equal(new byte[] { 21, 21, 100 }, blend.Invoke(form, new object[] { new byte[] { 201, 43, 43 }, new byte[] { 0, 0, 0 }, 0.5f }));
				// At weight 0 the pixel comes back unchanged.
				Assert.Equal(new byte[] { 10, 20, 30 }, blend.Invoke(form, new object[] { new byte[] { 201, 43, 43 }, new byte[] { 10, 20, 30 }, 0f }));
			}
		}
	}
}
