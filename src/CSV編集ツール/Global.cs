using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CSV編集ツール
{
    /// <summary>
    /// Values and drawing helpers shared by the forms.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Program.Main disables the controls of this form before the main window is created.
        /// </summary>
        public static Form form = new Form();

        /// <summary>
        /// File names of the row-header and column-header pictures that ship beside the program.
        /// </summary>
        public const string GYOU_BITMAP = "行ヘッダ.png";
        public const string RETU_BITMAP = "列ヘッダ.png";

        public static string getFilePath(string fileName)
        {
            return Path.Combine(Application.StartupPath, fileName);
        }

        public static Bitmap createBlanckBitmap(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(color);
            }
            return bitmap;
        }

        /// <summary>
        /// Fills the 12-pixel cell at (x, y) with the brush and writes the text over it in black,
        /// clipped to that cell and to the rectangle given by point and size.
        /// </summary>
        public static void addCellText(this Bitmap bitmap, int x, int y, string text, Font font, Brush brush, Point point, Size size)
        {
            Rectangle cell = Rectangle.Intersect(new Rectangle(x, y, 12, 12), new Rectangle(point, size));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.SetClip(cell);
                g.FillRectangle(brush, cell);
                g.DrawString(text, font, Brushes.Black, x, y);
            }
        }
    }
}
