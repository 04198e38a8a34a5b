/*
 * An image view that renders SVG files: before each load it installs a data resolver that reads
 * the file at the given path as text, applies every text substitution from the replacement map,
 * renders the result with Svg.Skia and returns the encoded image bytes. Setting the map raises a
 * property change notification through the base class.
 */
using System;
using System.Runtime.CompilerServices;
using CoreGraphics;
using FFImageLoading.Work;
using Foundation;
using UIKit;
using System.Collections.Generic;
using System.IO;
using SkiaSharp;
using Svg.Skia;

namespace FFImageLoading.Cross
{
    [FFImageLoading.Preserve(AllMembers = true)]
    [Register("MvxSvgCachedImageView")]
    public class MvxSvgCachedImageView : MvxCachedImageView
    {
        private Dictionary<string, string> _replaceStringMap;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MvxSvgCachedImageView() : base() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MvxSvgCachedImageView(IntPtr handle) : base(handle) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MvxSvgCachedImageView(CGRect frame) : base(frame) { }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SetupOnBeforeImageLoading(TaskParameter imageLoader)
        {
            // The lambda reads the map field each time it runs, so a map set after installation
            // still applies to later loads.
            imageLoader.DataResolver = path =>
            {
                var svg = File.ReadAllText(path);
                // A null map means no substitutions; e.g. {"#000000": "#FF0000"} turns every
                // "#000000" in the text into "#FF0000" before rendering.
                foreach (var pair in _replaceStringMap ?? new Dictionary<string, string>())
                    svg = svg.Replace(pair.Key, pair.Value);
                using var image = new MemoryStream();
                SKSvg.CreateFromSvg(svg).Save(image, SKColors.Empty);
                return image.ToArray();
            };
        }

        public Dictionary<string, string> ReplaceStringMap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _replaceStringMap = value;
                OnPropertyChanged(nameof(ReplaceStringMap));
            }
        }
    }
}
