// A stand-in for the Unity engine: the assets that src/ loads or is handed, known by their names.
namespace UnityEngine
{
	public class Object
	{
		public string name;

		public override string ToString()
		{
			return name;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUISkin : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AsyncOperation
	{
	}
}
