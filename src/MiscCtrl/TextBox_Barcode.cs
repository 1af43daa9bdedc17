using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Bar code field: a text box under the Code 39 bar code of its value.
    /// </summary>
    public class TextBox_Barcode : UserControl
    {
        public delegate void TextChangedHandler(object sender, EventArgs e);
        public event TextChangedHandler TextChange;

        private readonly TextBox Ed_Code = new TextBox { Dock = DockStyle.Bottom, Font = new Font("Arial", 8.25F), CharacterCasing = CharacterCasing.Upper, TextAlign = HorizontalAlignment.Center };
        private readonly Panel Pan_Code = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };

        // Code 39: for each character, the widths of its 5 bars and 4 spaces (1 = wide), bar first.
        private static readonly Dictionary<char, string> Code39 = new Dictionary<char, string>();
        static TextBox_Barcode()
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";
            string[] p = { "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101", "100100100", "001100100",
                "100001001", "001001001", "101001000", "000011001", "100011000", "001011000", "000001101", "100001100", "001001100", "000011100",
                "100000011", "001000011", "101000010", "000010011", "100010010", "001010010", "000000111", "100000110", "001000110", "000010110",
                "110000001", "011000001", "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010010100",
                "010101000", "010100010", "010001010", "000101010" };
            for (int i = 0; i < chars.Length; i++) Code39[chars[i]] = p[i];
        }

        public TextBox_Barcode()
        {
            Ed_Code.TextChanged += (s, e) => { Pan_Code.Invalidate(); OnTextChanged(e); TextChange?.Invoke(this, e); };
            Pan_Code.Paint += Pan_Code_Paint;
            Controls.Add(Pan_Code);
            Controls.Add(Ed_Code);
            Size = new Size(160, 76);
        }

        public override string Text { get { return Ed_Code.Text; } set { Ed_Code.Text = value ?? ""; } }

        /// <summary>True when every character of the text can be written in Code 39.</summary>
        private static bool IsValid(string text)
        {
            foreach (char c in text.ToUpperInvariant()) if (c == '*' || !Code39.ContainsKey(c)) return false;
            return true;
        }

        private void Pan_Code_Paint(object sender, PaintEventArgs e)
        {
            string text = Ed_Code.Text.Trim().ToUpperInvariant();
            Rectangle r = Rectangle.Inflate(Pan_Code.ClientRectangle, -6, -4);
            if (text == "") return;
            if (!IsValid(text))
            {
                TextRenderer.DrawText(e.Graphics, "Caractère non codable", Font, r, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            string full = "*" + text + "*";
            int units = full.Length * 16 - 1;          // 6 narrow + 3 wide (x3) per char, plus one narrow gap
            float w = Math.Max(1f, (float)r.Width / units);
            float x = r.X + Math.Max(0, (r.Width - units * w) / 2);
            foreach (char c in full)
            {
                string p = Code39[c];
                for (int i = 0; i < 9; i++)
                {
                    float bw = p[i] == '1' ? 3 * w : w;
                    if (i % 2 == 0) e.Graphics.FillRectangle(Brushes.Black, x, r.Y, bw, r.Height);
                    x += bw;
                }
                x += w;
            }
        }
    }
}
