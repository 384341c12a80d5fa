/*
 * Toolbar images: each property returns a new blank 16x16 bitmap on every read, so each caller
 * gets and owns its own instance.
 */
using System.Drawing;

namespace Gallerex.MonsterDash.Properties
{
	/// <summary>
	/// ツールバーの画像 (元の画像が無いため空白の仮画像)
	/// </summary>
	internal static class Resources
	{
		internal static Bitmap Document { get { return new Bitmap(16, 16); } }
		internal static Bitmap Open { get { return new Bitmap(16, 16); } }
		internal static Bitmap Save { get { return new Bitmap(16, 16); } }
		internal static Bitmap NewEntity { get { return new Bitmap(16, 16); } }
		internal static Bitmap Copy { get { return new Bitmap(16, 16); } }
		internal static Bitmap Remove { get { return new Bitmap(16, 16); } }
	}
}
