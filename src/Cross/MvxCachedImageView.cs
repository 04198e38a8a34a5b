/*
 * Loads an image whenever ImagePath is set: the setter stores the path, then OnPropertyChanged
 * builds a fresh TaskParameter, lets subclasses adjust it, reads the bytes through its
 * DataResolver and assigns Image synchronously.
 */
using System;
using CoreGraphics;
using FFImageLoading.Work;
using Foundation;
using UIKit;

namespace FFImageLoading.Cross
{
    public class MvxCachedImageView : UIImageView
    {
        private string _imagePath;

        public MvxCachedImageView() : base() { }

        public MvxCachedImageView(IntPtr handle) : base(handle) { }

        public MvxCachedImageView(CGRect frame) : base(frame) { }

        public string ImagePath
        {
            set
            {
                _imagePath = value;
                OnPropertyChanged(nameof(ImagePath));
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A null path leaves the previous Image unchanged.
            if (_imagePath == null)
                return;
            var imageLoader = new TaskParameter();
            // Runs before the resolver is called, so an override can replace DataResolver.
            SetupOnBeforeImageLoading(imageLoader);
            Image = new UIImage(NSData.FromArray(imageLoader.DataResolver(_imagePath)));
        }

        protected virtual void SetupOnBeforeImageLoading(TaskParameter imageLoader)
        {
        }
    }
}
