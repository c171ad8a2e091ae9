/*
 * Renders a preview of a layered coat of arms and builds a matching text block from the form's
 * combo boxes. The constructor cuts the pattern, mask and emblem sheets into 80x84 tiles, sets
 * default selections, fills the colour and emblem placement tables, draws once and only then sets
 * m_started. UpdateCOA runs DrawCOA, which composites per-layer bitmaps into m_previewImage, and
 * then OutputCOA, which writes the text to tbOutput and m_output for the Copy button. The template
 * index selects the mask list, emblem size and emblem positions, and the layer index selects an
 * entry inside each of them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CoA_Builder {
	public partial class Form1 : Form {
		/// <summary>
		/// Drawn last over the composited layers, so it always sits on top of every layer and
		/// emblem.
		/// </summary>
		Image m_frame;

		/// <summary>
		/// RGB triples indexed by the colour combo box index. The 15 entries line up one-to-one
		/// with the 15 colour names in the designer lists, so the order must match that list.
		/// </summary>
		List<byte[]> m_christianColours = new List<byte[]>(15);

		/// <summary>
		/// Stays false until the constructor finishes. It stops the redraws that SetupUI's default
		/// selections would trigger, because m_christianColours is still empty while SetupUI runs.
		/// </summary>
		bool m_started = false;

		/// <summary>
		/// Reused for every redraw and cleared each time, so the PictureBox keeps showing the same
		/// Image instance.
		/// </summary>
		Image m_previewImage = new Bitmap(80, 84);
		Size m_size = new Size(80, 84);

		/// <summary>
		/// Keyed by the pattern-group combo index. Key 3 is absent, which matches the "(Unused)"
		/// entry, so the combo index is used as the key directly.
		/// </summary>
		Dictionary<int, List<Bitmap>> m_patterns = new Dictionary<int, List<Bitmap>>(4);
		/// <summary>
		/// Keyed by template index. Each list holds one mask per layer drawn for that template: 1,
		/// 2, 2, 4 and 3 masks for templates 0 to 4.
		/// </summary>
		Dictionary<int, List<Bitmap>> m_masks = new Dictionary<int, List<Bitmap>>(5);
		/// <summary>
		/// One 80x84 tile per emblem combo entry. Index 0 ("None") is still drawn from tile 0 of
		/// the sheet.
		/// </summary>
		List<Image> m_emblems = new List<Image>(25);
		/// <summary>
		/// Holds the last generated text. It is non-null from the constructor's first UpdateCOA
		/// onward, which btnCopy_Click relies on.
		/// </summary>
		StringBuilder m_output;

		List<Size> m_emblemSize = new List<Size>();
		Dictionary<int, List<Point>> m_emblemPosition = new Dictionary<int, List<Point>>();
		
		/// <summary>
		/// InitializeComponent must come first. LoadImages must precede SetupUI, because setting a
		/// pattern group fires its handler, and that handler reads m_patterns.count.
		/// </summary>
		public Form1() {
			InitializeComponent();
			LoadImages();
			SetupUI();
			m_christianColours.Add(new byte[] { 255, 149, 0 });
			m_christianColours.Add(new byte[] { 245, 245, 245 });
			m_christianColours.Add(new byte[] { 48, 92, 164 });
			m_christianColours.Add(new byte[] { 201, 43, 43 });
			m_christianColours.Add(new byte[] { 131, 192, 114 });
			m_christianColours.Add(new byte[] { 20, 20, 20 });
			m_christianColours.Add(new byte[] { 129, 24, 164 });
			m_christianColours.Add(new byte[] { 113, 0, 0 });
			m_christianColours.Add(new byte[] { 205, 87, 10 });
			m_christianColours.Add(new byte[] { 133, 194, 226 });
			m_christianColours.Add(new byte[] { 128, 0, 40 });
			m_christianColours.Add(new byte[] { 17, 53, 13 });
			m_christianColours.Add(new byte[] { 51, 33, 20 });
			m_christianColours.Add(new byte[] { 50, 173, 192 });
			m_christianColours.Add(new byte[] { 1, 182, 108 });

			// Emblem positions
			m_emblemSize.Add(new Size(80, 84));
			// Emblem size per template index: full size for Plain, half size for the two-way
			// splits, and 32x33 for the cross and triangle splits.
			m_emblemSize.Add(new Size(40, 42));
			m_emblemSize.Add(new Size(40, 42));
			m_emblemSize.Add(new Size(32, 33));
			m_emblemSize.Add(new Size(32, 33));

			// Top-left emblem offsets per template, one point per layer. Each list must have as
			// many points as m_masks has masks for that template, because DrawLayer indexes both
			// with the same layer number.
			List<Point> points = new List<Point>();
			points.Add(new Point(0, 0));
			m_emblemPosition.Add(0, points);

			#region Party per Fess Emblems
			points = new List<Point>();
			points.Add(new Point(20, 6));
			points.Add(new Point(20, 36));
			m_emblemPosition.Add(1, points);
			#endregion

			#region Party per Pale Emblems
			points = new List<Point>();
			points.Add(new Point(6, 20));
			points.Add(new Point(36, 20));
			m_emblemPosition.Add(2, points);
			#endregion

			#region Party per Cross
			points = new List<Point>();
			points.Add(new Point(10, 10));
			points.Add(new Point(39, 10));
			points.Add(new Point(10, 37));
			points.Add(new Point(39, 37));
			m_emblemPosition.Add(3, points);
			#endregion

			#region Party Triangle
			points = new List<Point>();
			points.Add(new Point(10, 11));
			points.Add(new Point(39, 11));
			points.Add(new Point(24, 37));
			m_emblemPosition.Add(4, points);
			#endregion

			UpdateCOA();

			m_started = true;
		}

		/// <summary>
		/// The pattern group is set before the pattern on each tab because the pattern combo boxes
		/// have no designer items. Setting the group fills them, so for example
		/// cbL1Pattern.SelectedIndex = 3 is only valid once group 0 has added "0" through "26".
		/// </summary>
		private void SetupUI() {
			cbTemplate.SelectedIndex = 4;

			cbL1PatternGroup.SelectedIndex = 0;
			cbL1Pattern.SelectedIndex = 3;
			cbL1Emblem.SelectedIndex = 1;
			cbL1BackColour.SelectedIndex = 1;
			cbL1ForeColour.SelectedIndex = 11;
			cbL1ForeColour2.SelectedIndex = 0;

			cbL2PatternGroup.SelectedIndex = 0;
			cbL2Pattern.SelectedIndex = 3;
			cbL2Emblem.SelectedIndex = 1;
			cbL2BackColour.SelectedIndex = 1;
			cbL2ForeColour.SelectedIndex = 11;
			cbL2ForeColour2.SelectedIndex = 0;

			cbL3PatternGroup.SelectedIndex = 1;
			cbL3Pattern.SelectedIndex = 4;
			cbL3Emblem.SelectedIndex = 0;
			cbL3BackColour.SelectedIndex = 1;
			cbL3ForeColour.SelectedIndex = 11;
			cbL3ForeColour2.SelectedIndex = 11;

			cbL4PatternGroup.SelectedIndex = 0;
			cbL4Pattern.SelectedIndex = 0;
			cbL4Emblem.SelectedIndex = 0;
			cbL4BackColour.SelectedIndex = 0;
			cbL4ForeColour.SelectedIndex = 0;
			cbL4ForeColour2.SelectedIndex = 0;
		}

		private void LoadImages() {
			LoadPatterns();
			LoadMasks();
			LoadEmblems();
			// The frame loads after the tile sheets. DrawCOA uses it on every redraw.
			m_frame = DevIL.DevIL.LoadBitmap(@"graphics/frame.dds");
		}

		private void LoadEmblems() {
			Image temp;
			Image src = DevIL.DevIL.LoadBitmap(@"graphics/emblem.dds");

			// The emblem sheet is a single row of 80x84 tiles, and tile i starts at x = i * 80.
			// The count of 25 matches the emblem combo entries.
			for (int i = 0; i < 25; i++) {
				temp = new Bitmap(80, 84);
				Graphics g = Graphics.FromImage(temp);
				g.DrawImage(src, new Rectangle(0, 0, 80, 84), new Rectangle(i * 80, 0, 80, 84), GraphicsUnit.Pixel);
				m_emblems.Add(temp);
				g.Dispose();
			}
			temp = null;
			src.Dispose();
		}

		private void LoadMasks() {
			List<Bitmap> masks = new List<Bitmap>(1);
			Bitmap src = DevIL.DevIL.LoadBitmap(@"graphics/plain.tga");
			masks.Add(src);
			m_masks.Add(0, masks);

			masks = new List<Bitmap>(2);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_fess_1.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_fess_2.tga");
			masks.Add(src);
			m_masks.Add(1, masks);

			masks = new List<Bitmap>(2);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_pale_1.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_pale_2.tga");
			masks.Add(src);
			m_masks.Add(2, masks);

			masks = new List<Bitmap>(4);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_cross_1.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_cross_2.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_cross_3.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_cross_4.tga");
			masks.Add(src);
			m_masks.Add(3, masks);

			masks = new List<Bitmap>(3);
			// The triangle template reuses the first two cross masks and the second fess mask.
			// They are loaded again as separate Bitmap objects rather than shared with keys 1 and
			// 3.
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_cross_1.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_cross_2.tga");
			masks.Add(src);
			src = DevIL.DevIL.LoadBitmap(@"graphics/party_per_fess_2.tga");
			masks.Add(src);
			m_masks.Add(4, masks);

			masks = null;
			src = null;
		}

		private void LoadPatterns() {
			Bitmap temp;
			Bitmap src = DevIL.DevIL.LoadBitmap(@"graphics/pattern.tga");
			Graphics g;

			List<Bitmap> pattern = new List<Bitmap>();

			// The sheet is a grid of 10 tiles per row, each 80x84. The break stops at the tile
			// count: here 27 tiles, with the last row ending at column 6. The break only leaves
			// the inner loop, so it relies on that count falling in the final row.
			for (int i = 0; i < 3; i++) {
				for (int j = 0; j < 10; j++) {
					if (i * 10 + j == 27) {
						break;
					}
					temp = new Bitmap(80, 84);
					g = Graphics.FromImage(temp);
					g.DrawImage(src, new Rectangle(0, 0, 80, 84), new Rectangle(j * 80, i * 84, 80, 84), GraphicsUnit.Pixel);
					pattern.Add(temp);
					g.Dispose();
				}
			}
			m_patterns.Add(0, pattern);

			src.Dispose();
			src = DevIL.DevIL.LoadBitmap(@"graphics/pattern2.tga");
			pattern = new List<Bitmap>();

			for (int i = 0; i < 2; i++) {
				for (int j = 0; j < 10; j++) {
					// Group 1 takes 17 tiles from two rows (10 + 7).
					if (i * 10 + j == 17) {
						break;
					}
					temp = new Bitmap(80, 84);
					g = Graphics.FromImage(temp);
					g.DrawImage(src, new Rectangle(0, 0, 80, 84), new Rectangle(j * 80, i * 84, 80, 84), GraphicsUnit.Pixel);
					pattern.Add(temp);
					g.Dispose();
				}
			}
			m_patterns.Add(1, pattern);

			src.Dispose();
			src = DevIL.DevIL.LoadBitmap(@"graphics/pattern3.tga");
			pattern = new List<Bitmap>();

			for (int i = 0; i < 2; i++) {
				for (int j = 0; j < 10; j++) {
					// Group 2 takes 19 tiles (10 + 9).
					if (i * 10 + j == 19) {
						break;
					}
					temp = new Bitmap(80, 84);
					g = Graphics.FromImage(temp);
					g.DrawImage(src, new Rectangle(0, 0, 80, 84), new Rectangle(j * 80, i * 84, 80, 84), GraphicsUnit.Pixel);
					pattern.Add(temp);
					g.Dispose();
				}
			}
			m_patterns.Add(2, pattern);

			src.Dispose();
			src = DevIL.DevIL.LoadBitmap(@"graphics/pattern4.tga");
			pattern = new List<Bitmap>();

			for (int i = 0; i < 2; i++) {
				for (int j = 0; j < 10; j++) {
					// Group 4 takes 11 tiles (10 + 1). It is stored under key 4, skipping key 3.
					if (i * 10 + j == 11) {
						break;
					}
					temp = new Bitmap(80, 84);
					g = Graphics.FromImage(temp);
					g.DrawImage(src, new Rectangle(0, 0, 80, 84), new Rectangle(j * 80, i * 84, 80, 84), GraphicsUnit.Pixel);
					pattern.Add(temp);
					g.Dispose();
				}
			}
			m_patterns.Add(4, pattern);

			temp = null;
			src.Dispose();
			pattern = null;
		}

		private void UpdateCOA() {
			DrawCOA();
			OutputCOA();
		}

		/// <summary>
		/// Emits the template index, then one block per layer whose tab is enabled. The tab states
		/// come from cbTemplate_SelectedIndexChanged, so this yields 1, 2, 2, 4 or 3 layers for
		/// templates 0 to 4. Each value is the raw combo index.
		/// </summary>
		private void OutputCOA() {
			m_output = new StringBuilder();
			m_output.AppendLine("    coat_of_arms = {");
			m_output.Append("        template = ").AppendLine(cbTemplate.SelectedIndex.ToString());
			m_output.AppendLine("        layer = {");
			m_output.Append("            texture = ").AppendLine(cbL1PatternGroup.SelectedIndex.ToString());
			m_output.Append("            texture_internal = ").AppendLine(cbL1Pattern.SelectedIndex.ToString());
			// The three color lines go in the order ForeColour, BackColour, ForeColour2. These are
			// the combo boxes labelled Colour 2, Colour 1 and Colour 3 on the tab.
			m_output.Append("            emblem = ").AppendLine(cbL1Emblem.SelectedIndex.ToString());
			m_output.Append("            color = ").AppendLine(cbL1ForeColour.SelectedIndex.ToString());
			m_output.Append("            color = ").AppendLine(cbL1BackColour.SelectedIndex.ToString());
			m_output.Append("            color = ").AppendLine(cbL1ForeColour2.SelectedIndex.ToString());
			m_output.AppendLine("        }");
			if (tabControl1.TabPages[1].Enabled) {
				m_output.AppendLine("        layer = {");
				m_output.Append("            texture = ").AppendLine(cbL2PatternGroup.SelectedIndex.ToString());
				m_output.Append("            texture_internal = ").AppendLine(cbL2Pattern.SelectedIndex.ToString());
				m_output.Append("            emblem = ").AppendLine(cbL2Emblem.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL2ForeColour.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL2BackColour.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL2ForeColour2.SelectedIndex.ToString());
				m_output.AppendLine("        }");
			}
			if (tabControl1.TabPages[2].Enabled) {
				m_output.AppendLine("        layer = {");
				m_output.Append("            texture = ").AppendLine(cbL3PatternGroup.SelectedIndex.ToString());
				m_output.Append("            texture_internal = ").AppendLine(cbL3Pattern.SelectedIndex.ToString());
				m_output.Append("            emblem = ").AppendLine(cbL3Emblem.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL3ForeColour.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL3BackColour.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL3ForeColour2.SelectedIndex.ToString());
				m_output.AppendLine("        }");
			}
			if (tabControl1.TabPages[3].Enabled) {
				m_output.AppendLine("        layer = {");
				m_output.Append("            texture = ").AppendLine(cbL4PatternGroup.SelectedIndex.ToString());
				m_output.Append("            texture_internal = ").AppendLine(cbL4Pattern.SelectedIndex.ToString());
				m_output.Append("            emblem = ").AppendLine(cbL4Emblem.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL4ForeColour.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL4BackColour.SelectedIndex.ToString());
				m_output.Append("            color = ").AppendLine(cbL4ForeColour2.SelectedIndex.ToString());
				m_output.AppendLine("        }");
			}
			m_output.Append("    }");

			tbOutput.Text = m_output.ToString();
		}

		private void DrawCOA() {
			lStatus.Visible = true;
			Graphics graphics = Graphics.FromImage(m_previewImage);
			Image layer1, layer2, layer3, layer4;
			// New 32bpp ARGB bitmaps start fully transparent, so a layer the template does not
			// draw adds nothing to the composite.
			layer1 = new Bitmap(80, 84, PixelFormat.Format32bppArgb);
			layer2 = new Bitmap(80, 84, PixelFormat.Format32bppArgb);
			layer3 = new Bitmap(80, 84, PixelFormat.Format32bppArgb);
			layer4 = new Bitmap(80, 84, PixelFormat.Format32bppArgb);
			graphics.Clear(Color.Empty);
			// The number of layers drawn here must stay in step with the tabs enabled in
			// cbTemplate_SelectedIndexChanged, since OutputCOA writes only enabled layers.
			switch (cbTemplate.SelectedIndex) {
				case 0: // Other layers stay blank
					DrawLayer(0, layer1);
					break;
				case 1: // Layer 2 = party_per_fess
				case 2: // Layer 2 = party_per_pale
					DrawLayer(0, layer1);
					DrawLayer(1, layer2);
					break;
				case 3: // All Layers Used - Party per cross
					DrawLayer(0, layer1);
					DrawLayer(1, layer2);
					DrawLayer(2, layer3);
					DrawLayer(3, layer4);
					break;
				case 4: // 3 Layers in use = Party Triangle
					DrawLayer(0, layer1);
					DrawLayer(1, layer2);
					DrawLayer(2, layer3);
					break;
			}
			// Layers are stacked in order 1 to 4, and each uses its mask-derived alpha to show
			// through only in its own section.
			graphics.DrawImage(layer1, new Rectangle(0, 0, 80, 84), new Rectangle(0, 0, 80, 84), GraphicsUnit.Pixel);
			graphics.DrawImage(layer2, new Rectangle(0, 0, 80, 84), new Rectangle(0, 0, 80, 84), GraphicsUnit.Pixel);
			graphics.DrawImage(layer3, new Rectangle(0, 0, 80, 84), new Rectangle(0, 0, 80, 84), GraphicsUnit.Pixel);
			graphics.DrawImage(layer4, new Rectangle(0, 0, 80, 84), new Rectangle(0, 0, 80, 84), GraphicsUnit.Pixel);
			graphics.DrawImage(m_frame, new Rectangle(0, 0, 80, 84), new Rectangle(0, 0, 80, 84), GraphicsUnit.Pixel);
			graphics.Dispose();

			layer1.Dispose();
			layer2.Dispose();
			layer3.Dispose();
			layer4.Dispose();
			pbPreview.Image = m_previewImage;
			lStatus.Visible = false;
		}

		/// <summary>
		/// Fills one 80x84 ARGB layer. It starts from black and, where the mask's red channel is
		/// non-zero, blends three colours in turn using the pattern tile's green, red and blue
		/// channels as weights. It then sets each pixel's alpha to the mask's red channel and
		/// scales the emblem on top. img must be a 32bpp Bitmap, because the loop steps 4 bytes per
		/// pixel.
		/// </summary>
		unsafe private void DrawLayer(int layer, Image img) {
			byte[] backColour = new byte[3];
			byte[] foreColour1 = new byte[3];
			byte[] foreColour2 = new byte[3];
			byte[] finalColour;
			Wellevio.PixelData layermask, pattern;
			int pattGroup = 0, pattIndex = 0, emblem = 0;
			// The mask is chosen by template and layer. m_masks[template] must therefore have an
			// entry for every layer that DrawCOA requests.
			Wellevio.UnsafeBitmap maskBmp = new Wellevio.UnsafeBitmap(m_masks[cbTemplate.SelectedIndex][layer]);
			Wellevio.UnsafeBitmap patternBmp;
			BitmapData layerData;

			int bpp;
			Image emblemBmp;
			Graphics g = Graphics.FromImage(img);
			int y = 0, x = 0;
			Size size = m_emblemSize[cbTemplate.SelectedIndex];
			Point point = m_emblemPosition[cbTemplate.SelectedIndex][layer];

			switch (layer) {
				case 0:
					pattGroup = cbL1PatternGroup.SelectedIndex;
					pattIndex = cbL1Pattern.SelectedIndex;
					emblem = cbL1Emblem.SelectedIndex;
					backColour = m_christianColours[cbL1BackColour.SelectedIndex];
					foreColour1 = m_christianColours[cbL1ForeColour.SelectedIndex];
					foreColour2 = m_christianColours[cbL1ForeColour2.SelectedIndex];
					break;
				case 1:
					pattGroup = cbL2PatternGroup.SelectedIndex;
					pattIndex = cbL2Pattern.SelectedIndex;
					emblem = cbL2Emblem.SelectedIndex;
					backColour = m_christianColours[cbL2BackColour.SelectedIndex];
					foreColour1 = m_christianColours[cbL2ForeColour.SelectedIndex];
					foreColour2 = m_christianColours[cbL2ForeColour2.SelectedIndex];
					break;
				case 2:
					pattGroup = cbL3PatternGroup.SelectedIndex;
					pattIndex = cbL3Pattern.SelectedIndex;
					emblem = cbL3Emblem.SelectedIndex;
					backColour = m_christianColours[cbL3BackColour.SelectedIndex];
					foreColour1 = m_christianColours[cbL3ForeColour.SelectedIndex];
					foreColour2 = m_christianColours[cbL3ForeColour2.SelectedIndex];
					break;
				case 3:
					pattGroup = cbL4PatternGroup.SelectedIndex;
					pattIndex = cbL4Pattern.SelectedIndex;
					emblem = cbL4Emblem.SelectedIndex;
					backColour = m_christianColours[cbL4BackColour.SelectedIndex];
					foreColour1 = m_christianColours[cbL4ForeColour.SelectedIndex];
					foreColour2 = m_christianColours[cbL4ForeColour2.SelectedIndex];
					break;
				// Only layers 0 to 3 exist. Any other index leaves img as it was created.
				default:
					return;
			}
			// Pattern group 3 is "(Unused)" and has no patterns, so its section is left blank.
			if (!m_patterns.ContainsKey(pattGroup)) {
				return;
			}
			// A pattern index beyond the group's tile count would throw here. The group handlers
			// keep the pattern combo filled with exactly that many entries.
			patternBmp = new Wellevio.UnsafeBitmap(m_patterns[pattGroup][pattIndex]);
			emblemBmp = m_emblems[emblem];

			// The blends start from black. With a pattern weight below 255 on every channel, some
			// black therefore remains mixed in.
			g.Clear(Color.Black);
			maskBmp.LockBitmap();
			patternBmp.LockBitmap();
			// The lock uses the image's own format. The byte offsets below assume B, G, R, A
			// order, as in the 32bpp ARGB bitmaps that DrawCOA passes in.
			layerData = ((Bitmap)img).LockBits(new Rectangle(0, 0, 80, 84), ImageLockMode.ReadWrite, img.PixelFormat);

			byte* lRow;
			bpp = 4;
			finalColour = new byte[3];
			for (y = 0; y < m_size.Height; y++) {
				lRow = (byte*)layerData.Scan0 + (y * layerData.Stride);
				for (x = 0; x < m_size.Width; x++) {
					layermask = maskBmp.GetPixel(x, y);
					// Outside the mask nothing is blended, and the alpha written below is the
					// mask's red value. Mask red therefore both selects the section and sets its
					// opacity.
					if (layermask.Red > 0) {
						pattern = patternBmp.GetPixel(x, y);

						// The green weight applies the back colour first. Red and blue then blend
						// over that result rather than over black. For example, with G=255, R=128,
						// back Argent and fore Gules, the pixel becomes 245,245,245 and then
						// R=222, G=143, B=143.
						if (pattern.Green > 0) {
							finalColour[0] = *(lRow + x * bpp + 0);
							finalColour[1] = *(lRow + x * bpp + 1);
							finalColour[2] = *(lRow + x * bpp + 2);
							byte[] dest = BlendColours(backColour, finalColour, (pattern.Green / 255f));
							*(lRow + (x * bpp) + 0) = dest[0];
							*(lRow + (x * bpp) + 1) = dest[1];
							*(lRow + (x * bpp) + 2) = dest[2];
						}

						if (pattern.Red > 0) {
							finalColour[0] = *(lRow + x * bpp + 0);
							finalColour[1] = *(lRow + x * bpp + 1);
							finalColour[2] = *(lRow + x * bpp + 2);
							byte[] dest = BlendColours(foreColour1, finalColour, (pattern.Red / 255f));
							*(lRow + (x * bpp) + 0) = dest[0];
							*(lRow + (x * bpp) + 1) = dest[1];
							*(lRow + (x * bpp) + 2) = dest[2];
						}

						if (pattern.Blue > 0) {
							finalColour[0] = *(lRow + x * bpp + 0);
							finalColour[1] = *(lRow + x * bpp + 1);
							finalColour[2] = *(lRow + x * bpp + 2);
							byte[] dest = BlendColours(foreColour2, finalColour, (pattern.Blue / 255f));
							*(lRow + (x * bpp) + 0) = dest[0];
							*(lRow + (x * bpp) + 1) = dest[1];
							*(lRow + (x * bpp) + 2) = dest[2];
						}
					}
					*(lRow + x * bpp + 3) = layermask.Red;
				}
			}

			((Bitmap)img).UnlockBits(layerData);
			// The layer, mask and pattern are unlocked before drawing through g, since GDI+
			// drawing needs the layer bits released.
			maskBmp.UnlockBitmap();
			patternBmp.UnlockBitmap();
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			// The full 80x84 emblem tile is scaled into the template's size at that layer's
			// offset. It is drawn over the whole layer, not clipped by the mask.
			g.DrawImage(emblemBmp, new Rectangle(point.X, point.Y, size.Width, size.Height), new Rectangle(0, 0, 80, 84), GraphicsUnit.Pixel);
			g.Dispose();
		}

		/// <summary>
		/// col1 comes from m_christianColours in RGB order. col2 and the result are in the bitmap's
		/// BGR byte order, so col1's channels are swapped. With Gules {201,43,43} at alpha 0.5 over
		/// black, ret becomes {21,21,100}, and the cast truncates 100.5 to 100.
		/// </summary>
		byte[] BlendColours(byte[] col1, byte[] col2, float alpha) {
			byte[] ret = new byte[3];

			ret[0] = (byte)(col1[2]*alpha + col2[0] * (1-alpha));
			ret[1] = (byte)(col1[1]*alpha + col2[1] * (1-alpha));
			ret[2] = (byte)(col1[0]*alpha + col2[2] * (1-alpha));

			return ret;
		}

		#region UI Events
		/// <summary>
		/// Shared by every colour, emblem and pattern combo box, so any change there redraws and
		/// regenerates the text once construction is complete.
		/// </summary>
		private void cb_SelectedIndexChanged(object sender, EventArgs e) {
			if (m_started) {
				UpdateCOA();
			}
		}

		private void cbL1PatternGroup_SelectedIndexChanged(object sender, EventArgs e) {
			// Index 3 has no entry in m_patterns. Returning here leaves the old pattern list in
			// place, and DrawLayer leaves a section with this group blank.
			if (cbL1PatternGroup.SelectedIndex == 3)
				return;

			// Refilling the list and then setting index 0 raises the pattern combo's own change
			// event, and that event, not this handler, triggers the redraw.
			cbL1Pattern.Items.Clear();
			for (int i = 0; i < m_patterns[cbL1PatternGroup.SelectedIndex].Count; i++) {
				cbL1Pattern.Items.Add(i.ToString());
			}
			cbL1Pattern.SelectedIndex = 0;
		}

		private void cbL2PatternGroup_SelectedIndexChanged(object sender, EventArgs e) {
			// This handler mirrors the layer 1 handler for the layer 2 controls.
			if (cbL2PatternGroup.SelectedIndex == 3) {
				return;
			}

			cbL2Pattern.Items.Clear();
			for (int i = 0; i < m_patterns[cbL2PatternGroup.SelectedIndex].Count; i++) {
				cbL2Pattern.Items.Add(i.ToString());
			}
			cbL2Pattern.SelectedIndex = 0;
		}

		private void cbL3PatternGroup_SelectedIndexChanged(object sender, EventArgs e) {
			// This handler mirrors the layer 1 handler for the layer 3 controls.
			if (cbL3PatternGroup.SelectedIndex == 3) {
				return;
			}

			cbL3Pattern.Items.Clear();
			for (int i = 0; i < m_patterns[cbL3PatternGroup.SelectedIndex].Count; i++) {
				cbL3Pattern.Items.Add(i.ToString());
			}
			cbL3Pattern.SelectedIndex = 0;
		}

		private void cbL4PatternGroup_SelectedIndexChanged(object sender, EventArgs e) {
			// This handler mirrors the layer 1 handler for the layer 4 controls.
			if (cbL4PatternGroup.SelectedIndex == 3) {
				return;
			}

			cbL4Pattern.Items.Clear();
			for (int i = 0; i < m_patterns[cbL4PatternGroup.SelectedIndex].Count; i++) {
				cbL4Pattern.Items.Add(i.ToString());
			}
			cbL4Pattern.SelectedIndex = 0;
		}

		/// <summary>
		/// Enables the tabs whose layers the template uses: one tab for Plain, two for the fess and
		/// pale splits, four for the cross and three for the triangle. Tab 0 is never disabled, and
		/// OutputCOA reads these flags.
		/// </summary>
		private void cbTemplate_SelectedIndexChanged(object sender, EventArgs e) {
			switch (cbTemplate.SelectedIndex) {
				case 0:
					tabControl1.TabPages[1].Enabled = false;
					tabControl1.TabPages[2].Enabled = false;
					tabControl1.TabPages[3].Enabled = false;
					break;

				case 1:
					tabControl1.TabPages[1].Enabled = true;
					tabControl1.TabPages[2].Enabled = false;
					tabControl1.TabPages[3].Enabled = false;
					break;

				case 2:
					tabControl1.TabPages[1].Enabled = true;
					tabControl1.TabPages[2].Enabled = false;
					tabControl1.TabPages[3].Enabled = false;
					break;

				case 3:
					tabControl1.TabPages[1].Enabled = true;
					tabControl1.TabPages[2].Enabled = true;
					tabControl1.TabPages[3].Enabled = true;
					break;

				case 4:
					tabControl1.TabPages[1].Enabled = true;
					tabControl1.TabPages[2].Enabled = true;
					tabControl1.TabPages[3].Enabled = false;
					break;
			}

			if (m_started) {
				UpdateCOA();
			}
		}

		/// <summary>
		/// Copies the text from the last UpdateCOA. It does not rebuild the text, so it matches the
		/// preview as it was last drawn.
		/// </summary>
		private void btnCopy_Click(object sender, EventArgs e) {
			Clipboard.SetText(m_output.ToString());
		}
		#endregion
	}
}
