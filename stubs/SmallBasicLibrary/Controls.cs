// Stand-in for Microsoft Small Basic's library: Controls and Shapes, named Windows Forms controls
// (text boxes, buttons and image shapes) on the graphics window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public static class Controls
	{
		private static readonly Dictionary<string, Control> named = new Dictionary<string, Control>();

		internal static string Add(Control control, string kind)
		{
			string name = kind + (named.Count + 1);
			named[name] = control;
			GraphicsWindow.Window.Controls.Add(control);
			return name;
		}

		internal static Control Get(Primitive name)
		{
			return named[name.ToString()];
		}

		public static Primitive LastClickedButton { get; private set; }

		public static event SmallBasicCallback ButtonClicked;

		public static Primitive AddTextBox(Primitive left, Primitive top)
		{
			return Add(new TextBox { Left = (int)left.Number, Top = (int)top.Number }, "TextBox");
		}

		public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
		{
			Button button = new Button { Text = caption.ToString(), Left = (int)left.Number, Top = (int)top.Number };
			string name = Add(button, "Button");
			button.Click += delegate
			{
				LastClickedButton = name;
				if (ButtonClicked != null)
				{
					ButtonClicked();
				}
			};
			return name;
		}

		public static void SetSize(Primitive control, Primitive width, Primitive height)
		{
			Get(control).Size = new Size((int)width.Number, (int)height.Number);
		}

		public static Primitive GetTextBoxText(Primitive textBox)
		{
			return Get(textBox).Text;
		}

		public static void SetTextBoxText(Primitive textBox, Primitive text)
		{
			Get(textBox).Text = text.ToString();
		}

		public static Primitive GetButtonCaption(Primitive button)
		{
			return Get(button).Text;
		}
	}

	public static class Shapes
	{
		public static Primitive AddImage(Primitive imageName)
		{
			// This stub loads only from a file path, which Image.FromFile requires; Small Basic's
			// Shapes.AddImage also takes a web URL or a name returned by ImageList.LoadImage.
			Image image = Image.FromFile(imageName.ToString());
			return Controls.Add(new PictureBox { Image = image, Size = image.Size, SizeMode = PictureBoxSizeMode.StretchImage }, "Image");
		}

		public static void Zoom(Primitive shapeName, Primitive scaleX, Primitive scaleY)
		{
			PictureBox shape = (PictureBox)Controls.Get(shapeName);
			shape.Size = new Size((int)System.Math.Round(shape.Image.Width * scaleX.Number), (int)System.Math.Round(shape.Image.Height * scaleY.Number));
		}

		public static void Move(Primitive shapeName, Primitive x, Primitive y)
		{
			Controls.Get(shapeName).Location = new Point((int)x.Number, (int)y.Number);
		}

		public static void HideShape(Primitive shapeName)
		{
			Controls.Get(shapeName).Visible = false;
		}

		public static void ShowShape(Primitive shapeName)
		{
			Controls.Get(shapeName).Visible = true;
		}

		public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
		{
			Control shape = Controls.Get(shapeName);
			Point from = shape.Location;
			DateTime start = DateTime.Now;
			Timer timer = new Timer { Interval = 20 };
			timer.Tick += delegate
			{
				double done = System.Math.Min(1, (DateTime.Now - start).TotalMilliseconds / duration.Number);
				shape.Location = new Point((int)(from.X + (x.Number - from.X) * done), (int)(from.Y + (y.Number - from.Y) * done));
				if (done >= 1)
				{
					timer.Dispose();
				}
			};
			timer.Start();
		}
	}
}
