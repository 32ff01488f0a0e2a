using System.IO;
using UnityEngine;

/// <summary>
/// A loaded image: its slot and the names of the objects captured in it.
/// </summary>
public class ImageDataInstance
{
	public int mSlotIndex;
	public string[] mObjectNames;
}

public class ImageData
{
	public static string pPath = "Images";

	/// <summary>
	/// Reads pPath/&lt;type&gt;&lt;slot&gt;.txt, one captured object's name a line (no file: no objects),
	/// and hands the image to callbackObj's OnImageLoaded.
	/// </summary>
	public static void Load(string type, int slot, GameObject callbackObj)
	{
		string file = Path.Combine(pPath, type + slot + ".txt");
		ImageDataInstance instance = new ImageDataInstance();
		instance.mSlotIndex = slot;
		instance.mObjectNames = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
		callbackObj.SendMessage("OnImageLoaded", instance);
	}

	public static string[] GetObjectNamesInPhoto(ImageDataInstance id)
	{
		return id.mObjectNames;
	}
}
