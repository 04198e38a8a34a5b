using System;
using System.Runtime.CompilerServices;
using CoreGraphics;
using FFImageLoading.Work;
using Foundation;
using UIKit;
using System.Collections.Generic;

namespace FFImageLoading.Cross
{
    /// <summary>
    /// Preserve keeps every member through the linker, including members reached only by reflection
    /// or data binding.
    /// </summary>
    [FFImageLoading.Preserve(AllMembers = true)]
    [Register("MvxSvgCachedImageView")]
    public class MvxSvgCachedImageView : MvxCachedImageView
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MvxSvgCachedImageView() : base() { }

        /// <summary>
        /// The runtime calls this constructor to wrap an existing native instance; removing it
        /// breaks creation from storyboards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MvxSvgCachedImageView(IntPtr handle) : base(handle) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MvxSvgCachedImageView(CGRect frame) : base(frame) { }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPropertyChanged(string propertyName)
        { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void SetupOnBeforeImageLoading(TaskParameter imageLoader)
        { }

        /// <summary>
        /// Write-only, so bindings can push a replacement map but nothing can read it back.
        /// </summary>
        public Dictionary<string, string> ReplaceStringMap
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            { }
        }
    }
}
