/*
 * Holds one process-wide DPI scale factor, plus helpers that scale pixel sizes, fonts and whole
 * control trees by it. InitScaleFactor reads the screen's horizontal dpi and sets Factor.Value to
 * dpi / 96. Until it runs, Value stays 1 and nothing is scaled. Colors turns colours into
 * "A;R;G;B" text and back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GfxLib
{
    /// <summary>Screen scale (DPI) factor: sizes written at 96 dpi are scaled to the screen's dpi.</summary>
    public static class Screen
    {
        public static void InitScaleFactor()
        {
            // Graphics for the zero window handle gives the screen's dpi, so at 120 dpi the factor
            // is 120 / 96 = 1.25.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                Scale.Factor.Value = g.DpiX / 96F;
        }

        public static class Scale
        {
            public static class Factor
            {
                /// <summary>
                /// Shared by every caller, and 1 means no scaling. InitScaleFactor sets it, so it
                /// must run before forms are scaled, or their sizes stay at 96 dpi.
                /// </summary>
                public static float Value = 1F;

                public static int ToInt(int value)
                {
                    // Math.Round rounds halves to even: at 1.25, 16 becomes 20 and 18 becomes
                    // 22.5, which rounds to 22.
                    return (int)Math.Round(value * Value);
                }

                public static Size ToSize(Size size)
                {
                    return new Size(ToInt(size.Width), ToInt(size.Height));
                }

                public static Font ToFont(Font font)
                {
                    // Returns the same font object when no scaling applies, otherwise a new font
                    // that the caller must dispose; at 1.25 a 9 pt font becomes 11.25 pt in the
                    // same unit.
                    if (font == null || Value == 1F) return font;
                    return new Font(font.FontFamily, font.Size * Value, font.Style, font.Unit, font.GdiCharSet);
                }

                /// <summary>
                /// Scales what the form's own dpi autoscaling leaves at its 96 dpi size: tool strip
                /// image sizes and grid row/header heights, through the whole control tree.
                /// </summary>
                public static class Controls
                {
                    public static void Set(Control.ControlCollection controls, IContainer components)
                    {
                        // A null collection ends the recursion, and at factor 1 nothing is
                        // touched.
                        if (Value == 1F || controls == null) return;
                        foreach (Control c in controls)
                        {
                            // Each control is handled first and then its own children are visited,
                            // so strips and grids nested in panels are scaled too.
                            if (c is ToolStrip ts)
                                ts.ImageScalingSize = ToSize(ts.ImageScalingSize);
                            else if (c is DataGridView dg)
                            {
                                dg.RowTemplate.Height = ToInt(dg.RowTemplate.Height);
                                dg.ColumnHeadersHeight = ToInt(dg.ColumnHeadersHeight);
                            }
                            // Children get null components, so only the top-level call scales
                            // context menus, which live in the caller's component container rather
                            // than in the control tree.
                            Set(c.Controls, null);
                        }
                        if (components != null)
                            foreach (IComponent comp in components.Components)
                                if (comp is ContextMenuStrip cm)
                                    cm.ImageScalingSize = ToSize(cm.ImageScalingSize);
                    }
                }
            }
        }
    }

    /// <summary>Colours stored as text "A;R;G;B" (e.g. the STATUS colours).</summary>
    public static class Colors
    {
        public static string ColorToARGBString(Color color)
        {
            // Reverse of ARGBStringToColor: opaque red gives "255;255;0;0".
            return color.A + ";" + color.R + ";" + color.G + ";" + color.B;
        }

        public static Color ARGBStringToColor(string value)
        {
            // Null or empty text means no colour (Color.Empty) rather than an error.
            if (string.IsNullOrEmpty(value)) return Color.Empty;
            string[] p = value.Split(';');
            // Anything other than exactly four parts is rejected; int.Parse throws on a non-number
            // and Color.FromArgb on a part outside 0-255.
            if (p.Length != 4) throw new FormatException("Couleur ARGB invalide : " + value);
            return Color.FromArgb(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), int.Parse(p[3]));
        }
    }

    public enum TTextAligment
    {
        Center
    }
}
