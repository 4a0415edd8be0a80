// Stands in for Unity's Resources.Load and TextAsset: files under Engine.resourcesRoot.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		// <root>/<path>.<any extension>; null when there is none.
		public static Object Load(string path)
		{
			string full = Path.Combine(Engine.resourcesRoot, path);
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string[] found = Directory.GetFiles(dir, Path.GetFileName(full) + ".*");
			if (found.Length == 0) return null;
			Array.Sort(found, StringComparer.Ordinal);
			// Every file becomes a TextAsset here, whatever its kind; Unity loads images or sounds
			// as their own asset types.
			TextAsset asset = new TextAsset(File.ReadAllBytes(found[0]));
			asset.name = Path.GetFileName(full);
			return asset;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o = Load(path);
			return o != null && systemTypeInstance.IsInstanceOfType(o) ? o : null;
		}
	}

	public class TextAsset : Object
	{
		byte[] data;

		internal TextAsset(byte[] data) { this.data = data; }

		public byte[] bytes { get { return data; } }

		// UTF-8, without a leading byte-order mark.
		public string text
		{
			get
			{
				int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(data, skip, data.Length - skip);
			}
		}
	}
}
