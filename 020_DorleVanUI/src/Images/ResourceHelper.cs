/*
 * Builds a bitmap from a base path joined to a file name, or returns an empty bitmap when the name
 * is blank.
 */
using System;
using System.Windows.Media.Imaging;

namespace DorleVanUI.Images
{
	public static class ResourceHelper
	{
		public static BitmapImage LoadImageFromResources(string path, string fileName)
		{
			// The path and file name are joined as plain text, so the path must already end with a
			// separator. For example, a path ending in "/" plus "a.png" gives a URI ending in
			// "/a.png". A name that is null, empty or only spaces skips the Uri constructor
			// entirely.
			return string.IsNullOrWhiteSpace(fileName)
				? new BitmapImage()
				: new BitmapImage(new Uri(path + fileName));
		}
	}
}
