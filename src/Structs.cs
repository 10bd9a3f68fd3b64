/*
 * Plain value types that only hold data, with no methods of their own: text descriptions,
 * byte-sized attributes, byte arrays, Bitmap references and one integer coordinate pair.
 */
using System.Drawing;

namespace MapaEditor
{
    public struct TSpr
    {
        public string desc;
        public string file;
        public byte[] kolkadr;
        public byte actions;
        public byte h;
        public byte w;
        /// <summary>
        /// The Bitmap and the arrays are references, so a copied struct shares them with the
        /// original, and a default instance leaves them null.
        /// </summary>
        public Bitmap bmp;
    }

    public struct TAct
    {
        public string name;
        public byte sprID;
        public byte flags;
        public byte inventory;
        public byte grupa;
        public byte react;
        public byte[] ItemID;
        public byte[] amount;
        public byte[] Stats;
    }

    public struct TTrig
    {
        public string desc;
        public Bitmap bmp;
    }

    public struct TItem
    {
        public string desc;
        public string file;
        public byte itemheight;
        public byte transp;
        public Bitmap bmp;
    }

    internal struct TSelec
    {
        public int x;
        public int y;
    }
}
