/*
 * Checks that a one-pixel blue SVG loaded into the view decodes to a red pixel under a blue-to-red
 * map.
 */
#:package xunit.v3@3.2.2
#:project ../src
using FFImageLoading.Cross;
using SkiaSharp;
using Xunit;

public class MvxSvgCachedImageViewTests
{
    [Fact]
    public void ShowsTheSvgWithTheMapApplied()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, """<svg xmlns="http://www.w3.org/2000/svg" width="1" height="1"><rect width="1" height="1" fill="blue"/></svg>""");
        // Initializers run in the order written, so ImagePath is assigned before ReplaceStringMap.
        var view = new MvxSvgCachedImageView { ImagePath = path, ReplaceStringMap = new() { ["blue"] = "red" } };
        Assert.Equal(SKColors.Red, SKBitmap.Decode(view.Image.AsPNG().ToArray()).GetPixel(0, 0));
    }
}
