// Stand-in for Microsoft Small Basic's library: GraphicsWindow and Desktop on one Windows Forms window,
// which keeps what is drawn until Clear and raises KeyDown to the program.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public static class GraphicsWindow
	{
		private static Form window;

		private static readonly List<Action<Graphics>> drawings = new List<Action<Graphics>>();

		private static float fontSize = 12;

		private static Color brushColor = Color.SlateBlue;

		private static float penWidth = 2;

		internal static Form Window
		{
			get
			{
				if (window == null)
				{
					window = new Form { StartPosition = FormStartPosition.Manual, KeyPreview = true, ClientSize = new Size(640, 480) };
					window.Paint += delegate(object sender, PaintEventArgs e)
					{
						foreach (Action<Graphics> drawing in drawings)
						{
							drawing(e.Graphics);
						}
					};
					window.KeyDown += delegate(object sender, KeyEventArgs e)
					{
						LastKey = e.KeyCode == Keys.Enter ? "Return" : e.KeyCode.ToString();
						if (KeyDown != null)
						{
							KeyDown();
						}
					};
				}
				return window;
			}
		}

		public static Primitive BackgroundColor
		{
			// This stub takes only .NET color names. Small Basic also accepts hex colors such as
			// "#FF0000", but Color.FromName turns any unknown name into a color whose ARGB value
			// is 0.
			set { Window.BackColor = Color.FromName(value.ToString()); }
		}

		public static Primitive CanResize
		{
			set
			{
				Window.FormBorderStyle = Primitive.ConvertToBoolean(value) ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
				Window.MaximizeBox = Primitive.ConvertToBoolean(value);
			}
		}

		public static Primitive Width
		{
			set { Window.ClientSize = new Size((int)value.Number, Window.ClientSize.Height); }
		}

		public static Primitive Height
		{
			set { Window.ClientSize = new Size(Window.ClientSize.Width, (int)value.Number); }
		}

		public static Primitive Top
		{
			set { Window.Top = (int)value.Number; }
		}

		public static Primitive Left
		{
			set { Window.Left = (int)value.Number; }
		}

		public static Primitive Title
		{
			set { Window.Text = value.ToString(); }
		}

		public static Primitive FontSize
		{
			set { fontSize = (float)value.Number; }
		}

		public static Primitive BrushColor
		{
			set { brushColor = Color.FromName(value.ToString()); }
		}

		public static Primitive PenWidth
		{
			set { penWidth = (float)value.Number; }
		}

		public static Primitive LastKey { get; private set; }

		public static event SmallBasicCallback KeyDown;

		public static void Show()
		{
			Window.Show();
		}

		public static void Hide()
		{
			Window.Hide();
		}

		internal static void Draw(Action<Graphics> drawing)
		{
			drawings.Add(drawing);
			Window.Invalidate();
		}

		internal static Pen NewPen()
		{
			return new Pen(Color.Black, penWidth);
		}

		public static void DrawText(Primitive x, Primitive y, Primitive text)
		{
			Font font = new Font(FontFamily.GenericSansSerif, fontSize, GraphicsUnit.Pixel);
			Brush brush = new SolidBrush(brushColor);
			Draw(g => g.DrawString(text.ToString(), font, brush, (float)x.Number, (float)y.Number));
		}

		public static void DrawRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
		{
			Pen pen = NewPen();
			Draw(g => g.DrawRectangle(pen, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number));
		}

		public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
		{
			Brush brush = new SolidBrush(brushColor);
			Draw(g => g.FillRectangle(brush, (float)x.Number, (float)y.Number, (float)width.Number, (float)height.Number));
		}

		public static void Clear()
		{
			drawings.Clear();
			Window.Invalidate();
		}

		public static void ShowMessage(Primitive text, Primitive title)
		{
			MessageBox.Show(text.ToString(), title.ToString());
		}
	}

	public static class Desktop
	{
		public static Primitive Width
		{
			get { return Screen.PrimaryScreen.Bounds.Width; }
		}

		public static Primitive Height
		{
			get { return Screen.PrimaryScreen.Bounds.Height; }
		}
	}
}
