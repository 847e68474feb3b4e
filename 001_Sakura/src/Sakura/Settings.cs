namespace Sakura
{
	/// <summary>
	/// Base of the settings classes, such as VideoSettings.
	/// </summary>
	[System.Serializable]
	public class Settings
	{
	}
}
