/// <summary>
/// Runs a small "Hit the Target" game in the Small Basic graphics window, with all game state held
/// in static fields. _Main sets up a centered 620x450 window and waits for a key, and onpress
/// builds the play area when Enter is first pressed. In the play area the player types an angle and
/// a distance and clicks Hit. hitclick then drives the turtle from a fixed start point and checks
/// whether it ends inside the box around the target. A hit or a miss updates score and lives
/// through scoreshow, and movingshape sends the target somewhere new, until gameend shows the final
/// score and stops the program.
/// </summary>
internal sealed class _SmallBasicProgram
{
	/// <summary>
	/// Top-left corner of the drawn frame; movingshape also raises the target's random position to
	/// at least these values.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive rectanglex;

	private static Microsoft.SmallBasic.Library.Primitive rectangley;

	/// <summary>
	/// Turtle start position, restored before every shot; gui places the text boxes and button
	/// relative to it, 70 pixels below.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive turtlex;

	private static Microsoft.SmallBasic.Library.Primitive turtley;

	/// <summary>
	/// Size of the frame rectangle; height minus 10 (380) is also the y of the two input labels.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive width;

	private static Microsoft.SmallBasic.Library.Primitive height;

	/// <summary>
	/// Single origin for the score panel, used for both x and y offsets in scoreshow, so the panel
	/// lands near (450,335).
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive scoreboxx;

	/// <summary>
	/// Key name compared with GraphicsWindow.LastKey to detect Enter.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive enterkey;

	/// <summary>
	/// Starts as 10, then gui overwrites it with the shape name returned by Shapes.AddImage, which
	/// the show, hide and animate calls use.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive target;

	/// <summary>
	/// Lives left, starting at 3; it drops by one on each miss that is not the last.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive life;

	private static Microsoft.SmallBasic.Library.Primitive score;

	/// <summary>
	/// Counts Enter presses so that only the first one builds the game screen.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive enter;

	/// <summary>
	/// Whole-number values read from the two text boxes on each click.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive angle;

	private static Microsoft.SmallBasic.Library.Primitive image;

	private static Microsoft.SmallBasic.Library.Primitive angletxt;

	private static Microsoft.SmallBasic.Library.Primitive distancetxt;

	private static Microsoft.SmallBasic.Library.Primitive firebutton;

	private static Microsoft.SmallBasic.Library.Primitive distance;

	/// <summary>
	/// Caption of the last clicked button, or "Reset" after a non-final miss so that the reset
	/// block runs.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive clicked;

	/// <summary>
	/// Destination of the target's latest move, which is also the top-left of the box used in the
	/// hit test.
	/// </summary>
	private static Microsoft.SmallBasic.Library.Primitive x;

	private static Microsoft.SmallBasic.Library.Primitive y;

