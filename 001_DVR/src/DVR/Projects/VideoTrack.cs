namespace DVR.Projects
{
	/// <summary>
	/// A video track, shown by its name.
	/// </summary>
	public class VideoTrack
	{
		public string Name;

		public VideoTrack(string name)
		{
			Name = name;
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
