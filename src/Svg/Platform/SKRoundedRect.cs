/*
 * Declares an internal value type constructed from a rectangle and two corner radii.
 */
using System.Runtime.CompilerServices;
using SkiaSharp;

namespace FFImageLoading.Svg.Platform
{
	internal struct SKRoundedRect
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SKRoundedRect(SKRect rect, float rx, float ry)
		{
		}
	}
}