	/// <summary>
	/// Configures and centers the window, sets the starting values, shows the start prompt and
	/// hooks the key handler. Gameplay then continues only through the KeyDown and ButtonClicked
	/// callbacks.
	/// </summary>
	internal static void _Main()
	{
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		// GraphicsWindow.Hide()
		Microsoft.SmallBasic.Library.GraphicsWindow.Hide();
		// GraphicsWindow.BackgroundColor = "LightBlue"
		Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = (Microsoft.SmallBasic.Library.Primitive)@"LightBlue";
		// GraphicsWindow.CanResize = "False"
		Microsoft.SmallBasic.Library.GraphicsWindow.CanResize = (Microsoft.SmallBasic.Library.Primitive)@"False";
		// GraphicsWindow.Width = 620
		Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)620;
		// GraphicsWindow.Height = 450
		Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)450;
		// GraphicsWindow.Top = (Desktop.Height - 450)/2
		Microsoft.SmallBasic.Library.GraphicsWindow.Top = (Microsoft.SmallBasic.Library.Desktop.Height - (Microsoft.SmallBasic.Library.Primitive)450) / (Microsoft.SmallBasic.Library.Primitive)2;
		// GraphicsWindow.Left = (Desktop.Width - 620)/2
		Microsoft.SmallBasic.Library.GraphicsWindow.Left = (Microsoft.SmallBasic.Library.Desktop.Width - (Microsoft.SmallBasic.Library.Primitive)620) / (Microsoft.SmallBasic.Library.Primitive)2;
		// GraphicsWindow.Title = "Hit the Target"
		Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)@"Hit the Target";
		// GraphicsWindow.Show()
		Microsoft.SmallBasic.Library.GraphicsWindow.Show();
		// Turtle.Hide()
		Microsoft.SmallBasic.Library.Turtle.Hide();
		// rectanglex = 40
		rectanglex = (Microsoft.SmallBasic.Library.Primitive)40;
		// rectangley = 20
		rectangley = (Microsoft.SmallBasic.Library.Primitive)20;
		// turtlex = 315
		turtlex = (Microsoft.SmallBasic.Library.Primitive)315;
		// turtley =300
		turtley = (Microsoft.SmallBasic.Library.Primitive)300;
		// width =550
		width = (Microsoft.SmallBasic.Library.Primitive)550;
		// height =390
		height = (Microsoft.SmallBasic.Library.Primitive)390;
		// scoreboxx =400
		scoreboxx = (Microsoft.SmallBasic.Library.Primitive)400;
		// enterkey = "Return"
		enterkey = (Microsoft.SmallBasic.Library.Primitive)@"Return";
		// target = 10
		target = (Microsoft.SmallBasic.Library.Primitive)10;
		// life = 3
		life = (Microsoft.SmallBasic.Library.Primitive)3;
		// score = 0
		score = (Microsoft.SmallBasic.Library.Primitive)0;
		// GraphicsWindow.FontSize = 30
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)30;
		// GraphicsWindow.DrawText(100, 200, "Press ENTER to start the game!")
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText((Microsoft.SmallBasic.Library.Primitive)100, (Microsoft.SmallBasic.Library.Primitive)200, (Microsoft.SmallBasic.Library.Primitive)@"Press ENTER to start the game!");
		// GraphicsWindow.KeyDown = onpress
		Microsoft.SmallBasic.Library.GraphicsWindow.KeyDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(onpress);
		Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}

	/// <summary>
	/// Both checks require LastKey to equal enterkey, so other keys do nothing. The first Enter
	/// makes enter 1 and builds the screen. Later presses make it 2, 3 and so on, which skips the
	/// setup, so the UI is not drawn again and no second ButtonClicked handler is added.
	/// </summary>
	internal static void onpress()
	{
		// if(GraphicsWindow.LastKey = enterkey)then
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == enterkey))
		{
			// enter += 1
			enter += (Microsoft.SmallBasic.Library.Primitive)1;
			// endif
		}
		// if(GraphicsWindow.LastKey = enterkey and enter = 1)then
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.GraphicsWindow.LastKey == enterkey, enter == (Microsoft.SmallBasic.Library.Primitive)1)))
		{
			// GraphicsWindow.Clear()
			Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
			// GraphicsWindow.FontSize = 12
			Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)12;
			// gui()
			gui();
			// movingshape()
			movingshape();
			// scoreshow()
			scoreshow();
			// Controls.ButtonClicked = hitclick
			Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(hitclick);
			// endif
		}
	}

	/// <summary>
	/// Draws the static play area: the frame, the frog image as the target, the turtle at its start
	/// point, and the angle box, distance box and Hit button in a row. Controls: angle box at
	/// (125,370), distance box at (265,370), button at (335,370), each 30 high.
	/// </summary>
	internal static void gui()
	{
		// image = Program.Directory + "/Frog.jpg"
		image = Microsoft.SmallBasic.Library.Program.Directory + (Microsoft.SmallBasic.Library.Primitive)@"/Frog.jpg";
		// GraphicsWindow.DrawRectangle(rectanglex,rectangley,width,height)
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawRectangle(rectanglex, rectangley, width, height);
		// target = Shapes.AddImage(image)
		target = Microsoft.SmallBasic.Library.Shapes.AddImage(image);
		// Shapes.Zoom(target,0.3,0.3)
		Microsoft.SmallBasic.Library.Shapes.Zoom(target, (Microsoft.SmallBasic.Library.Primitive)0.3, (Microsoft.SmallBasic.Library.Primitive)0.3);
		// GraphicsWindow.BrushColor = "Black"
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)@"Black";
		// Shapes.Move(target,100,50)
		Microsoft.SmallBasic.Library.Shapes.Move(target, (Microsoft.SmallBasic.Library.Primitive)100, (Microsoft.SmallBasic.Library.Primitive)50);
		// Turtle.Show()
		Microsoft.SmallBasic.Library.Turtle.Show();
		// Turtle.X = turtlex
		Microsoft.SmallBasic.Library.Turtle.X = turtlex;
		// Turtle.Y = turtley
		Microsoft.SmallBasic.Library.Turtle.Y = turtley;
		// Turtle.Angle = 0
		Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)0;
		// GraphicsWindow.DrawText(rectanglex+5,height -10, "Enter Angle:")
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(rectanglex + (Microsoft.SmallBasic.Library.Primitive)5, height - (Microsoft.SmallBasic.Library.Primitive)10, (Microsoft.SmallBasic.Library.Primitive)@"Enter Angle:");
		// angletxt = Controls.AddTextBox(turtlex-190, turtley+70)
		angletxt = Microsoft.SmallBasic.Library.Controls.AddTextBox(turtlex - (Microsoft.SmallBasic.Library.Primitive)190, turtley + (Microsoft.SmallBasic.Library.Primitive)70);
		// Controls.SetSize(angletxt, 40,30)
		Microsoft.SmallBasic.Library.Controls.SetSize(angletxt, (Microsoft.SmallBasic.Library.Primitive)40, (Microsoft.SmallBasic.Library.Primitive)30);
		// GraphicsWindow.DrawText(rectanglex+130,height -10, "Enter Distance:")
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(rectanglex + (Microsoft.SmallBasic.Library.Primitive)130, height - (Microsoft.SmallBasic.Library.Primitive)10, (Microsoft.SmallBasic.Library.Primitive)@"Enter Distance:");
		// distancetxt = Controls.AddTextBox(turtlex-50,turtley+70)
		distancetxt = Microsoft.SmallBasic.Library.Controls.AddTextBox(turtlex - (Microsoft.SmallBasic.Library.Primitive)50, turtley + (Microsoft.SmallBasic.Library.Primitive)70);
		// Controls.SetSize(distancetxt, 40,30)
		Microsoft.SmallBasic.Library.Controls.SetSize(distancetxt, (Microsoft.SmallBasic.Library.Primitive)40, (Microsoft.SmallBasic.Library.Primitive)30);
		// firebutton = Controls.AddButton("Hit", turtlex+20, turtley+70)
		firebutton = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)@"Hit", turtlex + (Microsoft.SmallBasic.Library.Primitive)20, turtley + (Microsoft.SmallBasic.Library.Primitive)70);
		// Controls.SetSize(firebutton, 80,30)
		Microsoft.SmallBasic.Library.Controls.SetSize(firebutton, (Microsoft.SmallBasic.Library.Primitive)80, (Microsoft.SmallBasic.Library.Primitive)30);
	}

	/// <summary>
	/// Handles every button click. The typed angle and distance are rounded, the turtle turns and
	/// moves from its start point, and its end point is tested against the box from (x,y) to
	/// (x+144,y+130). A hit scores 10 points and moves the target. A miss either falls through to
	/// the reset block below or ends the game.
	/// </summary>
	internal static void hitclick()
	{
		// angle = Math.Round(Controls.GetTextBoxText(angletxt))
		angle = Microsoft.SmallBasic.Library.Math.Round(Microsoft.SmallBasic.Library.Controls.GetTextBoxText(angletxt));
		// distance = Math.Round(Controls.GetTextBoxText(distancetxt))
		distance = Microsoft.SmallBasic.Library.Math.Round(Microsoft.SmallBasic.Library.Controls.GetTextBoxText(distancetxt));
		// clicked = Controls.GetButtonCaption(Controls.LastClickedButton)
		clicked = Microsoft.SmallBasic.Library.Controls.GetButtonCaption(Microsoft.SmallBasic.Library.Controls.LastClickedButton);
		// if(clicked = "Hit")then
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(clicked == (Microsoft.SmallBasic.Library.Primitive)@"Hit"))
		{
			// GraphicsWindow.PenWidth = 0
			Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)0;
			// Turtle.Angle = angle
			Microsoft.SmallBasic.Library.Turtle.Angle = angle;
			// Turtle.PenDown()
			Microsoft.SmallBasic.Library.Turtle.PenDown();
			// GraphicsWindow.BrushColor = "Black"
			Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)@"Black";
			// Turtle.Move(distance)
			Microsoft.SmallBasic.Library.Turtle.Move(distance);
			// if((Turtle.X >x and Turtle.X < x + 144 and Turtle.Y >y and Turtle.Y < y + 130))then
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And(Microsoft.SmallBasic.Library.Primitive.op_And((Microsoft.SmallBasic.Library.Turtle.X > x), (Microsoft.SmallBasic.Library.Turtle.X < x + (Microsoft.SmallBasic.Library.Primitive)144)), (Microsoft.SmallBasic.Library.Turtle.Y > y)), (Microsoft.SmallBasic.Library.Turtle.Y < y + (Microsoft.SmallBasic.Library.Primitive)130))))
			{
				// Shapes.HideShape(target)
				Microsoft.SmallBasic.Library.Shapes.HideShape(target);
				// score += 10
				score += (Microsoft.SmallBasic.Library.Primitive)10;
				// scoreshow()
				scoreshow();
				// Program.Delay(500)
				Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)500);
				// if(target = score)then
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(target == score))
				{
					// gameend()
					gameend();
					// endif
				}
				// Controls.SetTextBoxText(angletxt,"")
				Microsoft.SmallBasic.Library.Controls.SetTextBoxText(angletxt, (Microsoft.SmallBasic.Library.Primitive)@"");
				// Controls.SetTextBoxText(distancetxt,"")
				Microsoft.SmallBasic.Library.Controls.SetTextBoxText(distancetxt, (Microsoft.SmallBasic.Library.Primitive)@"");
				// movingshape()
				movingshape();
			}
			// else
			else
			{
				// Program.Delay(1000)
				Microsoft.SmallBasic.Library.Program.Delay((Microsoft.SmallBasic.Library.Primitive)1000);
				// if(life > 1)then
				if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((life > (Microsoft.SmallBasic.Library.Primitive)1)))
				{
					// GraphicsWindow.ShowMessage("Click Ok to continue the game", "Reset")
					Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)@"Click Ok to continue the game", (Microsoft.SmallBasic.Library.Primitive)@"Reset");
					// clicked = "Reset"
					clicked = (Microsoft.SmallBasic.Library.Primitive)@"Reset";
				}
				// else
				else
				{
					// gameend()
					gameend();
					// endif
				}
				// endif
			}
			// endif
		}
		// if(clicked = "Reset")then
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(clicked == (Microsoft.SmallBasic.Library.Primitive)@"Reset"))
		{
			// life -= 1
			life -= (Microsoft.SmallBasic.Library.Primitive)1;
			// if(score >= 10)then
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((score >= (Microsoft.SmallBasic.Library.Primitive)10)))
			{
				// score -= 5
				score -= (Microsoft.SmallBasic.Library.Primitive)5;
				// endif
			}
			// scoreshow()
			scoreshow();
			// Controls.SetTextBoxText(angletxt,"")
			Microsoft.SmallBasic.Library.Controls.SetTextBoxText(angletxt, (Microsoft.SmallBasic.Library.Primitive)@"");
			// Controls.SetTextBoxText(distancetxt,"")
			Microsoft.SmallBasic.Library.Controls.SetTextBoxText(distancetxt, (Microsoft.SmallBasic.Library.Primitive)@"");
			// movingshape()
			movingshape();
			// if(life <  1)then
			if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((life < (Microsoft.SmallBasic.Library.Primitive)1)))
			{
				// gameend()
				gameend();
				// endif
			}
			// endif
		}
	}

	/// <summary>
	/// Shows the target, resets the turtle to (315,300) facing up, and animates the target over one
	/// second to a random point. The point has x from 1 to 450 and y from 1 to 80, with values at
	/// or below the frame corner raised to it.
	/// </summary>
	internal static void movingshape()
	{
		// Shapes.ShowShape(target)
		Microsoft.SmallBasic.Library.Shapes.ShowShape(target);
		// Turtle.X = turtlex
		Microsoft.SmallBasic.Library.Turtle.X = turtlex;
		// Turtle.Y = turtley
		Microsoft.SmallBasic.Library.Turtle.Y = turtley;
		// Turtle.Angle = 0
		Microsoft.SmallBasic.Library.Turtle.Angle = (Microsoft.SmallBasic.Library.Primitive)0;
		// x = Math.GetRandomNumber(450)
		x = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)450);
		// y = Math.GetRandomNumber(80)
		y = Microsoft.SmallBasic.Library.Math.GetRandomNumber((Microsoft.SmallBasic.Library.Primitive)80);
		// if(x<= rectanglex)then
		if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((x <= rectanglex)))
		{
			// x = rectanglex
			x = rectanglex;
			// Shapes.Animate(target,x,y,1000)
			Microsoft.SmallBasic.Library.Shapes.Animate(target, x, y, (Microsoft.SmallBasic.Library.Primitive)1000);
		}
		// elseif(y <= rectangley)then
		else if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((y <= rectangley)))
		{
			// y = rectangley
			y = rectangley;
			// Shapes.Animate(target,x,y,1000)
			Microsoft.SmallBasic.Library.Shapes.Animate(target, x, y, (Microsoft.SmallBasic.Library.Primitive)1000);
		}
		// else
		else
		{
			// Shapes.Animate(target,x,y,1000)
			Microsoft.SmallBasic.Library.Shapes.Animate(target, x, y, (Microsoft.SmallBasic.Library.Primitive)1000);
			// endif
		}
	}

	/// <summary>
	/// Shows the score in a message box, then ends the program; every game-over path goes through
	/// here.
	/// </summary>
	internal static void gameend()
	{
		// GraphicsWindow.ShowMessage("Your score is: "+score,"Game Over")
		Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)@"Your score is: " + score, (Microsoft.SmallBasic.Library.Primitive)@"Game Over");
		// Program.End()
		Microsoft.SmallBasic.Library.Program.End();
	}

	/// <summary>
	/// Repaints the gray panel at (450,335), 135x70, over the old numbers before writing the
	/// current score at (510,345) and lives at (510,380). The brush is left white, so callers that
	/// draw afterwards set their own color.
	/// </summary>
	internal static void scoreshow()
	{
		// GraphicsWindow.FontSize = 14
		Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)14;
		// GraphicsWindow.BrushColor = "Gray"
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)@"Gray";
		// GraphicsWindow.FillRectangle(scoreboxx+50,scoreboxx-65,135,70)
		Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(scoreboxx + (Microsoft.SmallBasic.Library.Primitive)50, scoreboxx - (Microsoft.SmallBasic.Library.Primitive)65, (Microsoft.SmallBasic.Library.Primitive)135, (Microsoft.SmallBasic.Library.Primitive)70);
		// GraphicsWindow.BrushColor = "White"
		Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)@"White";
		// GraphicsWindow.DrawText(scoreboxx+60, scoreboxx-55, "Score :")
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(scoreboxx + (Microsoft.SmallBasic.Library.Primitive)60, scoreboxx - (Microsoft.SmallBasic.Library.Primitive)55, (Microsoft.SmallBasic.Library.Primitive)@"Score :");
		// GraphicsWindow.DrawText(scoreboxx+110, scoreboxx-55, score)
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(scoreboxx + (Microsoft.SmallBasic.Library.Primitive)110, scoreboxx - (Microsoft.SmallBasic.Library.Primitive)55, score);
		// GraphicsWindow.DrawText(scoreboxx +60, scoreboxx -20, "Life :")
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(scoreboxx + (Microsoft.SmallBasic.Library.Primitive)60, scoreboxx - (Microsoft.SmallBasic.Library.Primitive)20, (Microsoft.SmallBasic.Library.Primitive)@"Life :");
		// GraphicsWindow.DrawText(scoreboxx +110, scoreboxx -20, life)
		Microsoft.SmallBasic.Library.GraphicsWindow.DrawText(scoreboxx + (Microsoft.SmallBasic.Library.Primitive)110, scoreboxx - (Microsoft.SmallBasic.Library.Primitive)20, life);
	}
}
