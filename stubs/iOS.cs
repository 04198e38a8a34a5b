// Stand-in for the iOS host: only the members this project calls.
using System;
using CoreGraphics;
using Foundation;

namespace Foundation
{
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { }
    }

    public class NSData(byte[] bytes)
    {
        public static NSData FromArray(byte[] bytes) => new(bytes);

        public byte[] ToArray() => bytes;
    }
}

namespace CoreGraphics
{
    public struct CGRect;
}

namespace UIKit
{
    public class UIImage(NSData data)
    {
        /// <summary>
        /// Gives back the input bytes, where UIKit re-encodes the image as PNG.
        /// </summary>
        public NSData AsPNG() => data;
    }

    public class UIImageView
    {
        public UIImageView() { }

        public UIImageView(IntPtr handle) { }

        public UIImageView(CGRect frame) { }

        public UIImage Image { get; set; }
    }
}
