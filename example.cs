/*
 * Loads the file at args[0] into a view and saves its image bytes to args[1].
 */
#:project src
using FFImageLoading.Cross;

var view = new MvxSvgCachedImageView();
view.ReplaceStringMap = new() { ["black"] = "red" };
view.ImagePath = args[0];
File.WriteAllBytes(args[1], view.Image.AsPNG().ToArray());
