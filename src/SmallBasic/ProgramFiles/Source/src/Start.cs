/// <summary>
/// Entry point: runs _SmallBasicProgram._Main on a single-threaded apartment thread.
/// </summary>
internal static class Start
{
	[System.STAThread]
	private static void Main()
	{
		_SmallBasicProgram._Main();
	}
}
