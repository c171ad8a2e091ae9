/*
 * Three structs each pair a name with either a byte array or a list of bitmap tiles.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CoA_Builder
{
  public struct Colour
  {
    public string Name;
    public byte[] Values;
  }
  public struct Pattern
  {
    public string Name;
    /// <summary>
    /// Copying the struct copies only the list reference, so copies share the same tiles.
    /// </summary>
    public List<Bitmap> Tiles;
  }
  public struct Template { 
    public string Name;
    public List<Bitmap> Tiles;
  }
}
