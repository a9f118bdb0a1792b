// Stand-in for Microsoft Small Basic's library: the Turtle, a green marker on the graphics window
// that walks along its heading (0 = up, clockwise, in degrees) and draws its path while the pen is down.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public static class Turtle
	{
		private static double x = 320;

		private static double y = 240;

		private static double angle;

		private static bool penDown = true;

		private static Control sprite;

		private static Control Sprite
		{
			get
			{
				if (sprite == null)
				{
					sprite = new Panel { Size = new Size(12, 12), BackColor = Color.Green };
					GraphicsWindow.Window.Controls.Add(sprite);
					Place();
				}
				return sprite;
			}
		}

		private static void Place()
		{
			Sprite.Location = new Point((int)x - 6, (int)y - 6);
		}

		public static Primitive X
		{
			get { return x; }
			set
			{
				x = value.Number;
				Place();
			}
		}

		public static Primitive Y
		{
			get { return y; }
			set
			{
				y = value.Number;
				Place();
			}
		}

		public static Primitive Angle
		{
			set { angle = value.Number; }
		}

		public static void Show()
		{
			Sprite.Visible = true;
		}

		public static void Hide()
		{
			Sprite.Visible = false;
		}

		public static void PenDown()
		{
			penDown = true;
		}

		/// <summary>
		/// Draws and moves at once, unlike Small Basic, which animates the walk at Turtle.Speed.
		/// </summary>
		public static void Move(Primitive distance)
		{
			double radians = angle * System.Math.PI / 180;
			PointF from = new PointF((float)x, (float)y);
			x += distance.Number * System.Math.Sin(radians);
			y -= distance.Number * System.Math.Cos(radians);
			PointF to = new PointF((float)x, (float)y);
			if (penDown)
			{
				Pen pen = GraphicsWindow.NewPen();
				GraphicsWindow.Draw(g => g.DrawLine(pen, from, to));
			}
			Place();
		}
	}
}
