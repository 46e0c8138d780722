using System;

namespace DVR.Projects
{
	/// <summary>
	/// A cut area, from its start to its end.
	/// </summary>
	public class BaseArea
	{
		public TimeSpan Start;
		public TimeSpan End;

		public BaseArea(TimeSpan start, TimeSpan end)
		{
			Start = start;
			End = end;
		}

		public override string ToString()
		{
			return string.Format("{0} - {1}", Start, End);
		}
	}
}
