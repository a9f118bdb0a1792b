/*
 * Plays the HitTheTarget game end to end. Play hands a list of step names to Run, which starts the
 * game's entry point in a fresh AppDomain and feeds it one step per timer tick from inside the
 * game's own message loop. Steps can read the window, aim, click the button, close message boxes,
 * read score and lives, render a frame or press a key. Steps that report append to a log, and each
 * test compares the joined log with an expected string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HitTheTarget.Tests
{
	public class GameTests
	{
		// Plays one game, started through the program's own start, in a fresh AppDomain (the program and the
		// library keep their state in static fields) and returns what its steps logged, joined by " | ".
		private static string Play(params string[] steps)
		{
			AppDomain domain = AppDomain.CreateDomain("game", null, AppDomain.CurrentDomain.SetupInformation);
			try
			{
				domain.SetData("steps", steps);
				// Run is static and captures nothing, so it can execute in the new domain; steps
				// go in and the log comes out only through SetData and GetData.
				domain.DoCallBack(Run);
				return (string)domain.GetData("log");
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}

		// Runs the steps one a tick from a timer inside the game's message loop. A click is posted, so that the timer
		// goes on while the program waits in Program.Delay or a message box; till it returns, only "ok" may run.
		private static void Run()
		{
			string[] steps = (string[])AppDomain.CurrentDomain.GetData("steps");
			List<string> log = new List<string>();
			Assembly game = Assembly.Load("HitTheTarget");
			Type program = game.GetType("_SmallBasicProgram");
			Func<string, double> field = name => double.Parse(program.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null).ToString());
			Form window = null;
			int next = 0, ticks = 0;
			bool clicking = false;
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				// ticks grows only while steps remain, so the run stops after the last step or at
				// 100 ticks. It then sends "ok" while a click is pending, so message boxes get
				// closed, and otherwise sends "end".
				string step = next < steps.Length && ++ticks < 100 ? steps[next] : clicking ? "ok" : "end";
				// While a click is pending, any other step waits: returning without next++ retries
				// the same step on the next tick.
				if (clicking && step != "ok")
				{
					return;
				}
				window = window ?? Application.OpenForms[0];
				TextBox[] boxes = window.Controls.OfType<TextBox>().ToArray();
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != window);
				try
				{
					if (step == "window")
					{
						log.Add(string.Join(",", window.Text, window.ClientSize, window.BackColor.Name, window.FormBorderStyle, window.Location));
					}
					else if (step == "aim")
					{
						// The angle is Atan2(dx, -dy) in degrees, so 0 points up and angles grow
						// clockwise. For example, dx 0 and dy -100 give angle 0 and distance 100,
						// while dx 100 and dy 0 give angle 90 and distance 100.
						double dx = field("x") + 72 - 315, dy = field("y") + 65 - 300;
						boxes[0].Text = Math.Round(Math.Atan2(dx, -dy) * 180 / Math.PI).ToString();
						boxes[1].Text = Math.Round(Math.Sqrt(dx * dx + dy * dy)).ToString();
					}
					else if (step == "hit")
					{
						clicking = true;
						window.BeginInvoke((MethodInvoker)delegate
						{
							try
							{
								window.Controls.OfType<Button>().Single().PerformClick();
							}
							finally
							{
								// Clears the flag even if the click throws, so later steps are not
								// held back.
								clicking = false;
							}
						});
					}
					else if (step == "ok")
					{
						if (box == null)
						{
							return;
						}
						log.Add(box.Text);
						box.Close();
					}
					else if (step == "state")
					{
						// For example, "10,3,2,,Hit" means score 10, 3 lives, two text boxes that
						// are both empty, and one button captioned Hit.
						log.Add(string.Join(",", field("score"), field("life"), boxes.Length, string.Concat(boxes.Select(b => b.Text)), string.Concat(window.Controls.OfType<Button>().Select(b => b.Text))));
					}
					else if (step == "frame")
					{
						System.Drawing.Bitmap picture = new System.Drawing.Bitmap(620, 450);
						// Calling OnPaint by reflection runs the window's Paint handlers onto the
						// bitmap. Color.Name gives hex ARGB for unnamed colors, so black shows as
						// "ff000000" and an unpainted, transparent pixel as "0".
						typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { new PaintEventArgs(System.Drawing.Graphics.FromImage(picture), window.ClientRectangle) });
						log.Add(picture.GetPixel(300, 20).Name + "," + picture.GetPixel(300, 40).Name);
					}
					else if (step == "end")
					{
						log.Add("still open");
						window.Close();
					}
					else
					{
						// Any other step is a Keys name, such as "Space" or "Return", and is
						// raised through OnKeyDown as a real key press would be.
						typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { new KeyEventArgs((Keys)Enum.Parse(typeof(Keys), step)) });
					}
					next++;
				}
				catch (Exception e)
				{
					log.Add(e.ToString());
					next = steps.Length;
				}
			};
			timer.Start();
			game.EntryPoint.Invoke(null, null);
			timer.Dispose();
			AppDomain.CurrentDomain.SetData("log", string.Join(" | ", log));
		}

		[Fact]
		public void StartScreenIsACentredFixedLightBlueWindow()
		{
			string centre = new System.Drawing.Point((Screen.PrimaryScreen.Bounds.Width - 620) / 2, (Screen.PrimaryScreen.Bounds.Height - 450) / 2).ToString();
			Assert.Equal("Hit the Target,{Width=620, Height=450},LightBlue,FixedSingle," + centre + " | still open", Play("window"));
		}

		[Fact]
		public void OnlyAFirstEnterStartsTheGameOnce()
		{
			Assert.Equal("0,3,2,,Hit | ff000000,0 | 0,3,2,,Hit | still open", Play("Space", "Return", "state", "frame", "Return", "state"));
			// The frog is found beside the program from any working folder.
			string folder = Environment.CurrentDirectory;
			Environment.CurrentDirectory = System.IO.Path.GetTempPath();
			try
			{
				Assert.Equal("0,3,2,,Hit | still open", Play("Return", "state"));
			}
			finally
			{
				Environment.CurrentDirectory = folder;
			}
		}

		[Fact]
		public void HitOnTheFrogScoresTenAndEmptiesTheBoxes()
		{
			Assert.Equal("10,3,2,,Hit | still open", Play("Return", "aim", "hit", "state"));
		}

		[Fact]
		public void MissCostsALifeAndFivePointsOnlyFromTen()
		{
			// A miss shows Reset and leaves score 0 with 2 lives; a hit then makes the score 10;
			// the next miss leaves score 5 with 1 life.
			Assert.Equal("Reset | 0,2,2,,Hit | 10,2,2,,Hit | Reset | 5,1,2,,Hit | still open", Play("Return", "hit", "ok", "state", "aim", "hit", "state", "hit", "ok", "state"));
		}

		[Fact]
		public void LastMissShowsGameOverAndEndsTheProgram()
		{
			// The third miss shows Game Over and the program closes its window itself, so no
			// "still open" is logged.
			Assert.Equal("Reset | Reset | Game Over", Play("Return", "hit", "ok", "hit", "ok", "hit", "ok"));
		}
	}
}
