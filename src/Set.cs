/*
 * Loads a coat-of-arms asset set from an XML .coaset file into in-memory images and lists. The
 * constructor parses the document and reads only the set name, setting ReadError if that fails.
 * LoadSet must be called afterwards on the same object: it reads the frame, templates, colours,
 * emblem strip and patterns from the already parsed document. Sprite sheets are cut into cells,
 * and each cell is redrawn at the fixed base size. A missing tag or image file is reported in a
 * message box and makes LoadSet return false, keeping whatever entries were already added to the
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace CoA_Builder
{
    public class Set
    {
        public Image Frame;
        public List<Colour> Colours = new List<Colour>();
        public List<Pattern> Patterns = new List<Pattern>();
        public List<Template> Masks = new List<Template>();
        public List<Image> Emblems = new List<Image>();
        public List<string> EmblemNames = new List<string>();
        /// <summary>
        /// Holds one entry per template, in the same order as Masks, so an index into Masks also
        /// selects the emblem size.
        /// </summary>
        public List<Size> EmblemSize = new List<Size>();
        /// <summary>
        /// Holds one list per template, in the same order as Masks, with one point per layer in the
        /// same order as that template's Tiles.
        /// </summary>
        public List<List<Point>> EmblemPosition = new List<List<Point>>();
        public bool Loaded, ReadError;
        public string Name = String.Empty;
        private XDocument m_doc;
        private string m_filename;
        /// <summary>
        /// Base size that every emblem and pattern cell is redrawn to; the emblem scale and
        /// position values in the file are fractions of it.
        /// </summary>
        private Size m_size = new Size(80, 84);

        public Set(string filename)
        {
            m_filename = filename;

            try
            {
                m_doc = XDocument.Load(filename);
                // If the root has no name element, Element returns null and reading Value throws
                // the NullReferenceException caught below.
                Name = m_doc.Root.Element("name").Value;
            }
            catch (NullReferenceException)
            {
                MessageBox.Show("Missing tag: name\nIn file: " + m_filename, "Invalid .coaset file",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReadError = true;
            }
            catch (System.Xml.XmlException e)
            {
                MessageBox.Show(e.Message, "Invalid .coaset file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReadError = true;
            }
        }

        public bool LoadSet()
        {
            try
            {
                Frame = DevIL.DevIL.LoadBitmap(m_doc.Root.Element("frame").Value);

                List<XElement> l = m_doc.Root.Element("templates").Elements("template").ToList();

                for (int x = 0; x < l.Count; x++)
                {
                    Template t = new Template();
                    t.Name = l[x].Element("name").Value;
                    t.Tiles = new List<Bitmap>();

                    List<XElement> layer = l[x].Elements("layer").ToList();
                    // Only the first layer's emblemscale is read, so it sets the emblem size for
                    // the whole template; for example, 0.5 gives 40 by 42.
                    double scale = double.Parse(layer[0].Element("emblemscale").Value, CultureInfo.InvariantCulture);
                    EmblemSize.Add(new Size((int)(m_size.Width * scale), (int)(m_size.Height * scale)));

                    List<Point> pl = new List<Point>();

                    foreach (XElement e in layer)
                    {
                        Bitmap tile;

                        if (File.Exists(e.Element("file").Value))
                            tile = DevIL.DevIL.LoadBitmap(e.Element("file").Value);
                        else
                            throw new FileNotFoundException(e.Element("file").Value);

                        t.Tiles.Add(tile);

                        Point p = new Point();
                        // The emblem offsets are fractions of the base size and are truncated by
                        // the int cast; for example, emblemx 0.25 gives X = 20.
                        scale = double.Parse(e.Element("emblemx").Value, CultureInfo.InvariantCulture);
                        p.X = (int)(m_size.Width * scale);
                        scale = double.Parse(e.Element("emblemy").Value, CultureInfo.InvariantCulture);
                        p.Y = (int)(m_size.Height * scale);

                        pl.Add(p);
                    }

                    Masks.Add(t);
                    EmblemPosition.Add(pl);
                }

                l = m_doc.Root.Element("colours").Elements("colour").ToList();

                foreach (XElement e in l)
                {
                    Colour c = new Colour();
                    c.Name = e.Element("name").Value;
                    c.Values = new byte[3];
                    c.Values[0] = byte.Parse(e.Element("red").Value);
                    c.Values[1] = byte.Parse(e.Element("green").Value);
                    c.Values[2] = byte.Parse(e.Element("blue").Value);

                    Colours.Add(c);
                }

                // The emblem children are read by position rather than by tag name: the first
                // descendant is the image path, the second is the cell count, and the third holds
                // the name elements.
                l = m_doc.Root.Element("emblem").Descendants().ToList();

                Bitmap temp, master_emblem;

                if (File.Exists(l[0].Value))
                    master_emblem = DevIL.DevIL.LoadBitmap(l[0].Value);
                else
                    throw new FileNotFoundException(l[0].Value);

                int count = int.Parse(l[1].Value);
                // The strip is split horizontally into equal cells; for example, an 800-pixel-wide
                // image with count 10 gives 80-pixel cells, each redrawn to 80 by 84.
                Size size = new Size(master_emblem.Width / count, master_emblem.Height);

                for (int x = 0; x < count; x++)
                {
                    temp = new Bitmap(m_size.Width, m_size.Height);
                    Graphics g = Graphics.FromImage(temp);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(master_emblem, new Rectangle(0, 0, m_size.Width, m_size.Height),
                                new Rectangle(x * size.Width, 0, size.Width, size.Height), GraphicsUnit.Pixel);
                    Emblems.Add(temp);

                    g.Dispose();
                }
                // The sheet can be disposed here because every cell has already been drawn into
                // its own bitmap.
                master_emblem.Dispose();

                foreach (XElement e in l[2].Elements("name"))
                {
                    EmblemNames.Add(e.Value);
                }

                l = m_doc.Root.Element("patterns").Elements("pattern").ToList();

                foreach (XElement e in l)
                {
                    Bitmap master;

                    if (File.Exists(e.Element("file").Value))
                        master = DevIL.DevIL.LoadBitmap(e.Element("file").Value);
                    else
                        throw new FileNotFoundException(e.Element("file").Value);

                    int frames = int.Parse(e.Element("frames").Value);
                    int x_count = int.Parse(e.Element("xcount").Value);
                    int y_count = int.Parse(e.Element("ycount").Value);
                    // The sheet is a grid of xcount by ycount equal cells, read row by row.
                    size = new Size(master.Width / x_count, master.Height / y_count);

                    Pattern p = new Pattern();
                    p.Name = e.Element("name").Value;
                    p.Tiles = new List<Bitmap>();

                    for (int y = 0; y < y_count; y++)
                    {
                        for (int x = 0; x < x_count; x++)
                        {
                            // Frames caps how many cells are used. With xcount 4, ycount 3 and
                            // frames 10, the third row stops after two cells. Each later row also
                            // stops at its first cell, because its index is already past the
                            // limit.
                            if (y * x_count + x >= frames)
                                break;

                            temp = new Bitmap(m_size.Width, m_size.Height);
                            Graphics g = Graphics.FromImage(temp);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.DrawImage(master, new Rectangle(0, 0, m_size.Width, m_size.Height),
                                        new Rectangle(x * size.Width, y * size.Height, size.Width, size.Height),
                                        GraphicsUnit.Pixel);

                            p.Tiles.Add(temp);

                            g.Dispose();
                        }
                    }
                    master.Dispose();

                    Patterns.Add(p);
                }
            }
            catch (NullReferenceException)
            {
                // This is also reached when any required element is absent, because Element
                // returns null before Value is read.
                MessageBox.Show("Missing tag in file: " + m_filename, "Invalid .coaset file", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
            catch(FileNotFoundException e)
            {
                MessageBox.Show("Unable to find file: " + e.Message, "File Not Found", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            // Loaded is set only when every section was read without a caught error.
            Loaded = true;

            return true;
        }

        /// <summary>
        /// Tiles holds one bitmap per layer element, in file order.
        /// </summary>
        public struct Template
        {
            public string Name;
            public List<Bitmap> Tiles;
        }

        public struct Pattern
        {
            public string Name;
            public List<Bitmap> Tiles;
        }

        public struct Colour
        {
            public string Name;
            /// <summary>
            /// Values holds three bytes in the order red, green, blue, each parsed from its own
            /// element.
            /// </summary>
            public byte[] Values;
        }
    }
}
