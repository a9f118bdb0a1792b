// Stand-in for Microsoft Small Basic's library: Program, TextWindow and the application's start and end,
// on the Windows Forms message loop.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public static class Program
	{
		public static Primitive Directory
		{
			get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'); }
		}

		public static void Delay(Primitive milliseconds)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds.Number);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static void End()
		{
			// Only closes the window and returns; Small Basic ends the program here.
			GraphicsWindow.Window.Close();
		}
	}

	public static class TextWindow
	{
		public static void PauseIfVisible()
		{
			// This stand-in has no text window, so there is never one to pause on.
		}
	}
}

namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
			// Nothing to set up: the graphics window is made when it is first used.
		}

		public static void EndProgram()
		{
			if (GraphicsWindow.Window.Visible)
			{
				Application.Run(GraphicsWindow.Window);
			}
		}
	}
}
