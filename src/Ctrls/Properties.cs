/*
 * Holds the appearance settings that controls edit through a property grid: shadows, borders,
 * gradient backgrounds and visible/enabled state. Each nested class is a flat bag of fields with
 * get/set pairs, marked Serializable and converted with ExpandableObjectConverter, so a grid shows
 * it as one expandable node with its sub-properties listed under it. The setters only store values
 * and raise no event, so the control that owns one of these objects must read the values again and
 * redraw after a change. The border widths are the only values that are converted on read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace Ctrls
{
    /// <summary>
    /// Container with no members of its own, so its nested types are named from outside as
    /// Properties.Shadow, Properties.Border and so on.
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// ExpandableObjectConverter lets a property of this type unfold in a property grid;
        /// Serializable covers the private fields, so renaming a field changes the serialized form
        /// of saved settings.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public class Shadow
        {
            #region Left
            /// <summary>
            /// Each side has a Visible flag, an int Intensity and three images (one main image and
            /// one for each corner next to it); apart from the bottom, sides are hidden by default.
            /// </summary>
            [System.ComponentModel.Description("Ombre du gauche")]
            private bool _LeftVisible = false;
            public bool LeftVisible
            {
                get { return _LeftVisible; }
                set { _LeftVisible = value; }
            }

            /// <summary>
            /// Intensity is stored as given, with no range check, and defaults to 0.
            /// </summary>
            [System.ComponentModel.Description("Intensité de l'ombre de gauche")]
            private int _LeftIntensity = 0;
            public int LeftIntensity
            {
                get { return _LeftIntensity; }
                set { _LeftIntensity = value; }
            }

            /// <summary>
            /// The setter keeps the Bitmap reference it is given; this class neither copies nor
            /// disposes the image, so the caller keeps ownership of it.
            /// </summary>
            [System.ComponentModel.Description("Image de l'ombre de gauche")]
            private Bitmap _LeftImage = null;
            public Bitmap LeftImage
            {
                get { return _LeftImage; }
                set { _LeftImage = value; }
            }

            /// <summary>
            /// Corners are stored per side, so LeftTopImage and TopLeftImage are separate fields
            /// and can hold different images.
            /// </summary>
            [System.ComponentModel.Description("Image de l'ombre de gauche en haut")]
            private Bitmap _LeftTopImage = null;
            public Bitmap LeftTopImage
            {
                get { return _LeftTopImage; }
                set { _LeftTopImage = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre de gauche en bas")]
            private Bitmap _LeftBottomImage = null;
            public Bitmap LeftBottomImage
            {
                get { return _LeftBottomImage; }
                set { _LeftBottomImage = value; }
            }
            #endregion
            #region Top
            [System.ComponentModel.Description("Ombre du haut")]
            private bool _TopVisible = false;
            public bool TopVisible
            {
                get { return _TopVisible; }
                set { _TopVisible = value; }
            }

            [System.ComponentModel.Description("Intensité de l'ombre du haut")]
            private int _TopIntensity = 0;
            public int TopIntensity
            {
                get { return _TopIntensity; }
                set { _TopIntensity = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre du haut")]
            private Bitmap _TopImage = null;
            public Bitmap TopImage
            {
                get { return _TopImage; }
                set { _TopImage = value; }
            }

            /// <summary>
            /// Top and bottom sides carry left/right corner images, while left and right sides
            /// carry top/bottom ones.
            /// </summary>
            [System.ComponentModel.Description("Image de l'ombre du haut à gauche")]
            private Bitmap _TopLeftImage = null;
            public Bitmap TopLeftImage
            {
                get { return _TopLeftImage; }
                set { _TopLeftImage = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre du haut à droite")]
            private Bitmap _TopRightImage = null;
            public Bitmap TopRightImage
            {
                get { return _TopRightImage; }
                set { _TopRightImage = value; }
            }
            #endregion
            #region Right
            [System.ComponentModel.Description("Ombre du droite")]
            private bool _RightVisible = false;
            public bool RightVisible
            {
                get { return _RightVisible; }
                set { _RightVisible = value; }
            }

            [System.ComponentModel.Description("Intensité de l'ombre de droite")]
            private int _RightIntensity = 0;
            public int RightIntensity
            {
                get { return _RightIntensity; }
                set { _RightIntensity = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre de droite")]
            private Bitmap _RightImage = null;
            public Bitmap RightImage
            {
                get { return _RightImage; }
                set { _RightImage = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre de droite en haut")]
            private Bitmap _RightTopImage = null;
            public Bitmap RightTopImage
            {
                get { return _RightTopImage; }
                set { _RightTopImage = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre de droite en bas")]
            private Bitmap _RightBottomImage = null;
            public Bitmap RightBottomImage
            {
                get { return _RightBottomImage; }
                set { _RightBottomImage = value; }
            }
            #endregion
            #region Bottom
            /// <summary>
            /// The bottom is the only side whose shadow is visible by default; the others start as
            /// false.
            /// </summary>
            [System.ComponentModel.Description("Ombre du bas")]
            private bool _BottomVisible = true;
            public bool BottomVisible
            {
                get { return _BottomVisible; }
                set { _BottomVisible = value; }
            }

            [System.ComponentModel.Description("Intensité de l'ombre du bas")]
            private int _BottomIntensity = 0;
            public int BottomIntensity
            {
                get { return _BottomIntensity; }
                set { _BottomIntensity = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre du bas")]
            private Bitmap _BottomImage = null;
            public Bitmap BottomImage
            {
                get { return _BottomImage; }
                set { _BottomImage = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre du haut à gauche")]
            private Bitmap _BottomLeftImage = null;
            public Bitmap BottomLeftImage
            {
                get { return _BottomLeftImage; }
                set { _BottomLeftImage = value; }
            }

            [System.ComponentModel.Description("Image de l'ombre du haut à droite")]
            private Bitmap _BottomRightImage = null;
            public Bitmap BottomRightImage
            {
                get { return _BottomRightImage; }
                set { _BottomRightImage = value; }
            }
            #endregion
        }

        /// <summary>
        /// Each of the four sides has its own visibility, color and width; the defaults are all
        /// sides hidden, gray and 1 wide.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public class Border
        {
            [System.ComponentModel.Description("Bord gauche")]
            private bool _LeftVisible = false;
            public bool LeftVisible
            {
                get { return _LeftVisible; }
                set { _LeftVisible = value; }
            }

            [System.ComponentModel.Description("Bord haut")]
            private bool _TopVisible = false;
            public bool TopVisible
            {
                get { return _TopVisible; }
                set { _TopVisible = value; }
            }

            [System.ComponentModel.Description("Bord droit")]
            private bool _RightVisible = false;
            public bool RightVisible
            {
                get { return _RightVisible; }
                set { _RightVisible = value; }
            }

            [System.ComponentModel.Description("Bord bas")]
            private bool _BottomVisible = false;
            public bool BottomVisible
            {
                get { return _BottomVisible; }
                set { _BottomVisible = value; }
            }



            /// <summary>
            /// Colors are stored separately per side, so a uniform border needs all four set to the
            /// same value.
            /// </summary>
            [System.ComponentModel.Description("Couleur du bord gauche")]
            private Color _LeftColor = Color.Gray;
            public Color LeftColor
            {
                get { return _LeftColor; }
                set { _LeftColor = value; }
            }

            [System.ComponentModel.Description("Couleur du bord haut")]
            private Color _TopColor = Color.Gray;
            public Color TopColor
            {
                get { return _TopColor; }
                set { _TopColor = value; }
            }

            [System.ComponentModel.Description("Couleur du bord droit")]
            private Color _RightColor = Color.Gray;
            public Color RightColor
            {
                get { return _RightColor; }
                set { _RightColor = value; }
            }

            [System.ComponentModel.Description("Couleur du bord bas")]
            private Color _BottomColor = Color.Gray;
            public Color BottomColor
            {
                get { return _BottomColor; }
                set { _BottomColor = value; }
            }



            /// <summary>
            /// Widths are stored unscaled and default to 1.
            /// </summary>
            [System.ComponentModel.Description("Epaisseur du bord gauche")]
            private int _LeftWidth = 1;
            public int LeftWidth
            {
                // The getter passes the stored value through GfxLib.Screen.Scale.Factor.ToInt,
                // while the setter stores the given value as is, so a width read and then written
                // back, for example when copying one Border to another, goes through that
                // conversion a second time on the next read.
                get { return GfxLib.Screen.Scale.Factor.ToInt(_LeftWidth); }
                set { _LeftWidth = value; }
            }

            [System.ComponentModel.Description("Epaisseur du bord haut")]
            private int _TopWidth = 1;
            public int TopWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_TopWidth); }
                set { _TopWidth = value; }
            }

            [System.ComponentModel.Description("Epaisseur du bord droit")]
            private int _RightWidth = 1;
            public int RightWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_RightWidth); }
                set { _RightWidth = value; }
            }

            [System.ComponentModel.Description("Epaisseur du bord bas")]
            private int _BottomWidth = 1;
            public int BottomWidth
            {
                get { return GfxLib.Screen.Scale.Factor.ToInt(_BottomWidth); }
                set { _BottomWidth = value; }
            }
        }

        /// <summary>
        /// The gradient runs from Color1 to Color2 in the direction chosen by GradientMode; Enabled
        /// is off by default, so these values have no effect until it is set.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public class GradientBackground
        {
            [System.ComponentModel.Description("Actif")]
            private bool _Enabled = false;
            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }

            [System.ComponentModel.Description("Couleur 1")]
            private Color _Color1 = Color.Blue;
            public Color Color1
            {
                get { return _Color1; }
                set { _Color1 = value; }
            }

            [System.ComponentModel.Description("Couleur 2")]
            private Color _Color2 = Color.White;
            public Color Color2
            {
                get { return _Color2; }
                set { _Color2 = value; }
            }

            /// <summary>
            /// Nested here, so outside code names it Properties.GradientBackground.Mode; Horizontal
            /// is the default.
            /// </summary>
            public enum Mode
            {
                Horizontal,
                Vertical,
                CenterHorizontal,
                CenterVertical,
                ForwardDiagonal,
                BackwardDiagonal
            }

            [System.ComponentModel.Description("Mode")]
            private Mode _GradientMode = Mode.Horizontal;
            public Mode GradientMode
            {
                get { return _GradientMode; }
                set { _GradientMode = value; }
            }


            /// <summary>
            /// A Rectangle used as a set of four offsets rather than as a bounds rectangle; the
            /// default is X = -1, Y = -1, Width = 2, Height = 2.
            /// </summary>
            [System.ComponentModel.Description("Marge pour le dessin")]
            private Rectangle _Margin = new Rectangle(-1, -1, 2, 2);
            public Rectangle Margin
            {
                get { return _Margin; }
                set { _Margin = value; }
            }
        }

        /// <summary>
        /// Both flags default to true, so a new ControlState describes a shown and usable control.
        /// </summary>
        [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
        public class ControlState
        {
            [System.ComponentModel.Description("Visibilité")]
            private bool _Visible = true;
            public bool Visible
            {
                get { return _Visible; }
                set { _Visible = value; }
            }

            [System.ComponentModel.Description("Activité")]
            private bool _Enabled = true;
            public bool Enabled
            {
                get { return _Enabled; }
                set { _Enabled = value; }
            }
        }


    }
}
