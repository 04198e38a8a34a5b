/*
 * Declares an internal value type constructed from a rectangle, an image URI and optional bytes.
 */
using System.Runtime.CompilerServices;
using SkiaSharp;

namespace FFImageLoading.Svg.Platform
{
	internal struct SKSvgImage
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SKSvgImage(SKRect rect, string uri, byte[] bytes = null)
		{
		}
	}
}
