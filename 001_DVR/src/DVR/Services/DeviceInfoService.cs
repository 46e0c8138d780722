namespace DVR.Services
{
	/// <summary>
	/// Information on the attached devices.
	/// </summary>
	public class DeviceInfoService
	{
		/// <summary>
		/// An attached device, shown by its name.
		/// </summary>
		public class Device
		{
			public string Name;

			public Device(string name)
			{
				Name = name;
			}

			public override string ToString()
			{
				return Name;
			}
		}
	}
}
