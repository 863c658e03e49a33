/*
 * Holds one drawn stroke's start and end points, colour and pen width as plain mutable properties,
 * with no checks or derived values.
 */
using System.Drawing;

namespace albezo.Code
{
	internal class Shope
	{
		private Point pStart;

		private Point pEnd;

		private Color c;

		private int width;

		public Point PStart
		{
			get { return pStart; }
			set { pStart = value; }
		}

		public Point PEnd
		{
			get { return pEnd; }
			set { pEnd = value; }
		}

		public Color C
		{
			get { return c; }
			set { c = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}
	}
}
